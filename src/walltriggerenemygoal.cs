/*
 * Handles the ball entering a goal. It stops the ball, shows ballinnetmy, tells ballai to stop,
 * and after 0.3 s rolls the ball out toward this object's left with a small random force. The
 * first ball entry while mygoalai.contact is false also sets both goal triggers' contact flags,
 * sets team1score on the scoremaster found on controlbind, and hides both goal objects. Because of
 * that guard, the score is raised only once until the flag is cleared. Player and enemy bodies
 * that enter are stopped.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class walltriggerenemygoal : MonoBehaviour {

	public ballanim ballai;
	public GameObject ball;
	public Rigidbody2D wb;
	/// <summary>
	/// Set only in goalrollout, to a random value from 1 to 2.
	/// </summary>
	private float thrust;
	public BoxCollider2D trigger;
	public GameObject ballinnetmy;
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

	void OnEnable () {

		wb = ball.GetComponent<Rigidbody2D>();
		// The scoremaster must be a component of controlbind; it is looked up on each enable.
		gamecontrol = controlbind.GetComponent<scoremaster>();

	}
	
	void OnTriggerEnter2D(Collider2D other) {
				
		if (other.tag == "ball") {
			trigger.enabled = false;
			trigger.enabled = true;
			
			ballinnetmy.SetActive (true);

			wb.velocity = Vector3.zero;
			TweenRotation.Begin (ball.gameObject, 0f, Quaternion.Euler (new Vector3(0f,0f,0f)));
			ballai.stopball = true;
			// The roll-out starts on every ball entry, including entries after the score has
			// already been raised.
			StartCoroutine("goalrollout");
		}

		// Only mygoalai.contact is tested, but both flags are set, so the other goal's trigger is
		// also marked as having been hit.
		if (other.tag == "ball" && mygoalai.contact == false) {
			mygoalai.contact = true;
			enemygoalai.contact = true;

			gamecontrol.team1score = true;

			enemygoal.SetActive(false);
			mygoal.SetActive(false);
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

	/// <summary>
	/// Waits 0.3 s so the ball rests in the net first, then applies a force of 1 to 2 along this
	/// object's negative right axis and sets ballai.enemyspin.
	/// </summary>
	public IEnumerator goalrollout () {
		
		yield return new WaitForSeconds (0.3f);
		
		float thrustdice = Random.Range (1f, 2f);

		thrust = thrustdice;

		wb.AddForce(-transform.right * thrust);
		ballai.enemyspin = true;

		yield return new WaitForSeconds (1f);
		
		StopCoroutine("goalrollout");
		
	}

}
