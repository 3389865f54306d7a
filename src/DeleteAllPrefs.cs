using UnityEngine;

[System.Serializable]
public class DeleteAllPrefs : MonoBehaviour
{
	public	string	Attention = ""; //************  READ DESCRIPTION VAR ***********

	//This function delete's all the existent PlayerPrefs on the Scene
	//CAUTION: Use just if you know what you are doing.
	//Modifications on this script could produce loss of data on existing PlayerPrefs.
    void Start()
    {
        // Every saved key is wiped each time this object starts, including all unlocked-level
        // flags.
        PlayerPrefs.DeleteAll();
    }

}
