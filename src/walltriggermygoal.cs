/*
 * Handles the ball entering the goal mouth: it halts the ball, shows the in-net object, flags a
 * team 2 score when enemygoalai.contact is false and rolls the ball back out with a short
 * coroutine. OnEnable caches wb and gamecontrol, which both the trigger handler and goalrollout
 * rely on. Player bodies entering are stopped as at the walls.
 */
using UnityEngine;
using System.Collections;

public class walltriggermygoal : MonoBehaviour {
		
		public ballanim ballai;
		public GameObject ball;
		public Rigidbody2D wb;
		/// <summary>
		/// Set only inside goalrollout, just before each push.
		/// </summary>
		private float thrust;
		public BoxCollider2D trigger;
		public GameObject ballinnetenemy;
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
		public mygoaltrigger mygoalai;
		public enemygoaltrigger enemygoalai;
		public GameObject controlbind;
		private scoremaster gamecontrol;
		public GameObject mygoal;
		public GameObject enemygoal;
		
		void  OnEnable (){
            wb = ball.GetComponent<Rigidbody2D>();
			gamecontrol = controlbind.GetComponent<scoremaster>();
		}
		
		void  OnTriggerEnter2D (Collider2D other){
			if (other.tag == "ball") {
				trigger.enabled = false;
				trigger.enabled = true;
				ballinnetenemy.SetActive (true);
				wb.velocity = Vector3.zero;
				// A duration of 0 snaps the ball's rotation straight to identity.
				TweenRotation.Begin( ball.gameObject, 0f, Quaternion.Euler(0f, 0f, 0f));
				ballai.stopball=true;
				// Each entry starts its own run, so two entries within 0.3 s give two pushes.
				StartCoroutine ("goalrollout");
			}
			// Both contact flags are set true here, so while enemygoalai.contact stays true later
			// entries skip scoring.
			if (other.tag == "ball" && !enemygoalai.contact){
				mygoalai.contact = true;
				enemygoalai.contact = true;
				gamecontrol.team2score = true;
				enemygoal.SetActive (false);
				mygoal.SetActive (false);
			}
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
		
		public IEnumerator goalrollout() {
			yield return new WaitForSeconds(0.3f);
			// A draw of 1.5, for example, becomes a force of 1.5 along the local right axis.
			float thrustdice = Random.Range (1f,2f);
			thrust = thrustdice;
			wb.AddForce (transform.right * thrust);
			ballai.myspin=true;
			yield return new WaitForSeconds(1f);
			StopCoroutine ("goalrollout");
		}
	}
