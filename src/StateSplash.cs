/*
 * Draws a title image centered at the top of the screen and, across the bottom, a box with the
 * stored death count and the control hints. The count is read from the PlayerPrefs key muertes on
 * every OnGUI call and padded with zeros to four digits.
 */
using UnityEngine;

public class StateSplash : MonoBehaviour
{
    public Texture2D titleIMG;
    public int anchoTitle;
    public int altoTitle;
    public Texture2D DieBox;
    public string nivel;
    public GUISkin MenuSkin;
    public StateSplash() {
    }

    public void Start()
    {
    }


    public void Update()
    {
    }



    public void OnGUI()
    {
        // Integer division centers the title: a 1024-wide screen with anchoTitle 400 gives x = 512
        // - 200 = 312.
        GUI.DrawTexture(new Rect(Screen.width / 2 - anchoTitle / 2, 0, anchoTitle, altoTitle), titleIMG);
        GUI.skin = MenuSkin;
        // GetInt returns 0 when the key is missing, which shows the first-time prompt instead of a
        // count.
        int dieCounter = PlayerPrefs.GetInt("muertes");

        // The box runs from 5 px left of the screen edge to 180 px past center, 40 px tall along
        // the bottom.
        Rect location = new Rect(-5, Screen.height - 40, Screen.width / 2 + 180, 40);
        GUI.DrawTexture(location, DieBox);
        if (dieCounter == 0)
            GUI.Label(new Rect(20, Screen.height - 40, 660, 40), "Prepare to die?     Touchscreen or D-Pad: Move  2: Accept  3: Back");
        // The ranges pad the count to four digits: 7 shows as 0007, 42 as 0042, 512 as 0512.
        // Counts of 10000 or more, or below 0, match no branch and show no label.
        if (dieCounter < 10 && dieCounter>0 )
            GUI.Label(new Rect(20, Screen.height - 40, 660, 40),"You've died:  000" + dieCounter+"    Touchscreen or D-Pad: Move  2: Accept  3: Back");
        if (dieCounter < 100 && dieCounter > 9)
            GUI.Label(new Rect(20, Screen.height - 40, 660, 40), "You've died:  00" +dieCounter+ "    Touchscreen or D-Pad: Move  2: Accept  3: Back");
        if (dieCounter < 1000 && dieCounter > 99)
            GUI.Label(new Rect(20, Screen.height - 40, 660, 40), "You've died:  0" + dieCounter + "     Touchscreen or D-Pad: Move  2: Accept  3: Back");
        if (dieCounter < 10000 && dieCounter > 999)
            GUI.Label(new Rect(20, Screen.height - 40, 660, 40), "You've died:  " + dieCounter + "      Touchscreen or D-Pad: Move  2: Accept  3: Back");
    }
}
