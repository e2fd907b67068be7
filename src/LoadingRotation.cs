using UnityEngine;

public class LoadingRotation : MonoBehaviour {

	public GameObject LoadinBg;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Turns a fixed 3 degrees per frame, so the spin rate depends on frame rate, e.g. 180
		// degrees per second at 60 fps.
		LoadinBg.transform.Rotate (Vector3.forward * -3f);
		
	}

	public static void gameplay()
	{
		
	}
}
