/*
 * Each frame, checks whether the level named in levelName has fully streamed and then loads it,
 * while drawing a black "Loading..." label near the bottom-right corner.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Loading_Screen : MonoBehaviour
{
    public string levelName;
    public GUISkin MenuSkin;

    public Loading_Screen()
    {

    }

    public virtual void Update()
    {
        // Exact comparison with 1, so loading starts only once streaming reports complete.
        if (Application.GetStreamProgressForLevel(this.levelName) == 1)
        {
            Application.LoadLevel(this.levelName);
        }

    }

    public virtual void OnGUI()
    {
        GUI.skin = this.MenuSkin;
        GUI.color = Color.black;
        // Offsets from Screen.width and Screen.height keep the label near the bottom-right at any
        // resolution.
        GUI.Label(new Rect(Screen.width - 175, Screen.height - 50, 75, 50), "Loading...");
    }

    public virtual void Main()
    {
    }

}//Loading_Screen
