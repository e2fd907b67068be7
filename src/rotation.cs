using UnityEngine;
using UnityEngine.UI;

public class rotation : MonoBehaviour {

	private int speed = 100;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// -Vector3.left is the right axis. This turns 100 degrees per second about the local x
		// axis.
		transform.Rotate (-Vector3.left, speed * Time.deltaTime);

	}
}
