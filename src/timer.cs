using UnityEngine;
using UnityEngine.UI;

public class timer : MonoBehaviour {

	/// <summary>
	/// Both fields are static, so other scripts set the starting time and start or stop the
	/// countdown.
	/// </summary>
	public static float timeLeft;
	public Text time;
	public static bool timerFlag;
	// Use this for initialization
	void Start () {
    }
	
	// Update is called once per frame
	void Update () {
		if (timerFlag) {
			timeLeft -= Time.deltaTime;
        }
		// F1 shows one decimal, e.g. 12.34 displays as "12.3".
		time.text = timeLeft.ToString ("F1");
		// Once the value reaches zero, fail is set again every frame. The value keeps dropping
		// below zero while timerFlag stays true.
		if (timeLeft <= 0) {
			levelcompelet.fail = true;
		}
	}
}
