/*
 * Keeps the clip array that SoundOfWand indexes with 0 to 2.
 */
using UnityEngine;

public class audioStorage : MonoBehaviour {

	public AudioClip[] sounds = new AudioClip[3];

	void Start () {

	}
	
	void Update () {

	}
}
