/*
 * Turns how long this object is held pressed into a pitch for the "sound" object's AudioSource,
 * then has its SoundOfWand play a random clip.
 */
using UnityEngine;

public class ObjectBehavior : MonoBehaviour {

	private float time_pressed;
	private float time_press_start;
	private int index;
	private string wand_name;
	private float result_pitch = 1f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnPress(bool pressed)
	{        
		if (pressed){ 
			
			time_press_start = Time.time;	
		}

		if (!pressed){

			time_pressed = Time.time-time_press_start;
			if (time_pressed<0.7f) result_pitch = 1f;
			// Holds between 0.7 and 2.35 seconds use the duration itself as pitch, so a 1.5 s hold
			// plays at 1.5; shorter gives 1, longer caps at 2.35.
			if (time_pressed<2.35f && time_pressed>0.7f) result_pitch = time_pressed;
			if (time_pressed>2.35f) result_pitch = 2.35f;
			GameObject.Find("sound").GetComponent<AudioSource>().pitch = result_pitch;
			time_pressed = 0;
			GameObject.Find("sound").GetComponent<SoundOfWand>().Play();

		}			
	}
}
