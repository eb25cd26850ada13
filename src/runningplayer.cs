/*
 * Animates a cartoon player running across the screen and sets how fast the whole rig moves.
 * OnEnable first reads the player's speed level into speeddelay, then starts six coroutines that
 * drive the body, eyes, outfit, legs, head and arms through NGUI tweens. Every duration and wait
 * is divided by speeddelay, so a higher speed level makes all motion faster. Most coroutines end
 * by starting themselves again by name, so each pass picks new random values and reads speeddelay
 * again. breath and running both write the body's rotation, and eyesanim and headturnanim both
 * write the eyes' scale, so whichever runs last wins.
 */
using UnityEngine;
using System.Collections;

public class runningplayer : MonoBehaviour {

	/// <summary>
	/// Picks the speed slot in speed() and the start point and run time in play(); only 1 to 5 are
	/// handled.
	/// </summary>
	public int playernr;
	private int playerface, playerskin;

	public GameObject mytoonbody, head, eyes, fronthair, backhair, outfit, frontleg, backleg, frontarm, backarm;

	public UITexture myhead, myeyes;

	/// <summary>
	/// Only element 0 is played, once per step in running(); the array needs at least one clip.
	/// </summary>
	public AudioClip[] audioClip;

	/// <summary>
	/// Divisor for every tween time and wait; set by speed() from speedlevel.
	/// </summary>
	private float speeddelay;
	private int speedlevel;

	/// <summary>
	/// speed() must run before the coroutines start, because each of them divides by speeddelay on
	/// its first pass.
	/// </summary>
	void OnEnable () {

		speed();

		StartCoroutine("play");
		StartCoroutine("eyesanim");
		StartCoroutine("breath");
		StartCoroutine("running");
		StartCoroutine("headidle");
		StartCoroutine("arms");

	}

	/// <summary>
	/// Maps playernr to a club speed level, then the level to a divisor. Levels 1 to 11 step by 0.2
	/// from 1.0 to 3.0, levels 12 to 19 step by 0.1, and level 20 jumps to 4.0. A playernr outside
	/// 1 to 5 leaves speedlevel as it was, and a level outside 1 to 20 leaves speeddelay as it was.
	/// </summary>
	void speed () {
		
		if (playernr == 1) {
			speedlevel = clubdata.playerspeed1;
		}
		if (playernr == 2) {
			speedlevel = clubdata.playerspeed2;
		}
		if (playernr == 3) {
			speedlevel = clubdata.playerspeed3;
		}
		if (playernr == 4) {
			speedlevel = clubdata.playerspeed4;
		}
		if (playernr == 5) {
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
	/// Shows every body part at full alpha, places the body at its start x and tweens it to x 728.
	/// Higher player numbers start further left and get 0.5 s more base time. For example, player 1
	/// at level 6 covers 1456 units in 10 / 2.0 = 5 s, and player 5 at level 1 covers 1939 units in
	/// 12 s.
	/// </summary>
	public IEnumerator play () {
		
		TweenAlpha.Begin(head.gameObject, 0, 1);
		TweenAlpha.Begin(eyes.gameObject, 0, 1);
		TweenAlpha.Begin(fronthair.gameObject, 0, 1);
		TweenAlpha.Begin(backhair.gameObject, 0, 1);
		TweenAlpha.Begin(outfit.gameObject, 0, 1);
		TweenAlpha.Begin(frontleg.gameObject, 0, 1);
		TweenAlpha.Begin(backleg.gameObject, 0, 1);
		TweenAlpha.Begin(frontarm.gameObject, 0, 1);
		TweenAlpha.Begin(backarm.gameObject, 0, 1);

		if (playernr == 1) {
			TweenPosition.Begin(mytoonbody.gameObject, 0, new Vector3 (-728, 0, -50));
			TweenPosition.Begin(mytoonbody.gameObject, 10.0f / speeddelay, new Vector3 (728, 0, -50));
		}
		if (playernr == 2) {
			TweenPosition.Begin(mytoonbody.gameObject, 0, new Vector3 (-846, 0, -50));
			TweenPosition.Begin(mytoonbody.gameObject, 10.5f / speeddelay, new Vector3 (728, 0, -50));
		}
		if (playernr == 3) {
			TweenPosition.Begin(mytoonbody.gameObject, 0, new Vector3 (-969, 0, -50));
			TweenPosition.Begin(mytoonbody.gameObject, 11.0f / speeddelay, new Vector3 (728, 0, -50));
		}
		if (playernr == 4) {
			TweenPosition.Begin(mytoonbody.gameObject, 0, new Vector3 (-1091, 0, -50));
			TweenPosition.Begin(mytoonbody.gameObject, 11.5f / speeddelay, new Vector3 (728, 0, -50));
		}
		if (playernr == 5) {
			TweenPosition.Begin(mytoonbody.gameObject, 0, new Vector3 (-1211, 0, -50));
			TweenPosition.Begin(mytoonbody.gameObject, 12.0f / speeddelay, new Vector3 (728, 0, -50));
		}

		yield return new WaitForSeconds (3);
		StopCoroutine("play");
	}

	/// <summary>
	/// Resets the eyes to full size and waits 1 to 5 s. It then squints (y 0.75) or closes (scale
	/// 0) with even odds, since the integer Random.Range excludes its upper bound.
	/// </summary>
	public IEnumerator eyesanim () {

		TweenScale.Begin(eyes.gameObject, 0, new Vector3(1,1,1));
		float diceeyetime = Random.Range(1.0f, 5.0f);
		yield return new WaitForSeconds (diceeyetime / speeddelay);
		int eyedice = Random.Range(0,2);
		if (eyedice == 0) {
			TweenScale.Begin(eyes.gameObject, 0, new Vector3(1,0.75f,1));
		}
		if (eyedice == 1) {
			TweenScale.Begin(eyes.gameObject, 0, new Vector3(0,0,1));
		}
		yield return new WaitForSeconds (1.0f / speeddelay);
		StopCoroutine("eyesanim");
		StartCoroutine("eyesanim");

	}

	/// <summary>
	/// Tilts the body up to 5 degrees either way at once and tweens the outfit toward a random
	/// squash of 0.93 to 1.0 on each axis. The next pass starts after 1 to 2 s, scaled.
	/// </summary>
	public IEnumerator breath () {

		float dicerotationbreath = Random.Range(-5.0f, 5.0f);
		TweenRotation.Begin(mytoonbody.gameObject, 0, Quaternion.Euler(0,0,dicerotationbreath));

		float dicescalebreath1 = Random.Range(0.93f, 1.0f);
		float dicescalebreath2 = Random.Range(0.93f, 1.0f);
		TweenScale.Begin(outfit.gameObject, 0.3f / speeddelay, new Vector3(dicescalebreath1,dicescalebreath2,1));
		float dicebreath = Random.Range(1.0f, 2.0f);
		yield return new WaitForSeconds (dicebreath / speeddelay);
		StopCoroutine("breath");
		StartCoroutine("breath");

	}

	/// <summary>
	/// Takes two steps per pass. The legs swap heights (front y 10 then 0, back y 4 then 14), the
	/// body gets a new random tilt, and a footstep sound plays on each step. At level 1 a full
	/// cycle lasts 0.4 s.
	/// </summary>
	public IEnumerator running () {

		float dicerun = Random.Range(-5.0f, 5.0f);
		TweenRotation.Begin(mytoonbody.gameObject, 0, Quaternion.Euler(0,0,dicerun));
		TweenPosition.Begin(frontleg.gameObject, 0.2f / speeddelay, new Vector3 (2, 10, 0));
		TweenPosition.Begin(backleg.gameObject, 0.2f / speeddelay, new Vector3 (18, 4, 0));

		// Uses the component's AudioSource; restarting it each step cuts off the previous
		// footstep.
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.5f;
		audio.volume = 0.2f;
		audio.Play();
		
		yield return new WaitForSeconds (0.2f / speeddelay);

		dicerun = Random.Range(-5.0f, 5.0f);
		TweenRotation.Begin(mytoonbody.gameObject, 0, Quaternion.Euler(0,0,dicerun));
		TweenPosition.Begin(frontleg.gameObject, 0.2f / speeddelay, new Vector3 (2, 0, 0));
		TweenPosition.Begin(backleg.gameObject, 0.2f / speeddelay, new Vector3 (18, 14, 0));

		audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.5f;
		audio.volume = 0.2f;
		audio.Play();
		
		yield return new WaitForSeconds (0.2f / speeddelay);
		
		StopCoroutine("running");
		StartCoroutine("running");

	}

	/// <summary>
	/// Drifts the head toward a random offset over 2 to 4 s, scaled, and tilts it at once. The wait
	/// before the next pass equals the tween time, so a new target is picked as the old drift ends.
	/// </summary>
	public IEnumerator headidle () {

		yield return new WaitForSeconds (0.1f / speeddelay);

		float toonspeedtime = Random.Range(2.0f, 4.0f);

		float toonpositionx = Random.Range(0.0f, 8.0f);
		float toonpositiony = Random.Range(0.0f, 3.0f);
		TweenPosition.Begin(head.gameObject, toonspeedtime / speeddelay, new Vector3 (toonpositionx, toonpositiony, 0));
		float headrotation = Random.Range(-5.0f, 5.0f);
		TweenRotation.Begin(head.gameObject, 0, Quaternion.Euler(0,0,headrotation));

		// Draws 0, 1 or 2, so a head turn starts on about one pass in three.
		int headdice = Random.Range(0,3);
		if (headdice == 0) {
			StartCoroutine("headturnanim");
		}

		if (headdice == 1) {
		}

		if (headdice == 2) {
		}

		yield return new WaitForSeconds (toonspeedtime / speeddelay);
		StopCoroutine("headidle");
		StartCoroutine("headidle");
	}

	/// <summary>
	/// Mirrors the head and eyes textures, hides the eyes and swings the front hair to -20 degrees,
	/// then settles the hair at -1 and restores the eyes. It takes 0.3 s scaled, shorter than the
	/// 2.1 s minimum of a headidle pass, so one turn ends before the next can start.
	/// </summary>
	public IEnumerator headturnanim () {

		myhead.flip = UIBasicSprite.Flip.Horizontally;
		myeyes.flip = UIBasicSprite.Flip.Horizontally;
		TweenRotation.Begin(fronthair.gameObject, 0.1f / speeddelay, Quaternion.Euler(0,0,-20));
		TweenScale.Begin(eyes.gameObject, 0, new Vector3(0,0,1));
		yield return new WaitForSeconds (0.1f / speeddelay);
		TweenRotation.Begin(fronthair.gameObject, 0.2f / speeddelay, Quaternion.Euler(0,0,-1));
		yield return new WaitForSeconds (0.2f / speeddelay);
		// Sets the eyes back to full size, which can cut short a blink that eyesanim began.
		TweenScale.Begin(eyes.gameObject, 0, new Vector3(1,1,1));
		myhead.flip = UIBasicSprite.Flip.Nothing;
		myeyes.flip = UIBasicSprite.Flip.Nothing;

		StopCoroutine("headturnanim");
	}

	/// <summary>
	/// Swings both arms in two half-cycles of 0.5 s scaled. Rotations go to -1/+1 and then -4/+4
	/// degrees, and the positions are drawn fresh each half from fixed ranges around each arm's
	/// rest point.
	/// </summary>
	public IEnumerator arms () {

		float frontarmpositionx = Random.Range(-8.0f, -5.0f);
		float frontarmpositiony = Random.Range(-6.0f, -3.0f);
		float backarmpositionx = Random.Range(27.0f, 30.0f);
		float backarmpositiony = Random.Range(0.0f, 3.0f);
		TweenRotation.Begin(frontarm.gameObject, 0, Quaternion.Euler(0,0,-1));
		TweenRotation.Begin(backarm.gameObject, 0, Quaternion.Euler(0,0,1));
		TweenPosition.Begin(frontarm.gameObject, 0.5f / speeddelay, new Vector3 (frontarmpositionx, frontarmpositiony, 0));
		TweenPosition.Begin(backarm.gameObject, 0.5f / speeddelay, new Vector3 (backarmpositionx, backarmpositiony, 0));

		yield return new WaitForSeconds (0.5f / speeddelay);

		frontarmpositionx = Random.Range(-8.0f, -5.0f);
		frontarmpositiony = Random.Range(-6.0f, -3.0f);
		backarmpositionx = Random.Range(27.0f, 30.0f);
		backarmpositiony = Random.Range(0.0f, 3.0f);
		TweenRotation.Begin(frontarm.gameObject, 0, Quaternion.Euler(0,0,-4));
		TweenRotation.Begin(backarm.gameObject, 0, Quaternion.Euler(0,0,4));
		TweenPosition.Begin(frontarm.gameObject, 0.5f / speeddelay, new Vector3 (frontarmpositionx, frontarmpositiony, 0));
		TweenPosition.Begin(backarm.gameObject, 0.5f / speeddelay, new Vector3 (backarmpositionx, backarmpositiony, 0));

		yield return new WaitForSeconds (0.5f / speeddelay);

		StopCoroutine("arms");
		StartCoroutine("arms");
	}
}
