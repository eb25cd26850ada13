/*
 * On a "ball"-tagged trigger entry, sets ballai.stopball, zeroes the ball's velocity, pushes it
 * along -transform.right by thrust, and sets ballai.enemyspin.
 */
using UnityEngine;

public class playerwallright : MonoBehaviour {
	
	public ballanim ballai;
	public GameObject ball;
	public Rigidbody2D wb;
	
	public float thrust;
	
	public EdgeCollider2D trigger;
	
	void OnEnable () {
		wb = ball.GetComponent<Rigidbody2D>();
	}
	
	void OnTriggerEnter2D (Collider2D other) {
		if (other.tag == "ball") {
			trigger.enabled = false;
			trigger.enabled = true;
			ballai.stopball = true;
			wb.velocity = Vector3.zero;
			wb.AddForce(-transform.right * thrust);
		ballai.enemyspin = true;

		}
    }
}
