using UnityEngine;

/// <summary>
/// Plays the music on load only when music_mute is 0.
/// </summary>
public class music : MonoBehaviour {
	public AudioSource ThisMusic;

	void Awake(){
		if(globals.music_mute == 1){//mute on
		}else if(globals.music_mute == 0){
			ThisMusic.Play();
		}
	}

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
