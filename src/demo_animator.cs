/*
 * Passes JustCameIn2/3 and JustCameOut2/3 to the assigned demo instance, and plays the slide sound
 * unless globals.sound_mute is nonzero.
 */
using UnityEngine;

public class demo_animator : MonoBehaviour {
	public demo Cdemo;
	public AudioSource sound_slide;

	void Start () {
	}
	
	void Update () {	
	}

	public void PlaySlide () {
		if (globals.sound_mute == 0) {
			sound_slide.Play();
		} 
	}
	public void JustCameIn3 () {
		Cdemo.JustCameIn3();
	}
	public void JustCameIn2 () {
		Cdemo.JustCameIn2();
	}
	public void JustCameOut3 () {
		Cdemo.JustCameOut3();
	}
	public void JustCameOut2 () {
		Cdemo.JustCameOut2();
	}

}
