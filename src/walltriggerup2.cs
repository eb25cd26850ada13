/*
 * Edge-trigger top wall that rebounds the ball downward and plays a sound.
 */
using UnityEngine;

public class walltriggerup2 : MonoBehaviour {
		
		public GameObject ball;
		public Rigidbody2D wb;
		public float thrust;
		public EdgeCollider2D trigger;
		public  AudioClip[] audioClip;
		
		void  OnEnable (){
            wb = ball.GetComponent<Rigidbody2D>();		
		}
		
		void  OnTriggerEnter2D (Collider2D other){
			if (other.tag == "ball") {
				// Stopping the ball first means thrust, not its arriving speed, sets the rebound.
				wb.velocity = Vector3.zero;
				wb.AddForce (-transform.up * thrust);			
				trigger.enabled = false;
				trigger.enabled = true;
				
				audio.clip = audioClip[0];
				audio.loop = false;
				audio.pitch = 1.8f;
				audio.volume=0.3f;
				audio.Play ();
			}
		}
	}
