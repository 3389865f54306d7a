/*
 * Swings the object about Z between -10 and 10 degrees: a PingPong over 20, shifted down by 10.
 */
using UnityEngine;

[System.Serializable]
public class lamparas : MonoBehaviour
{
	public	float	rotateSpeed = 50.0f; //************  READ DESCRIPTION VAR ***********
	
	void  Update (){
		transform.rotation = Quaternion.Euler(0,0,Mathf.PingPong(Time.time * rotateSpeed, 20)-10);
		
	}
}
