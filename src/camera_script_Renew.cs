/*
 * Makes the camera trail its target with smoothing. Each frame it measures the offset from the
 * world point at viewport (CamX, CamY) and depth distanciaCam to the target. It shifts the camera
 * by that offset, pins the height to DestinationY, and eases there with SmoothDamp.
 */
using UnityEngine;

[System.Serializable]
public class camera_script_Renew : MonoBehaviour
{
	public	float	distanciaCam = 6.5f; //************  READ DESCRIPTION VAR ***********
	public	float	CamY = 0.3f; //************  READ DESCRIPTION VAR ***********
	public	float	CamX = 0.5f; //************  READ DESCRIPTION VAR ***********	
	public	float	DestinationY = 2.5f; //************  READ DESCRIPTION VAR ***********
	
	public float dampTime = 0.3f; //************  READ DESCRIPTION VAR ***********
	
	/// <summary>
	/// SmoothDamp carries this between frames through ref, so it must persist on the component.
	/// </summary>
	private Vector3 velocity = Vector3.zero;
	
	public Transform target;
	
	
	
	void  Update (){
	if (target) {
		Vector3 point = camera.WorldToViewportPoint(target.position);
			
		Vector3 delta = target.position - camera.ViewportToWorldPoint(new Vector3(CamX, CamY, distanciaCam));
		Vector3 destination = transform.position + delta;
		
		destination.y = DestinationY;
				
		transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
	}
}
}
