using UnityEngine; 

[System.Serializable]  
public class objetos : MonoBehaviour {
	 
	// Update is called once per frame
	public virtual void  Update (){
		
	}
	 
	 
	 
	/// <summary>
	/// Unity still calls this on collisions even though it is empty, so removing it has no effect
	/// on behaviour.
	/// </summary>
	public virtual void  OnCollisionEnter (){
			
	} 
}
