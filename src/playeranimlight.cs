/*
 * Drives one player figure with NGUI tweens: looping idle body animations, a timed chase toward
 * the ball and a kick. OnEnable computes a speed divisor from clubdata for this player id, starts
 * the idle loops and, one second later, requests a chase. Update polls the public flags runball,
 * stoprunball and shoot every frame and turns them into coroutine starts and stops, with action
 * marking a chase or kick in progress. Both the chase and the kick end by setting stoprunball, so
 * the next frame halts the player in place and swaps the running leg cycle back to the idle one.
 * Each looping coroutine ends by stopping and restarting itself by name, so string-based
 * StopCoroutine calls can end any of them.
 */
using UnityEngine;
using System.Collections;

public class playeranimlight : MonoBehaviour {
	
	
	
	
	
	
	
	
	/// <summary>
	/// Selects which clubdata.playerspeedN value speed() reads; only 1 to 5 are mapped.
	/// </summary>
	public int myplayerid;
	
	//toon
	public GameObject player;
	public GameObject mytoonbody;
	public GameObject head;
	public GameObject eyes;
	public GameObject fronthair;
	public GameObject backhair;
	
	public GameObject outfit;
	
	public GameObject frontleg;
	public GameObject backleg;
	public GameObject frontarm;
	public GameObject backarm;
	public GameObject shadowstanding;
	public GameObject ball;
	
	
	/// <summary>
	/// Head, eye and hair textures whose flip is toggled during head turns; the fronthair
	/// GameObject is the one that gets rotated.
	/// </summary>
	public UITexture myhead;
	public UITexture myeyes;
	public UITexture myfrontarm;
	public UITexture fronthair2;
	public UITexture backhair2;
	
	
	
	
	//animator
	public bool runball;
	/// <summary>
	/// Request flags set from outside or by this class's coroutines and consumed in playtriggers:
	/// runball starts a chase, stoprunball ends a chase or kick, shoot starts a kick.
	/// </summary>
	public bool stoprunball;
	public bool shoot;	
	/// <summary>
	/// True from the start of a chase or kick until stoprunball is handled; while set, a pending
	/// runball waits instead of being cleared.
	/// </summary>
	public bool action;
	
	
	/// <summary>
	/// Rigidbody2D of player, assigned in loadplayerconfig; breath zeroes its velocity each cycle.
	/// </summary>
	private Rigidbody2D p;
	
	
	public BoxCollider2D toon;
	public BoxCollider2D toontrigger;
	/// <summary>
	/// Disabled while a kick runs and re-enabled when stoprunball is handled.
	/// </summary>
	public BoxCollider2D bodytrigger;
	
	private float eneX1;
	private float eneY1;
	private float teamaggroset;
	
	/// <summary>
	/// Divisor applied to chase, running-step and kick durations, so a larger value makes those
	/// tweens shorter.
	/// </summary>
	private float speeddelay;
	private int speedlevel;
	
	//attributes
	private int playerface;
	private int playerskin;
	private int playerweight;
	private int teamcolor;
	private int playerclass;
	

	private float spawnposX;
	private float spawnposY;
	
	/// <summary>
	/// Index 0 plays at the kick's final pose and index 2 on each running step, so at least three
	/// clips are needed.
	/// </summary>
	public AudioClip[] audioClip;
	
	/// <summary>
	/// loadplayerconfig must assign p before alive runs, because StartCoroutine executes breath up
	/// to its first yield at once and breath reads p.velocity. walkin can start earlier since it
	/// yields before doing anything.
	/// </summary>
	void OnEnable() {
		
		
		shoot = false;
		action = false;		
		runball = false;
		stoprunball = false;
		
		speed();		
		StartCoroutine("walkin");
		loadplayerconfig();
		alive();
		
		
		
	}
	
	/// <summary>
	/// Reads this player's level from clubdata, then maps levels 1 to 20 to speeddelay: +0.2 per
	/// level up to level 11 (1.0 to 3.0), +0.1 per level from 12 to 19 (3.1 to 3.8), and 4.0 at
	/// level 20. A player id outside 1 to 5 keeps the previous speedlevel, and a level outside 1 to
	/// 20 leaves speeddelay unchanged. Example: level 6 gives 2.0, so a 0.3 s running step lasts
	/// 0.15 s.
	/// </summary>
	void speed() {
		
		
		if (myplayerid == 1) {
			speedlevel = clubdata.playerspeed1;
		}
		
		if (myplayerid == 2) {
			speedlevel = clubdata.playerspeed2;
		}
		
		if (myplayerid == 3) {
			speedlevel = clubdata.playerspeed3;
		}
		
		if (myplayerid == 4) {
			speedlevel = clubdata.playerspeed4;
		}
		
		if (myplayerid == 5) {
			speedlevel = clubdata.playerspeed5;
		}
		
		if (speedlevel == 1) {
			speeddelay = 1.0f;			
		}
		
		if (speedlevel == 2) {
			speeddelay = 1.2f;			
		}
		
		if (speedlevel == 3) {
			speeddelay = 1.4f;			
		}
		
		if (speedlevel == 4) {
			speeddelay = 1.6f;			
		}
		
		if (speedlevel == 5) {
			speeddelay = 1.8f;			
		}
		
		if (speedlevel == 6) {
			speeddelay = 2.0f;			
		}
		if (speedlevel == 7) {
			speeddelay = 2.2f;			
		}
		
		if (speedlevel == 8) {
			speeddelay = 2.4f;			
		}
		
		if (speedlevel == 9) {
			speeddelay = 2.6f;			
		}
		
		if (speedlevel == 10) {
			speeddelay = 2.8f;			
		}
		
		if (speedlevel == 11) {
			speeddelay = 3.0f;			
		}
		
		if (speedlevel == 12) {
			speeddelay = 3.1f;			
		}
		
		if (speedlevel == 13) {
			speeddelay = 3.2f;			
		}
		if (speedlevel == 14) {
			speeddelay = 3.3f;			
		}
		
		if (speedlevel == 15) {
			speeddelay = 3.4f;			
		}
		
		if (speedlevel == 16) {
			speeddelay = 3.5f;			
		}
		
		if (speedlevel == 17) {
			speeddelay = 3.6f;			
		}
		
		if (speedlevel == 18) {
			speeddelay = 3.7f;			
		}
		
		if (speedlevel == 19) {
			speeddelay = 3.8f;			
		}
		
		if (speedlevel == 20) {
			speeddelay = 4.0f;			
		}
		
		
		
	}
		
	
	/// <summary>
	/// Flags are polled once per frame, so a request set by a coroutine takes effect on the next
	/// Update.
	/// </summary>
	void Update() {
		
		
		playtriggers();
		
		
	}
	
	void loadplayerconfig() {
		
		
		p = player.GetComponent<Rigidbody2D>();
		
		
		
		
		
	}	
	
	
	
	
	
	/// <summary>
	/// legs and running both tween the leg positions, so one is stopped before the other starts to
	/// keep them off the same GameObjects.
	/// </summary>
	void rest() {
		
		StopCoroutine("running");
		StartCoroutine("legs");
		
		
		
	}
	
	/// <summary>
	/// Reverse of rest: idle leg loop off, running cycle on.
	/// </summary>
	void aggro() {
		
		StopCoroutine("legs");
		StartCoroutine("running");
		
		
		
	}
	
	/// <summary>
	/// Each idle loop is stopped before it is started, so calling this again does not leave two
	/// copies of a loop running.
	/// </summary>
	void alive() {
		
		StopCoroutine("eyesanim");
		StopCoroutine("breath");
		StopCoroutine("legs");
		StopCoroutine("headidle");
		StopCoroutine("arms");
	
		StartCoroutine("eyesanim");
		StartCoroutine("breath");
		StartCoroutine("legs");
		StartCoroutine("headidle");
		StartCoroutine("arms");
		
		
	}
	
	/// <summary>
	/// Stops the idle loops and the running cycle but leaves aggroball and kickball going; stopall
	/// also ends those and runzone.
	/// </summary>
	void dead() {
		
		StopCoroutine("eyesanim");
		StopCoroutine("breath");
		StopCoroutine("legs");
		StopCoroutine("headidle");
		StopCoroutine("arms");
		StopCoroutine("running");
		
	}
	
		void stopall() {
		
		StopCoroutine("eyesanim");
		StopCoroutine("breath");
		StopCoroutine("legs");
		StopCoroutine("headidle");
		StopCoroutine("arms");
		StopCoroutine("aggroball");
		StopCoroutine("runzone");
		StopCoroutine("kickball");
		StopCoroutine("running");
		
		
	}
	
	/// <summary>
	/// Handles runball, stoprunball and shoot in that order within one frame. runball is cleared
	/// only when acted on, so if action is already true it stays pending and is retried every frame
	/// until stoprunball handling clears action.
	/// </summary>
	void playtriggers() {
		
		if (runball) {
			
			if (!action) {
				
				action = true;
					
				toon.enabled = false;
				toon.enabled = true;	
				aggro();
				StartCoroutine("aggroball");
				runball = false;
				
			}
		}
		
		// Tweening the player to its own current position over 0.1 s replaces the position tween
		// still in progress, which halts the movement; then the legs return to idle and aggroball
		// is stopped in case it is still waiting.
		if (stoprunball) {

			action = false;
			bodytrigger.enabled = true;
			toon.enabled = false;

			toon.enabled = true;
			float ap1 = player.transform.localPosition.x;
			float ap2 = player.transform.localPosition.y;
			TweenPosition.Begin (player.gameObject, 0.1f, new Vector3 (ap1, ap2, 0f));	
			player.GetComponent<TweenPosition>().ignoreTimeScale = false;
			rest();		
			StopCoroutine("aggroball");
			
			
			stoprunball = false;		
			
		}	
		
		
		// shoot is not gated by action; kickball's closing stoprunball is what clears action and
		// restores bodytrigger afterward.
		if (shoot) {		
			
			action = true;
			bodytrigger.enabled = false;
			StartCoroutine("kickball");			
			shoot = false;
				
		}		
		
		
	}
	
	/// <summary>
	/// Runs once, one second after enabling, to request the first chase.
	/// </summary>
	public IEnumerator walkin() {
			yield return new WaitForSeconds(1f);	
			
			runball = true;		
		
			StopCoroutine("walkin");
	}
	
	
	
	/// <summary>
	/// Tweens the player toward the ball's local position read once at the start, 55 units above
	/// it, over a random 1 to 2 s divided by speeddelay, then requests stoprunball; later ball
	/// moves are not followed. Example: a roll of 1.5 with speeddelay 1.4 gives a tween and wait of
	/// about 1.07 s, so the stop arrives as the tween ends.
	/// </summary>
	public IEnumerator aggroball() {
		
		float runtimer1 = Random.Range (1f, 2f);	
		
		float ballposX1 = ball.transform.localPosition.x;
		float ballposY1 = ball.transform.localPosition.y;
		TweenPosition.Begin (player.gameObject, runtimer1/speeddelay, new Vector3 (ballposX1, ballposY1+55, 0f));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		yield return new WaitForSeconds (runtimer1/speeddelay);
			
		stoprunball = true;
		StopCoroutine("aggroball");
	}
	
	/// <summary>
	/// Sets the eyes to full scale, waits 1 to 5 s, then for 1 s either squashes them to 0.75
	/// height or to zero scale; the restart sets them back to full.
	/// </summary>
	public IEnumerator eyesanim() {
		
		TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1f, 1f, 1f));	
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		float diceeyetime = Random.Range(1f, 5f);
		yield return new WaitForSeconds(diceeyetime);
		
		// Integer Random.Range excludes the upper bound, so eyedice is 0 or 1.
		int eyedice = Random.Range(0, 2);
		
		if (eyedice == 0) {
			
			TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1f, 0.75f, 1f));	
			eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		}
		
		if (eyedice == 1) {
			
			TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0f, 0f, 1f));	
			eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		}
		
		yield return new WaitForSeconds(1f);
		StopCoroutine("eyesanim");
		StartCoroutine("eyesanim");
		
	}
	
	/// <summary>
	/// Each 1 to 2 s cycle zeroes the body's velocity, snaps the body to a tilt within ±5° and
	/// eases the outfit to a scale between 0.93 and 1 over 0.3 s, with x and y rolled separately.
	/// </summary>
	public IEnumerator breath() {
		
		p.velocity = Vector2.zero;
		float dicerotationbreath = Random.Range(-5f, 5f);
		
		TweenRotation.Begin(mytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationbreath));	
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		float dicescalebreath1 = Random.Range(0.93f, 1f);
		float dicescalebreath2 = Random.Range(0.93f, 1f);
		TweenScale.Begin(outfit.gameObject, 0.3f, new Vector3(dicescalebreath1, dicescalebreath2, 1f));	
		outfit.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		
		float dicebreath = Random.Range(1f, 2f);
		yield return new WaitForSeconds(dicebreath);
		
		StopCoroutine("breath");
		StartCoroutine("breath");
	
		
	}
	/// <summary>
	/// Snaps both legs to the rest positions (2,0) and (18,4), which also clears offsets left by
	/// running or kickball, then twice gives both legs one shared random tilt within ±2° held for
	/// 0.5 to 1 s.
	/// </summary>
	public IEnumerator legs() {
		
		float dicerotationleg = Random.Range(-2f, 2f);
		
		
		
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(2f, 0f, 0f));
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(18f, 4f, 0f));
		
		TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationleg));	
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationleg));	
		
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		float dicelegstime = Random.Range(0.5f, 1f);
		yield return new WaitForSeconds(dicelegstime);
		
		
		dicerotationleg = Random.Range(-2f, 2f);
		TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationleg));	
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationleg));	
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		dicelegstime = Random.Range(0.5f, 1f);
		yield return new WaitForSeconds(dicelegstime);
		
		StopCoroutine("legs");
		StartCoroutine("legs");
		
	}
	
	/// <summary>
	/// Two poses per cycle, each rolled afresh: the front arm eases over 0.5 s toward x -8 to -5, y
	/// -6 to -3 and the back arm toward x 27 to 30, y 0 to 3, while their tilts snap to -5 to 0°
	/// and 0 to 5°. A hold of 0.5 s lets the next pose begin just as the ease finishes.
	/// </summary>
	public IEnumerator arms() {
		
		
		float frontarmpositionx = Random.Range (-8f, -5f);
		float frontarmpositiony = Random.Range (-6f, -3f);
		
		float backarmpositionx = Random.Range(27f, 30f);
		float backarmpositiony = Random.Range(0f, 3f);
		
		float dicerotationarm1 = Random.Range(-5f, 0f);
		float dicerotationarm2 = Random.Range(0f, 5f);
		
		TweenRotation.Begin(frontarm.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationarm1));	
		TweenRotation.Begin(backarm.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationarm2));	
		
		TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3 (frontarmpositionx, frontarmpositiony, 0f));	
		TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3 (backarmpositionx, backarmpositiony, 0f));
		
		frontarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
		backarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
		float dicearmstime = Random.Range(0.5f, 1f);
		yield return new WaitForSeconds(dicearmstime);
		
		
		
		frontarmpositionx = Random.Range (-8f, -5f);
		frontarmpositiony = Random.Range (-6f, -3f);
		
		backarmpositionx = Random.Range(27f, 30f);
		backarmpositiony = Random.Range(0f, 3f);
		
		dicerotationarm1 = Random.Range(-5f, 0f);
		dicerotationarm2 = Random.Range(0f, 5f);
		
		TweenRotation.Begin(frontarm.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationarm1));	
		TweenRotation.Begin(backarm.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationarm2));	
		
		TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3 (frontarmpositionx, frontarmpositiony, 0f));	
		TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3 (backarmpositionx, backarmpositiony, 0f));
		
		frontarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
		backarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
		dicearmstime = Random.Range(0.5f, 1f);
		yield return new WaitForSeconds(dicearmstime);
		
		StopCoroutine("arms");
		StartCoroutine("arms");
		
		
	}
	
	/// <summary>
	/// After a 0.1 s pause, drifts the head toward a random offset of 0 to 8 by 0 to 3 over 2 to 4
	/// s and snaps a tilt within ±5°, then waits that same duration so each drift ends before the
	/// next starts.
	/// </summary>
	public IEnumerator headidle() {
		
		yield return new WaitForSeconds(0.1f);
		
		
		float toonspeedtime = Random.Range(2f, 4f);
		float toonpositionx = Random.Range(0f, 8f);
		float toonpositiony = Random.Range(0f, 3f);
		TweenPosition.Begin(head.gameObject, toonspeedtime, new Vector3(toonpositionx, toonpositiony, 0f));	
		head.GetComponent<TweenPosition>().ignoreTimeScale = false;
		float headrotation = Random.Range(-5f, 5f);
		TweenRotation.Begin(head.gameObject, 0f, Quaternion.Euler(0f, 0f, headrotation));	
		head.GetComponent<TweenRotation>().ignoreTimeScale = false;
		yield return new WaitForSeconds(toonspeedtime);
		
		StopCoroutine("headidle");
		StartCoroutine("headidle");
		
	
	}
	
	/// <summary>
	/// One-shot turn lasting 0.3 s: flips head, eye and hair textures, swings the front hair to
	/// -20° and sets the eyes to zero scale, eases the hair back to -1° after 0.1 s, then after 0.2
	/// s more restores the eyes and clears the flips. kickball starts it at its first pose.
	/// </summary>
	public IEnumerator headturnanim() {
		
		myhead.flip = UIBasicSprite.Flip.Horizontally;
		myeyes.flip = UIBasicSprite.Flip.Horizontally;
		fronthair2.flip = UIBasicSprite.Flip.Horizontally;
		backhair2.flip = UIBasicSprite.Flip.Horizontally;
		
		
		TweenRotation.Begin(fronthair.gameObject, 0.1f, Quaternion.Euler(0f, 0f, -20f));	
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		
		
		
		
		TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0f, 0f, 1f));	
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		yield return new WaitForSeconds(0.1f);
		
		
		TweenRotation.Begin(fronthair.gameObject, 0.2f, Quaternion.Euler(0f, 0f, -1f));	
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds(0.2f);
		
		
		TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1f, 1f, 1f));	
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		myhead.flip = UIBasicSprite.Flip.Nothing;
		myeyes.flip = UIBasicSprite.Flip.Nothing;	
		fronthair2.flip = UIBasicSprite.Flip.Nothing;
		backhair2.flip = UIBasicSprite.Flip.Nothing;
		
		StopCoroutine("headturnanim");
		
	}
	
	/// <summary>
	/// Repeating turn: flipped with the hair swing, held for a random 0.1 to 1 s, then unflipped
	/// for the same time; eyes are not touched. The name is absent from the stop lists in dead and
	/// stopall, so it runs until stopped by that name.
	/// </summary>
	public IEnumerator headturnanimloop() {
		
		float headturnlooptime = Random.Range(0.1f, 1f);		
		
		myhead.flip = UIBasicSprite.Flip.Horizontally;
		myeyes.flip = UIBasicSprite.Flip.Horizontally;
		fronthair2.flip = UIBasicSprite.Flip.Horizontally;
		backhair2.flip = UIBasicSprite.Flip.Horizontally;
		
		
		TweenRotation.Begin(fronthair.gameObject, 0.1f, Quaternion.Euler(0f, 0f, -20f));	
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds(0.1f);		
				
		
		TweenRotation.Begin(fronthair.gameObject, 0.2f, Quaternion.Euler(0f, 0f, -1f));	
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		
		yield return new WaitForSeconds(headturnlooptime);
		
		
		
		
		myhead.flip = UIBasicSprite.Flip.Nothing;
		myeyes.flip = UIBasicSprite.Flip.Nothing;
		fronthair2.flip = UIBasicSprite.Flip.Nothing;
		backhair2.flip = UIBasicSprite.Flip.Nothing;
		
		yield return new WaitForSeconds(headturnlooptime);
		
		StopCoroutine("headturnanimloop");
		
		StartCoroutine("headturnanimloop");
		
	}
	
	/// <summary>
	/// First half of headturnanim on its own: leaves the textures flipped, the hair swung and the
	/// eyes at zero scale until headturnfront runs.
	/// </summary>
	public IEnumerator headturnback() {
		
		myhead.flip = UIBasicSprite.Flip.Horizontally;
		myeyes.flip = UIBasicSprite.Flip.Horizontally;
		fronthair2.flip = UIBasicSprite.Flip.Horizontally;
		backhair2.flip = UIBasicSprite.Flip.Horizontally;
		
		
		TweenRotation.Begin(fronthair.gameObject, 0.1f, Quaternion.Euler(0f, 0f, -20f));	
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		
		
		
		
		TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0f, 0f, 1f));	
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		yield return new WaitForSeconds(0.1f);
		
		
		
		StopCoroutine("headturnback");
		
	}
	
	/// <summary>
	/// Undoes headturnback: clears the flips, eases the hair to -1° over 0.1 s and restores full
	/// eye scale.
	/// </summary>
	public IEnumerator headturnfront() {
		
		myhead.flip = UIBasicSprite.Flip.Nothing;
		myeyes.flip = UIBasicSprite.Flip.Nothing;	
		fronthair2.flip = UIBasicSprite.Flip.Nothing;
		backhair2.flip = UIBasicSprite.Flip.Nothing;
		
		
		
		TweenRotation.Begin(fronthair.gameObject, 0.1f, Quaternion.Euler(0f, 0f, -1f));	
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1f, 1f, 1f));	
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds(0.1f);
		
		
		StopCoroutine("headturnfront");
		
		
	}
	
	
	
	
	
	/// <summary>
	/// One stride per cycle in two steps of 0.3 s divided by speeddelay: first the front leg goes
	/// to (2,10) with the back leg at (18,4), then the front leg to (2,0) and the back leg to
	/// (18,14). Each step re-rolls the body tilt within ±5° and plays audioClip[2] quietly, at
	/// pitch 1.5 then 1.4. Example: speeddelay 2.0 makes each step 0.15 s and a stride 0.3 s.
	/// </summary>
	public IEnumerator running() {
		
		float dicerun = Random.Range(-5f, 5f);
		
		
		TweenRotation.Begin(mytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerun));	
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		
		TweenPosition.Begin(frontleg.gameObject, 0.3f/speeddelay, new Vector3(2f, 10f, 0f));
		TweenPosition.Begin(backleg.gameObject, 0.3f/speeddelay, new Vector3(18f, 4f, 0f));
		
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
	
		// Plays through the AudioSource on this GameObject via the legacy audio property; loop is
		// off so each step sounds once.
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.pitch = 1.5f;
		audio.volume = 0.07f;
		audio.Play();
			
			
		yield return new WaitForSeconds(0.3f/speeddelay);
		
		
		
		dicerun = Random.Range(-5f, 5f);
		TweenRotation.Begin(mytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerun));	
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		
		TweenPosition.Begin(frontleg.gameObject, 0.3f/speeddelay, new Vector3(2f, 0f, 0f));	
		TweenPosition.Begin(backleg.gameObject, 0.3f/speeddelay, new Vector3(18f, 14f, 0f));
	
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.pitch = 1.4f;
		audio.volume = 0.07f;
		audio.Play();
			
		yield return new WaitForSeconds(0.3f/speeddelay);
		
		StopCoroutine("running");
		StartCoroutine("running");
	
		
	}
	
	/// <summary>
	/// Three snapped poses: the front leg at (14,-18) turned -45° with a head turn, then the body
	/// tilted 15° and the front leg at (-10,-2) turned 35°, then both legs at rest with
	/// audioClip[0]. Both waits are 0.2 s divided by speeddelay, matching the 0.4 s / speeddelay
	/// lunge of 50 units along x, so the legs reset as the lunge ends; at speeddelay 1.0 the kick
	/// takes 0.4 s.
	/// </summary>
	public IEnumerator kickball() {
		
		
		float ksX1 = player.transform.localPosition.x;
		float ksY1 = player.transform.localPosition.y;
		TweenPosition.Begin (player.gameObject, 0.4f/speeddelay, new Vector3 (ksX1+50, ksY1, 0f));	
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(14f, -18f, 0f));
		TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -45f));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(18f, 4f, 0f));
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -6f));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		StartCoroutine("headturnanim");
		
		yield return new WaitForSeconds(0.2f/speeddelay);	
		
		TweenRotation.Begin(mytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, 15f));	
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(-10f, -2f, 0f));
		TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 35f));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(19f, 5f, 0f));
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -11f));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
	
		yield return new WaitForSeconds(0.2f/speeddelay);	
		
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.1f;
		audio.volume = 0.5f;
		audio.Play();
		
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(2f, 0f, 0f));
		TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -1f));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(18f, 4f, 0f));
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 1f));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
	
		
		toon.enabled = false;
		toon.enabled = true;
		
		// The next Update halts the player where it is, clears action, re-enables bodytrigger and
		// returns the legs to idle; the 15° body tilt stays until breath's next cycle sets a new
		// one.
		stoprunball = true;
		
		StopCoroutine("kickball");
		
		
	}
	
	
	
	
	
	
	
}
