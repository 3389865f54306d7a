/*
 * Chooses the penguin texture once at start: frames[0] while the saved death count is below 1000
 * (including no saved value), frames[1] from 1000 on.
 */
using UnityEngine; 

[System.Serializable]  
public class penguin_swap : MonoBehaviour {
	public Texture2D[] frames; 
	
    
     public virtual void  Start (){
     int o = PlayerPrefs.GetInt("muertes");
     
     if ( o < 1000 ){
     renderer.material.mainTexture = frames[0];
     }
     if ( 999 < o ){
     renderer.material.mainTexture = frames[1];
     }
	} 
}
