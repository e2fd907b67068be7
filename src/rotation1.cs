using UnityEngine;
using UnityEngine.UI;

public class rotation1 : MonoBehaviour {
	

	private int speed = 100;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
		// Same rate as rotation, but the axis is reversed, so it spins the opposite way.
		transform.Rotate (Vector3.left, speed * Time.deltaTime);

	}






		
}
