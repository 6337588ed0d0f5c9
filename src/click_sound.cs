/*
 * Plays the AudioSource on its own object each time Click is called.
 */
using UnityEngine;

public class click_sound : MonoBehaviour {

	public void Click(){
		GetComponent<AudioSource>().Play();
	}
}
