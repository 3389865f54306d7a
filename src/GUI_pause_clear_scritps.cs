/*
 * Runs the pause and stage-clear overlay. OnGUI draws a top-right pause button that freezes time
 * when clicked. Update shows the clear panel once the static player_movimiento.clear_Stage flag is
 * true. It also raycasts clicks onto named button colliders to resume, go home, retry or load
 * NextStage, and each button first sets timeScale back to 1.
 */
using UnityEngine;


[System.Serializable]
public class GUI_pause_clear_scritps : MonoBehaviour
{

	public	Texture2D	pauseBtn; //************  READ DESCRIPTION VAR ***********
	public	bool	isPaused; //************  READ DESCRIPTION VAR ***********
	public	GameObject	PauseGUI; //************  READ DESCRIPTION VAR ***********
	public	GameObject	ClearGUI; //************  READ DESCRIPTION VAR ***********
	public	string	NextStage; //************  READ DESCRIPTION VAR ***********
	
	// Use this for initialization
	void  Start (){
		
		PauseGUI.gameObject.SetActiveRecursively(false);
		ClearGUI.gameObject.SetActiveRecursively(false);
		isPaused = false;
		Time.timeScale = 1.0f;
		
	}
	
	// Update is called once per frame
	void  Update (){
		
		if (player_movimiento.clear_Stage == true ) {
			
			ClearGUI.gameObject.SetActiveRecursively(true);
			

		}
		
		
		
		
		// Update keeps running when timeScale is 0, so these buttons still respond while paused.
		if(Input.GetMouseButtonDown(0) )
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			
			// Only colliders within 20 units along the ray register as clicks.
			if( Physics.Raycast(ray, out hit, 20) )
			{
				
				if(hit.collider.name == "playPause_btn")
				{
					PauseGUI.gameObject.SetActiveRecursively(false);
					Debug.Log("Play");
					Time.timeScale = 1.0f;
					isPaused = false;
					
				}
				if(hit.collider.name == "home_btn")
				{

					Time.timeScale = 1.0f;
					isPaused=false;
					Application.LoadLevel("lsplash");

				}


				if(hit.collider.name == "retry_btn")
				{
					Time.timeScale=1.0f;
					isPaused=false;
					Application.LoadLevel(Application.loadedLevel);

				}
				
				if(hit.collider.name == "next_btn")
				{
					Time.timeScale=1.0f;
					isPaused=false;
					Application.LoadLevel( NextStage );

				}
			}
		}
		
		
		
		
		
	}
	
	void  OnGUI (){
		
		// A 70-pixel square in the top-right corner, since GUI y runs downward from the top.
		Rect toggleRect = new Rect(Screen.width - 70, 0, 70,70);
		
		if(isPaused == false)
			GUI.DrawTexture(toggleRect,pauseBtn);
		
		if (Input.GetMouseButtonDown(0) && toggleRect.Contains(Event.current.mousePosition))
		{
			PauseGUI.gameObject.SetActiveRecursively(true);
			Time.timeScale = 0.0f;
			isPaused = true;
			
			
		}		
	}
}
