/*
 * Runs the level-selection screen. Each level's lock overlay is hidden when the previous level has
 * a saved completion flag. A chosen level starts after an interstitial ad and a 3-second delay.
 * The static lvl flags record which level button was pressed and, being static, outlive the scene
 * load. Awake clears them all each time this screen loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelselaction : MonoBehaviour {

	/// <summary>
	/// Lock overlays for levels 2 to 10; level 1 has no lock field, so it is always open.
	/// </summary>
	public GameObject lock2;
	public GameObject lock3;
	public GameObject lock4;
	public GameObject lock5;
	public GameObject lock6;
	public GameObject lock7;
	public GameObject lock8;
	public GameObject lock9;
	public GameObject lock10;
	public GameObject loading;
	public GameObject confirmation_panel;

	/// <summary>
	/// After a level button is pressed, only that level's flag is true.
	/// </summary>
	public static bool lvl1;
	public static bool lvl2;
	public static bool lvl3;
	public static bool lvl4;
	public static bool lvl5;
	public static bool lvl6;
	public static bool lvl7;
	public static bool lvl8;
	public static bool lvl9;
	public static bool lvl10;

	// Use this for initialization
	void Awake() {
		lvl1 = false;
		lvl2 = false;
		lvl3 = false;
		lvl4 = false;
		lvl5 = false;
		lvl6 = false;
		lvl7 = false;
		lvl8 = false;
		lvl9 = false;
		lvl10 = false;
	}
	void Start () {
		
		loading.SetActive (false);

		// Key l1 equal to 1 unlocks level 2. A missing key reads as 0, so that level stays locked.
		// For example, l4 = 1 hides lock5.
		if (PlayerPrefs.GetInt ("l1") == 1) {
			lock2.SetActive (false);
		} else {
			lock2.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("l2") == 1) {
			lock3.SetActive (false);
		} else {
			lock3.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("l3") == 1) {
			lock4.SetActive (false);
		} else {
			lock4.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("l4") == 1) {
			lock5.SetActive (false);
		} else {
			lock5.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("l5") == 1) {
			lock6.SetActive (false);
		} else {
			lock6.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("l6") == 1) {
			lock7.SetActive (false);
		} else {
			lock7.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("l7") == 1) {
			lock8.SetActive (false);
		} else {
			lock8.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("l8") == 1) {
			lock9.SetActive (false);
		} else {
			lock9.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("l9") == 1) {
			lock10.SetActive (false);
		} else {
			lock10.SetActive (true);
		}

		// Invoke below runs on scaled time, so a time scale of 0 left over from another scene
		// would stop the delayed level load.
		Time.timeScale = 1;
		// Requests an interstitial early so one may be ready by the time a level is picked.
		Heyzap.HZInterstitialAd.Fetch();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void Back (){
		// Shows the leave confirmation; yes then loads manuscene and no hides the panel again.
		confirmation_panel.SetActive (true);

		// Shows the ad only if one is loaded; otherwise requests another.
		if (Heyzap.HZInterstitialAd.IsAvailable ()) {
			Heyzap.HZInterstitialAd.Show ();
		} else {

			Heyzap.HZInterstitialAd.Fetch ();
		}
	}

	public void yes (){
		Application.LoadLevel ("manuscene");
	}

	public void no (){
		confirmation_panel.SetActive (false);
		if (Heyzap.HZInterstitialAd.IsAvailable ()) {
			Heyzap.HZInterstitialAd.Show ();
		} else {

			Heyzap.HZInterstitialAd.Fetch ();
		}
	}

	public void level1() {
		loading.SetActive (true);
		// Shows the ad without the availability check used in Back and no; the scene load is
		// scheduled either way.
		Heyzap.HZInterstitialAd.Show();
		// After 3 seconds, show loads scene1. Every level button loads this same scene; the only
		// per-level difference is which lvl flag is set.
		Invoke ("show", 3f);
		lvl1 = true;
	}
	public void level2() {
		loading.SetActive (true);
		Heyzap.HZInterstitialAd.Show();
		Invoke ("show", 3f);
		lvl2 = true;
	}
	public void level3() {
		loading.SetActive (true);
		Heyzap.HZInterstitialAd.Show();
		Invoke ("show", 3f);
		lvl3 = true;
	}
	public void level4 ()
	{
		loading.SetActive (true);
		Heyzap.HZInterstitialAd.Show();
		Invoke ("show", 3f);
		lvl4 = true;
	}
	public void level5() {
		loading.SetActive (true);
		Heyzap.HZInterstitialAd.Show();
		Invoke ("show", 3f);
		lvl5 = true;
	}
	public void level6 ()
	{
		loading.SetActive (true);
		Heyzap.HZInterstitialAd.Show();
		Invoke ("show", 3f);
		lvl6 = true;
	}
	public void level7() {
		loading.SetActive (true);
		Heyzap.HZInterstitialAd.Show();
		Invoke ("show", 3f);
		lvl7 = true;
	}
	public void level8() {
		loading.SetActive (true);
		Heyzap.HZInterstitialAd.Show();
		Invoke ("show", 3f);
		lvl8 = true;
	}
	public void level9() {
		loading.SetActive (true);
		Heyzap.HZInterstitialAd.Show();
		Invoke ("show", 3f);
		lvl9 = true;
	}
	public void level10() {
		loading.SetActive (true);
		Heyzap.HZInterstitialAd.Show();
		Invoke ("show", 3f);
		lvl10 = true;
	}
	/// <summary>
	/// Called by name through Invoke, so renaming it breaks every level method.
	/// </summary>
	public void show() {
		Application.LoadLevel ("scene1");
	}
}
