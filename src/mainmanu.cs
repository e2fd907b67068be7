/*
 * Handles main-menu buttons: opens the mode-selection and exit panels, loads the free-play or
 * level-selection scene, opens store pages and quits. Start resets the time scale to 1 and starts
 * the ad SDK.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class mainmanu : MonoBehaviour {

	public  GameObject Exitpanel;
	public GameObject modeselection;
	// Use this for initialization
	void Start () {
		Time.timeScale = 1;
		Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void Play ()
	{
		
		modeselection.SetActive (true);

	}


	public void freemode (){
		Application.LoadLevel ("sceneFre");

	}
	public void selectionmode (){
		Application.LoadLevel ("levelselction");

	}

	public void Exit() {
		Exitpanel.SetActive (true);
	}

	public void Next()
	{
		// Loads the same scene as selectionmode.
		Application.LoadLevel ("levelselction");
	}
	public void More()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Solreren");
	}

	public void Rateus()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.racer");
	}
	public void Yes()
	{
		// Has no effect when running in the editor.
		Application.Quit ();
	}
	public void No()
	{
		Exitpanel.SetActive (false);

	}


}
