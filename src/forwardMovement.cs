/*
 * Moves an object forward each frame, or moves it toward the Prado1 object if it is tagged
 * robosaheb. Hitting a marker cube turns banda to a fixed heading.
 */
using UnityEngine;
using UnityEngine.UI;

public class forwardMovement : MonoBehaviour {

	public float speed;
	public GameObject banda;
	public bool run;
	public Transform paradoSaheeeb;
	// Use this for initialization
	void Start () {
		run = true;
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame. If no object has the tag Prado1, the lookup returns null and
		// GetComponent throws.
		paradoSaheeeb = GameObject.FindGameObjectWithTag ("Prado1").GetComponent<Transform> ();
		
		if (gameObject.tag == "robosaheb") {
			// Moves at most 0.1 units per frame, not per second, so the speed depends on frame
			// rate.
			gameObject.transform.position = Vector3.MoveTowards (transform.position, paradoSaheeeb.position, 0.1f);

		}

		if (run == true && gameObject.tag !="robosaheb") {
			// Translate defaults to local space, so banda moves along its own forward axis at
			// speed units per second.
			banda.gameObject.transform.Translate (Vector3.forward * speed * Time.deltaTime);

		}

	
	}

	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "cube")
		{
			banda.gameObject.transform.rotation =Quaternion.Euler(0, 180, 0) ;
			run = true;
		}
		if (collision.gameObject.tag == "cube1")
		{
			banda.gameObject.transform.rotation =Quaternion.Euler(0, -90, 0) ;
			run = true;
		}
		if (collision.gameObject.tag == "cube2")
		{
			// 360 degrees faces the same way as 0.
			banda.gameObject.transform.rotation =Quaternion.Euler(0, 360, 0) ;

			run = true;
		}
		if (collision.gameObject.tag == "cube3")
		{
			banda.gameObject.transform.rotation =Quaternion.Euler(0, 90, 0) ;

			run = true;
		}



	}

}
