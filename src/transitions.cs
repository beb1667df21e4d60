/*
 * Drives a screen wipe through the BeautifulTransitions library and remembers where to go
 * afterwards. GotoPistaTransitionOut stores a scene name and clears the stay flag, while
 * SamePistaTransitionOut sets that flag, and both start the wipe out. GotoPista then either loads
 * the stored scene or stays in the current one. Nothing here calls GotoPista when the wipe ends,
 * because each coroutine only starts its transition and waits out its length.
 */
using BeautifulTransitions.Scripts.Transitions;
using BeautifulTransitions.Scripts.Transitions.Components;
using BeautifulTransitions.Scripts.Transitions.Components.Screen;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class transitions : MonoBehaviour {

	public WipeScreen WipeScreen;
	
	/// <summary>
	/// When true, GotoPista stays in the current scene instead of loading pistaname.
	/// </summary>
	private bool doesnotchangescene = false;
	private string pistaname = string.Empty;

	private void Awake(){

	}

	public void StartTransitionIn(){
		StartCoroutine (ScreenTransitionIn (WipeScreen));
	}

	/// <summary>
	/// Both fields are set before the wipe starts, so a later GotoPista sees this destination; the
	/// name goes to SceneManager.LoadScene as given.
	/// </summary>
	public void GotoPistaTransitionOut(string thepistaname){
		doesnotchangescene = false;
		pistaname = thepistaname;
		StartCoroutine (ScreenTransitionOut (WipeScreen));
	}

	public void SamePistaTransitionOut(){
		doesnotchangescene = true;
		StartCoroutine (ScreenTransitionOut (WipeScreen));
	}

	public void GotoPista(){
		if (doesnotchangescene == false) {
			SceneManager.LoadScene (pistaname);
		} else if (doesnotchangescene == true) {
			//this is implement to test the app with a leftover avatar
			string pistaactiva = SceneManager.GetActiveScene().name;
			if (pistaactiva == "tests") {
				GameObject theavatar = GameObject.Find ("Game");
				if (theavatar != null) {
				}
			}
		}
	}

	public IEnumerator ScreenTransitionIn(TransitionBase transitionBase) {
		var transitionBases = new List<TransitionBase>();
		transitionBases.Add(transitionBase);
		var transitionTime = TransitionHelper.GetTransitionOutTime(transitionBases);
		transitionBase.InitTransitionIn();
		transitionBase.TransitionIn();
		yield return new WaitForSeconds(transitionTime);
	}

	public IEnumerator ScreenTransitionOut(TransitionBase transitionBase) {
		var transitionBases = new List<TransitionBase>();
		transitionBases.Add(transitionBase);
		var transitionTime = TransitionHelper.GetTransitionOutTime(transitionBases);
		transitionBase.InitTransitionOut();
		transitionBase.TransitionOut();
		yield return new WaitForSeconds(transitionTime);
	}
	
	private void Start () {}
	private void Update () {}
}
