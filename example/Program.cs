using System;
using System.Linq;
using UnityEngine;

// Opens the title screen and plays it from standard input: each line names the keys pressed
// (KeyCode names such as JoystickButton9, JoystickButton0, Z), down for one frame and up in the
// next; a blank line lets half a second pass. Stops at the end of input or when a level loads.
Host.Reset("lsplash");
Host.PrefsFile = args.Length > 0 ? args[0] : "playerprefs.txt";
Console.WriteLine("saves: " + Host.PrefsFile);
var menu = TitleScreen.Build();
Host.Frame();
for (string line; (line = Console.ReadLine()) != null && Host.Loads.Count == 0;)
{
	int played = Host.Played.Count;
	var keys = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(k => Enum.Parse<KeyCode>(k, true)).ToList();
	if (keys.Count == 0) Host.Seconds(0.5f);
	keys.ForEach(Host.Press);
	Host.Frame();
	keys.ForEach(Host.Release);
	Host.Frame();
	Console.WriteLine($"menu={(menu.LevelsOn ? "picker" : menu.CreditsOn ? "credits" : "main")} item={menu.selectedItem}"
		+ $" level={menu.levelSelected} sector={menu.sectorNum} sound={string.Join(",", Host.Played.Skip(played).Select(c => c.name))}"
		+ (Host.Loads.Count > 0 ? " loaded=" + Host.Loads[0] : ""));
}
