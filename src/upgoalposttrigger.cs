/*
 * Makes a goal post bounce the ball. When the ball enters, it clears the ball's velocity, pushes
 * the ball along this object's up direction with thrust, and plays the first audio clip. When one
 * of ten tagged player bodies enters, that body's velocity is set to zero.
 */
using UnityEngine;

public class upgoalposttrigger : MonoBehaviour {

	public GameObject ball;
	public Rigidbody2D wb;
	public float thrust;
	public EdgeCollider2D trigger;
	public Rigidbody2D player1;
	public Rigidbody2D player2;
	public Rigidbody2D player3;
	public Rigidbody2D player4;
	public Rigidbody2D player5;
	public Rigidbody2D player6;
	public Rigidbody2D player7;
	public Rigidbody2D player8;
	public Rigidbody2D player9;
	public Rigidbody2D player10;

	public AudioClip[] audioClip;

	void OnEnable () {

		// wb is fetched from ball on every enable, which replaces any value assigned in the
		// inspector.
		wb = ball.GetComponent<Rigidbody2D>();

	}
	
	void OnTriggerEnter2D(Collider2D other) {

		if (other.tag == "ball") {
			trigger.enabled = false;
			trigger.enabled = true;
			// Clearing the velocity first makes the rebound depend only on thrust and not on how
			// fast the ball arrived.
			wb.velocity = Vector3.zero;
			wb.AddForce(transform.up * thrust);

			// Uses the audio shortcut on this object, so it needs an AudioSource here and at least
			// one clip in audioClip.
			audio.clip = audioClip[0];
			audio.loop = false;
			audio.pitch = 1.8f;
			audio.volume = 0.3f;
			audio.Play ();
		}

		// Tags map to bodies by position: FPlayer1 to FPlayer5 go to player1 to player5, and
		// FEnemy1 to FEnemy5 go to player6 to player10.
		if (other.tag == "FPlayer1") {
			player1.velocity = Vector3.zero;	
		}
		
		if (other.tag == "FPlayer2") {
			player2.velocity = Vector3.zero;	
		}
		
		if (other.tag == "FPlayer3") {
			player3.velocity = Vector3.zero;	
		}
		
		if (other.tag == "FPlayer4") {
			player4.velocity = Vector3.zero;	
		}
		
		if (other.tag == "FPlayer5") {
			player5.velocity = Vector3.zero;	
		}
		
		if (other.tag == "FEnemy1") {
			player6.velocity = Vector3.zero;	
		}
		
		if (other.tag == "FEnemy2") {
			player7.velocity = Vector3.zero;	
		}
		
		if (other.tag == "FEnemy3") {
			player8.velocity = Vector3.zero;	
		}
		
		if (other.tag == "FEnemy4") {
			player9.velocity = Vector3.zero;	
		}
		
		if (other.tag == "FEnemy5") {
			player10.velocity = Vector3.zero;	
		}

	}

}
