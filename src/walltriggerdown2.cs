/*
 * Ball-only bouncer: on ball entry it clears the ball's velocity, pushes the ball along this
 * object's up direction with thrust, and plays the first audio clip at pitch 1.8 and volume 0.3.
 */
using UnityEngine;

public class walltriggerdown2 : MonoBehaviour {
	
	public GameObject ball;
	public Rigidbody2D wb;
	public float thrust;
	public EdgeCollider2D trigger;

	public AudioClip[] audioClip;

	void OnEnable () {
		
		wb = ball.GetComponent<Rigidbody2D>();
		
	}
	
	void OnTriggerEnter2D(Collider2D other) {
		
		if (other.tag == "ball") {
			wb.velocity = Vector3.zero;
			wb.AddForce(transform.up * thrust);
			trigger.enabled = false;
			trigger.enabled = true;

			audio.clip = audioClip[0];
			audio.loop = false;
			audio.pitch = 1.8f;
			audio.volume = 0.3f;
			audio.Play ();
		}
		
	}
	
}
