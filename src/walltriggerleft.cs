/*
 * Pushes the ball away from a left wall when it enters this box trigger, sets flags on ballai and
 * plays a hit sound; a tagged player body entering instead has its velocity cleared. OnEnable
 * caches the ball's Rigidbody2D in wb for OnTriggerEnter2D.
 */
using UnityEngine;

public class walltriggerleft : MonoBehaviour {
		
		public ballanim ballai;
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
		public  AudioClip[] audioClip;
		
		void  OnEnable (){
            wb = ball.GetComponent<Rigidbody2D>();
		}
		
		void  OnTriggerEnter2D (Collider2D other){
			if (other.tag == "ball") {
				trigger.enabled = false;
				trigger.enabled = true;
				
				ballai.stopball=true;
				// Default force mode adds the push along the wall's local right axis on top of the
				// ball's current velocity.
				wb.AddForce (transform.right * thrust);
				ballai.myspin=true;
				// audioClip needs at least one entry, since element 0 is read.
				audio.clip = audioClip[0];
				audio.loop = false;
				audio.pitch = 1.8f;
				audio.volume=0.3f;
				audio.Play ();
			}
			// Each tag maps to one body: FEnemy3, for example, stops player8.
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
