/*
 * Plays one of four AudioSources assigned through the public fields. Every Play method checks
 * globals.sound_mute and plays only when it is 0, so any other value silences all four.
 */
using UnityEngine;
using UnityEngine.UI;

public class menu_animation : MonoBehaviour {

    public AudioSource sound_select;
    public AudioSource sound_ok;
    public AudioSource sound_wrong;
    public AudioSource sound_slide;

	void Start () {
	
	}

    public void Play_Select()
    {
        if (globals.sound_mute == 0)
            sound_select.Play();
    }
    public void Play_Ok()
    {
        if (globals.sound_mute == 0)
            sound_ok.Play();
    }
    public void Play_Wrong()
    {
        if (globals.sound_mute == 0)
            sound_wrong.Play();
    }
    public void Play_Slide()
    {
        if (globals.sound_mute == 0)
            sound_slide.Play();
    }

	void Update () {
	    
	}
}
