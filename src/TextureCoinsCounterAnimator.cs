/*
 * Shows the saved coin count for each of 24 levels by giving each level's counter object a texture
 * chosen from an array of frames. Start runs once, reads the 24 stored counts from PlayerPrefs,
 * then assigns frames[count] to the matching counter, so the array works as a lookup from count to
 * image.
 */
using UnityEngine; 
 
[System.Serializable]  
public class TextureCoinsCounterAnimator : MonoBehaviour {
	/// <summary>
	/// Indexed directly by a saved coin count, so entry n must be the image for n coins; the
	/// movement script caps a level's count at 13, so frames 0 to 13 are needed.
	/// </summary>
	public Texture2D[] frames; 
	/// <summary>
	/// Counters for levels 1 to 24; each must be assigned and have a renderer, since Start uses
	/// every one without checks.
	/// </summary>
	public GameObject CoinsCounterL1;
	public GameObject CoinsCounterL2;
	public GameObject CoinsCounterL3;
	public GameObject CoinsCounterL4;
	public GameObject CoinsCounterL5;
	public GameObject CoinsCounterL6;
	public GameObject CoinsCounterL7;
	public GameObject CoinsCounterL8;
	public GameObject CoinsCounterL9;
	public GameObject CoinsCounterL10;
	public GameObject CoinsCounterL11;
	public GameObject CoinsCounterL12;
	public GameObject CoinsCounterL13;
	public GameObject CoinsCounterL14;
	public GameObject CoinsCounterL15;
	public GameObject CoinsCounterL16;
	public GameObject CoinsCounterL17;
	public GameObject CoinsCounterL18;
	public GameObject CoinsCounterL19;
	public GameObject CoinsCounterL20;
	public GameObject CoinsCounterL21;
	public GameObject CoinsCounterL22;
	public GameObject CoinsCounterL23;
	public GameObject CoinsCounterL24;
	
	
	 
     public virtual void  Start (){
     // Keys match those SaveInfo writes as "SetCoinsL" plus the level number; a level with no
     // saved key reads as 0 and its counter shows frames[0].
     int o = PlayerPrefs.GetInt("SetCoinsL1");
     int p = PlayerPrefs.GetInt("SetCoinsL2");
     int q = PlayerPrefs.GetInt("SetCoinsL3");
     int r = PlayerPrefs.GetInt("SetCoinsL4");
     int s = PlayerPrefs.GetInt("SetCoinsL5");
     int t = PlayerPrefs.GetInt("SetCoinsL6");
     int u = PlayerPrefs.GetInt("SetCoinsL7");
     int v = PlayerPrefs.GetInt("SetCoinsL8");
     int w = PlayerPrefs.GetInt("SetCoinsL9");
     int x = PlayerPrefs.GetInt("SetCoinsL10");
     int y = PlayerPrefs.GetInt("SetCoinsL11");
     int z = PlayerPrefs.GetInt("SetCoinsL12");
     int aa = PlayerPrefs.GetInt("SetCoinsL13");
     int ab = PlayerPrefs.GetInt("SetCoinsL14");
     int ac = PlayerPrefs.GetInt("SetCoinsL15");
     int ad = PlayerPrefs.GetInt("SetCoinsL16");
     int ae = PlayerPrefs.GetInt("SetCoinsL17");
     int af = PlayerPrefs.GetInt("SetCoinsL18");
     int ag = PlayerPrefs.GetInt("SetCoinsL19");
     int ah = PlayerPrefs.GetInt("SetCoinsL20");
     int ai = PlayerPrefs.GetInt("SetCoinsL21");
     int aj = PlayerPrefs.GetInt("SetCoinsL22");
     int ak = PlayerPrefs.GetInt("SetCoinsL23");
     int al = PlayerPrefs.GetInt("SetCoinsL24");
     // Reading renderer.material gives each object its own material instance, so one counter's
     // texture does not change the others; a count past the array's end throws here and stops all
     // later assignments.
     CoinsCounterL1.renderer.material.mainTexture = frames[o];
	 CoinsCounterL2.renderer.material.mainTexture = frames[p];
	 CoinsCounterL3.renderer.material.mainTexture = frames[q];
	 CoinsCounterL4.renderer.material.mainTexture = frames[r];
	 CoinsCounterL5.renderer.material.mainTexture = frames[s];
	 CoinsCounterL6.renderer.material.mainTexture = frames[t];
	 CoinsCounterL7.renderer.material.mainTexture = frames[u];
	 CoinsCounterL8.renderer.material.mainTexture = frames[v];
	 CoinsCounterL9.renderer.material.mainTexture = frames[w];
	 CoinsCounterL10.renderer.material.mainTexture = frames[x];
	 CoinsCounterL11.renderer.material.mainTexture = frames[y];
	 CoinsCounterL12.renderer.material.mainTexture = frames[z];
	 CoinsCounterL13.renderer.material.mainTexture = frames[aa];
	 CoinsCounterL14.renderer.material.mainTexture = frames[ab];
	 CoinsCounterL15.renderer.material.mainTexture = frames[ac];
	 CoinsCounterL16.renderer.material.mainTexture = frames[ad];
	 CoinsCounterL17.renderer.material.mainTexture = frames[ae];
	 CoinsCounterL18.renderer.material.mainTexture = frames[af];
	 CoinsCounterL19.renderer.material.mainTexture = frames[ag];
	 CoinsCounterL20.renderer.material.mainTexture = frames[ah];
	 CoinsCounterL21.renderer.material.mainTexture = frames[ai];
	 CoinsCounterL22.renderer.material.mainTexture = frames[aj];
	 CoinsCounterL23.renderer.material.mainTexture = frames[ak];
	 CoinsCounterL24.renderer.material.mainTexture = frames[al];
	} 
	 
	 
}
