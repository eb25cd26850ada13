/*
 * Pushes the ball along this object's up direction with thrust when it enters and plays the first
 * audio clip. Unlike the post trigger it keeps the ball's current velocity, so the push adds to
 * the incoming speed. Any of ten tagged player bodies entering is stopped.
 */
using UnityEngine;

public class walltriggerdown : MonoBehaviour {

	public GameObject ball;
	public Rigidbody2D wb;
	public float thrust;
	public BoxCollider2D trigger;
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

		// The ball's Rigidbody2D is fetched again on every enable, replacing any inspector value.
		wb = ball.GetComponent<Rigidbody2D>();

	}
	
	void OnTriggerEnter2D(Collider2D other) {

		if (other.tag == "ball") {
						
			// The push is applied before the trigger toggle and the sound, and no velocity is
			// cleared beforehand.
			wb.AddForce(transform.up * thrust);
			trigger.enabled = false;
			trigger.enabled = true;

			audio.clip = audioClip[0];
			audio.loop = false;
			audio.pitch = 1.8f;
			audio.volume = 0.3f;
			audio.Play ();
		}

		// FPlayer1 to FPlayer5 stop player1 to player5, and FEnemy1 to FEnemy5 stop player6 to
		// player10.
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
