using UnityEngine;

[System.Serializable]
public class interruptor_24 : MonoBehaviour
{
	public	GameObject	interruptorOFF; //************  READ DESCRIPTION VAR ***********
	public	GameObject	interruptorON; //************  READ DESCRIPTION VAR ***********
	public	ParticleSystem	_particles; //************  READ DESCRIPTION VAR ***********
	
	[System.NonSerialized]
	public static	int	aniBool = -1; //************  READ DESCRIPTION VAR ***********
	[System.NonSerialized]
	public static	bool	interruptorActive; //************  READ DESCRIPTION VAR ***********
	
	void  Start (){
		interruptorON.gameObject.active = false;
		interruptorOFF.gameObject.active= true;
		// speedRotate and counterOn are static, so they are reset here or values from an earlier
		// level would carry over.
		anim_rotate_loop_rotador_24.speedRotate = 0;
		interruptorActive = false;
		aniBool=-1;
		state_l24.counterOn = 0; //Reset counter for each new level. Required for multi instance strategy.

	}
	void  Update (){

	}
	
	void OnTriggerEnter(Collider otroObjeto)
	{
		// This switch turns on only once; there is no path back to OFF, so repeated entries do
		// nothing.
		if(interruptorOFF.gameObject.active == true){
			if(otroObjeto.tag == "Player"){
				
				// counterOn counts switches pressed across all instances in the level.
				state_l24.counterOn++;
				
				Instantiate(_particles, transform.position, transform.rotation);
				
				SoundManagerSingleton.GetInstance().InterruptorSound();
				
				interruptorON.gameObject.active = true;
				interruptorOFF.gameObject.active = false;
				interruptorActive=true;
				// Each switch adds 12 to the shared rotation speed, e.g. three switches give 36.
				anim_rotate_loop_rotador_24.speedRotate+=12;
			}
		}
	}		
}
