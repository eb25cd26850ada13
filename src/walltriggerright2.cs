/*
 * Edge-trigger version of the right wall that ignores players.
 */
using UnityEngine;

public class walltriggerright2 : MonoBehaviour {
	
	public ballanim ballai;
	public GameObject ball;
	public Rigidbody2D wb;
	public float thrust;
	public EdgeCollider2D trigger;
	public AudioClip[] audioClip;
	
	void  OnEnable (){
		wb = ball.GetComponent<Rigidbody2D>();
	}
	
	void  OnTriggerEnter2D (Collider2D other){
		if (other.tag == "ball") {
			trigger.enabled = false;
			trigger.enabled = true;
			ballai.stopball=true;
			// Zeroing velocity before the push makes the rebound come from thrust rather than from
			// how fast the ball arrived.
			wb.velocity = Vector3.zero;
			wb.AddForce (-transform.right * thrust);
			ballai.enemyspin=true;
			audio.clip = audioClip[0];
			audio.loop = false;
			audio.pitch = 1.8f;
			audio.volume=0.3f;
			audio.Play ();
		}
	}
}
