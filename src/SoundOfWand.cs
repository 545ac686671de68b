/*
 * Plays a randomly chosen clip from the sibling audioStorage through this object's AudioSource.
 */
using UnityEngine;

public class SoundOfWand : MonoBehaviour {

	private float time_pressed;
	private float time_press_start;
	private int index;
	private float result_pitch = 1f;

	void Start () {

	}
	
	void Update () {

	}

	public void Play(){
		// The integer overload excludes the upper bound, so the index is 0, 1 or 2.
		index = Random.Range(0, 3);
		gameObject.GetComponent<AudioSource>().clip=gameObject.GetComponent<audioStorage>().sounds[index];
		gameObject.GetComponent<AudioSource>().Play ();

	}


}
