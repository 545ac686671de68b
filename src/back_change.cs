/*
 * Quits on Escape and, every ten seconds, sets the "back" UISprite to one of three backgrounds
 * picked at random.
 */
using UnityEngine;

public class back_change : MonoBehaviour {

	private int flagForBackground;
	private float time_last_change;
	private string back_name;

	void Start(){}

	void Update(){
				
		if (Input.GetKey (KeyCode.Escape) == true)
			Application.Quit ();

	    if (Time.time>time_last_change+10f){
			ChangeBack();
			// Adding 10 to the previous mark, not setting it to Time.time, keeps changes on a
			// fixed ten-second grid.
			time_last_change= time_last_change+10;
		}
	}
	
	private void ChangeBack(){

		flagForBackground=Random.Range(0,3);
			
		switch (flagForBackground){
				
				case 0: back_name="back1"; break;
				case 1: back_name="back2"; break;
				case 2: back_name="back3"; break;
		}
		GameObject.Find("back").GetComponent<UISprite>().spriteName = back_name;
	} 

}
