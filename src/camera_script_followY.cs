/*
 * Moves the camera so its target lands at viewport point (valX, valY) at depth valZ, easing there
 * with SmoothDamp and following on every axis.
 */
using UnityEngine;

[System.Serializable]
public class camera_script_followY : MonoBehaviour
{
	public float	posicionY = 2.5f; //************  READ DESCRIPTION VAR ***********
	public float	valX = 0.5f; //************  READ DESCRIPTION VAR ***********
	public float	valY = 0.3f; //************  READ DESCRIPTION VAR ***********
	public float	valZ = 7; //************  READ DESCRIPTION VAR ***********
	public float dampTime = 0.3f; //************  READ DESCRIPTION VAR ***********
	
	private Vector3 velocity = Vector3.zero;
	public Transform target;
	
	void  Update (){
		if (target) {
		Vector3 point = camera.WorldToViewportPoint(target.position);
		Vector3 delta = target.position - camera.ViewportToWorldPoint(new Vector3(valX, valY, valZ));
		Vector3 destination = transform.position + delta;
		// Overwritten each frame, so posicionY only reports the destination height and never
		// limits it.
		posicionY = destination.y;
		
		transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
	}
}
}
