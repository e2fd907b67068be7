using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class music : MonoBehaviour {

	public GameObject sound;
	public GameObject muteButton;
	public GameObject unMuteButton;
	// Use this for initialization
	void Start () {
		// Saves 1 (music on) the first time; a saved choice is kept.
		PlayerPrefs.SetInt ("music",PlayerPrefs.GetInt ("music",1));
	}
	public void PlayMusic() {
		PlayerPrefs.SetInt ("music",1);
	}

	public void MuteMusic() {

		PlayerPrefs.SetInt ("music",0);
	}
	// Update is called once per frame
	void Update () {
		// Applied every frame from the saved value. A value other than 0 or 1 leaves audio and
		// buttons as they were.
		if (PlayerPrefs.GetInt ("music") == 1) {
			sound.GetComponent<AudioSource>().mute = false;
			unMuteButton.SetActive (false);
			muteButton.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("music") == 0) {
			sound.GetComponent<AudioSource>().mute = true;
			unMuteButton.SetActive (true);
			muteButton.SetActive (false);
		}
	}
}
