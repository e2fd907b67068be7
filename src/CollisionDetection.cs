/*
 * Frees the PradOn rigidbody and destroys this object when it collides with one of a fixed set of
 * tagged walls, buildings or cubes. The collision's tag is compared against every listed tag in
 * turn. A GameObject has a single tag, so at most one branch runs per collision, and every branch
 * does the same two things. PradOn must be assigned in the Inspector and carry a Rigidbody, or the
 * matching branch throws after the destroy has been scheduled.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CollisionDetection : MonoBehaviour {

	/// <summary>
	/// Object whose Rigidbody has all its position and rotation locks cleared on a matching hit.
	/// </summary>
	public GameObject PradOn;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Unity calls this on the first physics frame that this collider touches another; target
	/// describes the other body.
	/// </summary>
	void OnCollisionEnter(Collision target)
	{
		// Destroy only takes effect at the end of the frame, so the constraint change on the next
		// line still runs, and so do the remaining tag checks.
		if (target.gameObject.tag == "Prado1") {
			Destroy (gameObject);
			// None clears every freeze-position and freeze-rotation flag, so physics can move and
			// spin PradOn freely from now on.
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


			}
		if (target.gameObject.tag == "RoboHome") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		// Tag comparison is exact and case-sensitive, so a scene object's tag must match the
		// string here character for character.
		if (target.gameObject.tag == "workshop") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "workshopl2") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "workshopl4") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "workshopl5") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "worlshopl6") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "workshopl7") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "workshopl8") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "workshopl9") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "workshopl10") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		// These mechanic tags have the same effect as the workshop tags above.
		if (target.gameObject.tag == "mechanicl4") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "mechanicl5") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "mechanicl6") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}

		if (target.gameObject.tag == "mechanicl7") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "mechanicl8") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "mechanicl9") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}
		if (target.gameObject.tag == "mechanicl10") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;


		}




		// Wall cube tags have the same effect as the building tags above.
		if (target.gameObject.tag == "cube3wall") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
		}


		if (target.gameObject.tag == "cube4walL4"){
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
		}


		if (target.gameObject.tag == "cube8walL4"){
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
		}


		if (target.gameObject.tag == "cube5walL5") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
		}
		if (target.gameObject.tag == "cube5walL6") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
		}
		if (target.gameObject.tag == "cube5walL7") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
		}
		if (target.gameObject.tag == "cube5walL8") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
		}
		if (target.gameObject.tag == "cube5walL9") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
		}
		// A new releasing tag needs another block of this same shape, since there is no shared
		// list of tags.
		if (target.gameObject.tag == "cube5walL10") {
			Destroy (gameObject);
			PradOn.gameObject.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.None;
		}
	}
}
