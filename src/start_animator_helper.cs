/*
 * Forwards calls from one object to others. ShowLocker goes to the demo component, the Click...2
 * methods go to app_0_main, and the show/hide methods toggle the two button groups. The sound
 * methods play their AudioSource only while globals.sound_mute is 0. It holds no state of its own,
 * so every field must be assigned in the Inspector before these methods run.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using Lean.Transition;
using Lean.Transition.Method;

public class start_animator_helper : MonoBehaviour {
	
	public demo Cdemo;
	public app_0_main Capp_0_main;
	
	public Animator canvas_animator;

	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_wrong;
	public AudioSource sound_slide;
	public GameObject obj_main_buttons;
	public GameObject obj_side_buttons;
	
	void Start () {}
	void Update () {}

	public void ShowLocker(){
		Cdemo.ShowLocker();
	}
	
	public void ShowMainButtons(){	obj_main_buttons.SetActive(true); }
	public void HideMainButtons(){	obj_main_buttons.SetActive(false); }
	public void ShowSideButtons(){	obj_side_buttons.SetActive(true); }
	public void HideSideButtons(){	obj_side_buttons.SetActive(false); }
	public void ClickSetPlayers2(){	Capp_0_main.ClickSetPlayers2();	}
	public void ClickPalmLines2(){	Capp_0_main.ClickPalmLines2();	}
	public void ClickPalmFingers2(){ Capp_0_main.ClickPalmFingers2();}
	public void ClickPalmExtras2(){	Capp_0_main.ClickPalmExtras2();	}
	public void ClickResults2(){ Capp_0_main.ClickResults2();}

	/// <summary>
	/// The name must match a trigger parameter defined in canvas_animator's controller.
	/// </summary>
	public void Buttons_Poke(){canvas_animator.SetTrigger("buttons_poke");}
	public void Play_Select(){if (globals.sound_mute == 0){sound_select.Play ();}}
	public void Play_Ok(){if (globals.sound_mute == 0){sound_ok.Play ();}	}
	public void Play_Wrong(){if (globals.sound_mute == 0){sound_wrong.Play ();}	}
	public void Play_Slide(){if (globals.sound_mute == 0){sound_slide.Play ();}	}

}
