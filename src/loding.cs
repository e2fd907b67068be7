using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class loding : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Time.timeScale = 1;
		// Invoke runs on scaled time, so timeScale must be nonzero here or the load would never
		// fire.
		Invoke ("Load", 6f);
	}
	
	// Update is called once per frame
	void Update () {
		print (Time.timeScale);
	}

	public void Load()
	{
		
		// Loads by build index, so this depends on scene order in the build settings.
		Application.LoadLevel (1);


	}}
