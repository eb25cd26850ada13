/*
 * Plays a looping kick-training animation for one squad member, built from separate sprite parts.
 * When enabled, it reads the member's face id from clubdata using playernr and derives a skin id
 * from that face. It then loads textures for the head, hair, eyes, limbs and outfit, and starts
 * several coroutines that each restart themselves by name. Each training cycle reads the member's
 * training id to set intensespeed, and every wait and tween duration in the file is divided by it,
 * so higher levels play faster. The training coroutine starts and stops the running, leg,
 * head-turn and ball coroutines at fixed points in each kick cycle.
 */
using UnityEngine;
using System.Collections;

public class trainingkick : MonoBehaviour {

	/// <summary>
	/// Selects which of clubdata's five per-player slots (1 to 5) supply the face and training ids.
	/// Any other value matches no branch, so playerface and trainingid keep their previous values
	/// (0 at first).
	/// </summary>
	public int playernr;
	/// <summary>
	/// Face id read in loadplayer. It picks the toon textures and, through loadplayertex, the skin.
	/// </summary>
	int playerface;
	/// <summary>
	/// Skin id 1 to 3, chosen from playerface, which picks the arm and leg textures. A face outside
	/// 1 to 60 leaves it unchanged.
	/// </summary>
	int playerskin;

	public GameObject mytoonbody;
	public GameObject head;
	public GameObject eyes;
	public GameObject outfit;
	public GameObject frontleg;
	public GameObject backleg;
	public GameObject frontarm;
	public GameObject backarm;
	public GameObject fronthair;
	public GameObject backhair;
	public GameObject ball;

	/// <summary>
	/// Flipped horizontally during headturnanim and reset to unflipped by alive and at the end of
	/// headturnanim.
	/// </summary>
	public UITexture myhead;
	public UITexture myeyes;

	/// <summary>
	/// Level 1 to 4 from trainingid. It is never reset, so an unmapped id keeps the previous level.
	/// </summary>
	int intensitylevel;
	/// <summary>
	/// Divisor for every duration. It stays 1 until intensity runs; for example, level 3 gives 2,
	/// which makes the 3 second run-up in training last 1.5 s.
	/// </summary>
	float intensespeed = 1f;

	int trainingid;


	/// <summary>
	/// loadplayer must run before alive so the textures are in place before any tween starts moving
	/// the parts.
	/// </summary>
	void OnEnable () {
		loadplayer();
		alive();
	}

	/// <summary>
	/// Snaps the pose to neutral with zero-duration tweens (unflipped head, full-size eyes, legs at
	/// rest), then starts the four top-level loops.
	/// </summary>
	void alive () {
		myhead.flip = UIBasicSprite.Flip.Nothing;
		myeyes.flip = UIBasicSprite.Flip.Nothing;
		TweenRotation.Begin(fronthair.gameObject, 0f, Quaternion.Euler(0,0,-1));
		TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1,1,1));
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(2,-1,0));
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(18,4,0));
		TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0,0,0));
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0,0,-1));

		// training is started first: StartCoroutine runs it up to its first yield, so intensity
		// has already set intensespeed before breath, headidle and arms compute their first
		// durations.
		StartCoroutine("training");
		StartCoroutine("breath");
		StartCoroutine("headidle");
		StartCoroutine("arms");
	}

	/// <summary>
	/// Maps the training id to a level through independent ifs: ids 1 to 4 and 20 give level 1, 5
	/// to 8 and 21 give 2, 9 to 12 and 22 give 3, 15 to 18 and 23 give 4. Ids such as 13, 14 or 19
	/// match nothing. The level then maps to a speed of 1, 1.5, 2 or 3.
	/// </summary>
	void intensity () {
		
		if (playernr == 1) {
			trainingid = clubdata.playertrain1;
		}
		
		if (playernr == 2) {
			trainingid = clubdata.playertrain2;
		}
		
		if (playernr == 3) {
			trainingid = clubdata.playertrain3;
		}
		
		if (playernr == 4) {
			trainingid = clubdata.playertrain4;
		}
		
		if (playernr == 5) {
			trainingid = clubdata.playertrain5;
		}

		//LEVEL 1
		if (trainingid == 1) {
			intensitylevel = 1;
		}
		
		if (trainingid == 2) {
			intensitylevel = 1;
		}

		if (trainingid == 3) {
			intensitylevel = 1;
		}

		if (trainingid == 4) {
			intensitylevel = 1;
		}

		if (trainingid == 20) {
			intensitylevel = 1;
		}

		//LEVEL 2
		if (trainingid == 5) {
			intensitylevel = 2;
		}
		
		if (trainingid == 6) {
			intensitylevel = 2;
		}

		if (trainingid == 7) {
			intensitylevel = 2;
		}

		if (trainingid == 8) {
			intensitylevel = 2;
		}

		if (trainingid == 21) {
			intensitylevel = 2;
		}

		//LEVEL 3
		if (trainingid == 9) {
			intensitylevel = 3;
		}
		
		if (trainingid == 10) {
			intensitylevel = 3;
		}

		if (trainingid == 11) {
			intensitylevel = 3;
		}

		if (trainingid == 12) {
			intensitylevel = 3;
		}

		if (trainingid == 22) {
			intensitylevel = 3;
		}

		//LEVEL 4
		if (trainingid == 15) {
			intensitylevel = 4;
		}
		
		if (trainingid == 16) {
			intensitylevel = 4;
		}

		if (trainingid == 17) {
			intensitylevel = 4;
		}

		if (trainingid == 18) {
			intensitylevel = 4;
		}

		if (trainingid == 23) {
			intensitylevel = 4;
		}

		if (intensitylevel == 1) {
			intensespeed = 1f;
		}

		if (intensitylevel == 2) {
			intensespeed = 1.5f;
		}

		if (intensitylevel == 3) {
			intensespeed = 2f;
		}

		if (intensitylevel == 4) {
			intensespeed = 3f;
		}
	}

	/// <summary>
	/// One kick cycle. At speed 1 it lasts 3 + 0.5 + 0.1 + 0.1 + 0.2 + 1 = 4.9 s; at speed 3 about
	/// 1.63 s. Because intensity is re-read at the start of every cycle, a changed training id in
	/// clubdata takes effect on the next kick.
	/// </summary>
	public IEnumerator training () {
		intensity();

		// The ball stays hidden while the run-up loop plays.
		ball.SetActive(false);

		StartCoroutine("running");
		yield return new WaitForSeconds(3/intensespeed);

		ball.SetActive(true);
		// The ball snaps to (80,-61), then slides to (13.5,-63) over 0.6/speed seconds while
		// rocking. The wait is only 0.5/speed, so the kick pose begins just before the ball
		// arrives.
		TweenPosition.Begin(ball.gameObject, 0f, new Vector3(80,-61,0));
		TweenPosition.Begin(ball.gameObject, 0.6f/intensespeed, new Vector3(13.5f,-63,0));
		StartCoroutine("ballrotateagainst");
		yield return new WaitForSeconds (0.5f/intensespeed);
	
		// running is stopped first; otherwise its leg tweens would keep overriding the fixed kick
		// poses set below.
		StopCoroutine("running");
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(14,-18,0));
		TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0,0,-45));
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(18,4,0));
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0,0,-6));
		StartCoroutine("headturnanim");
		yield return new WaitForSeconds(0.1f/intensespeed);
		
		// Contact frame: the body tilts 5 degrees and the front leg swings forward. ballrotateaway
		// replaces the slower spin, ballshoot squashes the ball, and the ball flies to (80,-16)
		// over 0.3/speed seconds.
		TweenRotation.Begin(mytoonbody.gameObject, 0f, Quaternion.Euler(0,0,5));
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(-10,-2,0));
		TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0,0,35));
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(19,5,0));
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0,0,-11));
		StartCoroutine("ballrotateaway");
		StartCoroutine("ballshoot");
		TweenPosition.Begin(ball.gameObject, 0.3f/intensespeed, new Vector3(80,-16,0));
		yield return new WaitForSeconds(0.1f/intensespeed);
		
		// The legs return to rest, and the small random leg sway starts for the wait before the
		// next run-up.
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(2,0,0));
		TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0,0,-1));
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(18,4,0));
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0,0,1));
		StartCoroutine("legs");
		yield return new WaitForSeconds(0.2f/intensespeed);
		
		// The ball is hidden 0.3/speed seconds after contact, before its flight tween would reach
		// its end.
		ball.SetActive(false);
		
		yield return new WaitForSeconds(1f/intensespeed);
		
		// Restarts the cycle by name. The new instance runs intensity again and hides the ball
		// immediately.
		StopCoroutine("training");
		StartCoroutine("training");
	}

	/// <summary>
	/// Rocks the ball from 1 to -1 degree over 1/speed seconds and repeats. It first stops
	/// ballrotateaway so that only one spin loop drives the ball's rotation.
	/// </summary>
	public IEnumerator ballrotateagainst () {
		StopCoroutine ("ballrotateaway");
		TweenRotation.Begin(ball.gameObject, 0f, Quaternion.Euler(0,0,1));
		TweenRotation.Begin(ball.gameObject, 1f/intensespeed, Quaternion.Euler(0,0,-1));
		yield return new WaitForSeconds(1f/intensespeed);
		
		StartCoroutine ("ballrotateagainst");
	}

	/// <summary>
	/// The kick-time spin: direction reversed and twice as fast (0.5/speed). It loops until the
	/// next cycle's ballrotateagainst stops it.
	/// </summary>
	public IEnumerator ballrotateaway () {
		StopCoroutine ("ballrotateagainst");
		TweenRotation.Begin(ball.gameObject, 0f, Quaternion.Euler(0,0,-1));
		TweenRotation.Begin(ball.gameObject, 0.5f/intensespeed, Quaternion.Euler(0,0,1));
		yield return new WaitForSeconds(0.5f/intensespeed);
		
		StartCoroutine ("ballrotateaway");
	}

	/// <summary>
	/// Five steps of 0.2/speed seconds alternate the ball's y scale between 0.8 and 1, taking
	/// 1/speed seconds in total. The ball then snaps back to full scale.
	/// </summary>
	public IEnumerator ballshoot () {
		TweenScale.Begin(ball.gameObject, 0.2f/intensespeed, new Vector3(1,0.8f,1));
		yield return new WaitForSeconds(0.2f/intensespeed);
		TweenScale.Begin(ball.gameObject, 0.2f/intensespeed, new Vector3(1,1,1));
		yield return new WaitForSeconds(0.2f/intensespeed);
		TweenScale.Begin(ball.gameObject, 0.2f/intensespeed, new Vector3(1,0.8f,1));
		yield return new WaitForSeconds(0.2f/intensespeed);
		TweenScale.Begin(ball.gameObject, 0.2f/intensespeed, new Vector3(1,1,1));
		yield return new WaitForSeconds(0.2f/intensespeed);
		TweenScale.Begin(ball.gameObject, 0.2f/intensespeed, new Vector3(1,0.8f,1));
		yield return new WaitForSeconds(0.2f/intensespeed);

		TweenScale.Begin(ball.gameObject, 0f, new Vector3(1,1,1));
		StopCoroutine("ballshoot");
	}

	/// <summary>
	/// Played once per kick: it mirrors the head and eyes, hides the eyes by scaling them to zero,
	/// and swings the front hair to -20 degrees and back over 0.3/speed seconds. Finally it
	/// restores the unflipped, full-size state that alive also sets.
	/// </summary>
	public IEnumerator headturnanim () {
		myhead.flip = UIBasicSprite.Flip.Horizontally;
		myeyes.flip = UIBasicSprite.Flip.Horizontally;
		TweenRotation.Begin(fronthair.gameObject, 0.1f/intensespeed, Quaternion.Euler(0,0,-20));
		TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0,0,1));

		yield return new WaitForSeconds(0.1f/intensespeed);
		TweenRotation.Begin(fronthair.gameObject, 0.2f/intensespeed, Quaternion.Euler(0,0,-1));

		yield return new WaitForSeconds(0.2f/intensespeed);
		TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1,1,1));
		myhead.flip = UIBasicSprite.Flip.Nothing;
		myeyes.flip = UIBasicSprite.Flip.Nothing;

		StopCoroutine("headturnanim");
	}

	/// <summary>
	/// Every 1 to 2 s (divided by speed), sets a random body tilt within ±3 degrees and eases the
	/// outfit to a random scale of 0.93 to 1 on each axis. running and the contact frame also set
	/// the body tilt, and whichever writes last wins.
	/// </summary>
	public IEnumerator breath () {
		float dicerotationbreath = Random.Range(-3f, 3f);
		TweenRotation.Begin(mytoonbody.gameObject, 0f, Quaternion.Euler(0,0,dicerotationbreath));
		
		float dicescalebreath1 = Random.Range(0.93f, 1f);
		float dicescalebreath2 = Random.Range(0.93f, 1f);
		TweenScale.Begin(outfit.gameObject, 0.3f/intensespeed, new Vector3 (dicescalebreath1, dicescalebreath2, 1));
		
		float dicebreath = Random.Range(1f, 2f);
		yield return new WaitForSeconds(dicebreath/intensespeed);
		
		StopCoroutine("breath");
		StartCoroutine("breath");
	}

	/// <summary>
	/// Alternates two leg poses every 0.2/speed seconds and picks a new random body tilt within ±5
	/// degrees for each half-step. It loops until training stops it at the kick.
	/// </summary>
	public IEnumerator running () {
		float dicerun = Random.Range(-5f, 5f);
		TweenRotation.Begin(mytoonbody.gameObject, 0f, Quaternion.Euler(0,0,dicerun));
		TweenPosition.Begin(frontleg.gameObject, 0.2f/intensespeed, new Vector3(2,10,0));
		TweenPosition.Begin(backleg.gameObject, 0.2f/intensespeed, new Vector3(18,4,0));
		yield return new WaitForSeconds(0.2f/intensespeed);
		
		dicerun = Random.Range(-5f, 5f);
		TweenRotation.Begin(mytoonbody.gameObject, 0f, Quaternion.Euler(0,0,dicerun));
		TweenPosition.Begin(frontleg.gameObject, 0.2f/intensespeed, new Vector3(2,0,0));
		TweenPosition.Begin(backleg.gameObject, 0.2f/intensespeed, new Vector3(18,14,0));
		yield return new WaitForSeconds(0.2f/intensespeed);
		
		StopCoroutine("running");
		StartCoroutine("running");
	}

	/// <summary>
	/// Tilts both legs by one shared random angle within ±2 degrees, holding each pose 0.5 to 1.5 s
	/// divided by speed.
	/// </summary>
	public IEnumerator legs () {
		float dicerotationleg = Random.Range(-2f, 2f);
		TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0,0,dicerotationleg));
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0,0,dicerotationleg));
		float dicelegstime = Random.Range(0.5f, 1.5f);
		yield return new WaitForSeconds(dicelegstime/intensespeed);
		
		dicerotationleg = Random.Range(-2f, 2f);
		TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0,0,dicerotationleg));
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0,0,dicerotationleg));
		dicelegstime = Random.Range(0.5f, 1.5f);
		yield return new WaitForSeconds(dicelegstime/intensespeed);
		
		StopCoroutine("legs");
		StartCoroutine("legs");
	}

	/// <summary>
	/// After a 0.1/speed delay, drifts the head to a random offset (x 0 to 8, y 0 to 3) over 2 to 4
	/// s divided by speed. It also snaps the head to a random rotation within ±5 degrees. It waits
	/// for the full drift time, so each move finishes before the next begins.
	/// </summary>
	public IEnumerator headidle () {
		yield return new WaitForSeconds(0.1f/intensespeed);
		
		float toonspeedtime = Random.Range(2f, 4f);
		
		float toonpositionx = Random.Range(0f, 8f);
		float toonpositiony = Random.Range(0f, 3f);
		TweenPosition.Begin(head.gameObject, toonspeedtime/intensespeed, new Vector3(toonpositionx, toonpositiony, 0));
		
		float headrotation = Random.Range(-5f, 5f);
		TweenRotation.Begin(head.gameObject, 0f, Quaternion.Euler(0,0,headrotation));
		
		yield return new WaitForSeconds(toonspeedtime/intensespeed);
		
		StopCoroutine("headidle");
		StartCoroutine("headidle");
	}

	/// <summary>
	/// Each pass sets two random arm poses. The front arm goes to x -8 to -5, y -6 to -3, rotated
	/// -5 to 0 degrees; the back arm goes to x 27 to 30, y 0 to 3, rotated 0 to 5 degrees. Each
	/// move takes 0.5/speed seconds and is held for 0.5 to 1.5 s divided by speed.
	/// </summary>
	public IEnumerator arms () {
		float frontarmpositionx = Random.Range(-8f, -5f);
		float frontarmpositiony = Random.Range(-6f, -3f);
		float backarmpositionx = Random.Range(27f, 30f);
		float backarmpositiony = Random.Range(0f, 3f);
		float dicerotationarm1 = Random.Range(-5f, 0f);
		float dicerotationarm2 = Random.Range(0f, 5f);
		TweenRotation.Begin(frontarm.gameObject, 0f, Quaternion.Euler(0,0,dicerotationarm1));
		TweenRotation.Begin(backarm.gameObject, 0f, Quaternion.Euler(0,0,dicerotationarm2));
		TweenPosition.Begin(frontarm.gameObject, 0.5f/intensespeed, new Vector3(frontarmpositionx,frontarmpositiony,0));
		TweenPosition.Begin(backarm.gameObject, 0.5f/intensespeed, new Vector3(backarmpositionx,backarmpositiony,0));
		float dicearmstime = Random.Range(0.5f, 1.5f);
		yield return new WaitForSeconds(dicearmstime/intensespeed);
		
		
		frontarmpositionx = Random.Range(-8f, -5f);
		frontarmpositiony = Random.Range(-6f, -3f);
		backarmpositionx = Random.Range(27f, 30f);
		backarmpositiony = Random.Range(0f, 3f);
		dicerotationarm1 = Random.Range(-5f, 0f);
		dicerotationarm2 = Random.Range(0f, 5f);
		TweenRotation.Begin(frontarm.gameObject, 0f, Quaternion.Euler(0,0,dicerotationarm1));
		TweenRotation.Begin(backarm.gameObject, 0f, Quaternion.Euler(0,0,dicerotationarm2));
		TweenPosition.Begin(frontarm.gameObject, 0.5f/intensespeed, new Vector3(frontarmpositionx,frontarmpositiony,0));
		TweenPosition.Begin(backarm.gameObject, 0.5f/intensespeed, new Vector3(backarmpositionx,backarmpositiony,0));
		dicearmstime = Random.Range(0.5f, 1.5f);
		yield return new WaitForSeconds(dicearmstime/intensespeed);
		
		StopCoroutine("arms");
		StartCoroutine("arms");
	}

	/// <summary>
	/// Texture paths are built from the ids: face 7 gives "toons/toon7/head7", and skin 1 gives
	/// "arms/arm1". The front and back hair share one texture, as do both arms and both legs. A
	/// path that Resources.Load cannot find yields null, which leaves the part without a texture.
	/// </summary>
	void loadplayer () {
		if (playernr == 1) {
			playerface = clubdata.playertoon1;
		}
		
		if (playernr == 2) {
			playerface = clubdata.playertoon2;
		}

		if (playernr == 3) {
			playerface = clubdata.playertoon3;
		}

		if (playernr == 4) {
			playerface = clubdata.playertoon4;
		}
		
		if (playernr == 5) {
			playerface = clubdata.playertoon5;
		}
		
		// Must come after playerface is set and before the arm and leg loads, which read
		// playerskin.
		loadplayertex();
		
		head.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
		fronthair.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		backhair.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		eyes.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
		frontarm.GetComponent<UITexture>().mainTexture = Resources.Load ("arms/arm" + playerskin, typeof(Texture)) as Texture;
		backarm.GetComponent<UITexture>().mainTexture = Resources.Load ("arms/arm" + playerskin, typeof(Texture)) as Texture;
		frontleg.GetComponent<UITexture>().mainTexture = Resources.Load ("legs/leg" + playerskin, typeof(Texture)) as Texture;
		backleg.GetComponent<UITexture>().mainTexture = Resources.Load ("legs/leg" + playerskin, typeof(Texture)) as Texture;
		// The outfit follows clubdata.clubflag, not the player, so every member shows the same
		// club outfit.
		outfit.GetComponent<UITexture>().mainTexture = Resources.Load ("outfits/outfit" + clubdata.clubflag, typeof(Texture)) as Texture;
	}

	/// <summary>
	/// For faces 1 to 60, the skin cycles 1, 3, 2: a face with remainder 1 mod 3 gets skin 1,
	/// remainder 2 gets 3, and remainder 0 gets 2. For example, face 14 leaves remainder 2, which
	/// gives skin 3.
	/// </summary>
	void loadplayertex () {
		
		if (playerface == 1) {
			playerskin = 1;
		}
		if (playerface == 2) {
			playerskin = 3;
		}
		if (playerface == 3) {
			playerskin = 2;
		}
		if (playerface == 4) {
			playerskin = 1;
		}
		if (playerface == 5) {
			playerskin = 3;
		}
		if (playerface == 6) {
			playerskin = 2;
		}
		if (playerface == 7) {
			playerskin = 1;
		}
		if (playerface == 8) {
			playerskin = 3;
		}
		if (playerface == 9) {
			playerskin = 2;
		}
		if (playerface == 10) {
			playerskin = 1;
		}
		if (playerface == 11) {
			playerskin = 3;
		}
		if (playerface == 12) {
			playerskin = 2;
		}
		if (playerface == 13) {
			playerskin = 1;
		}
		if (playerface == 14) {
			playerskin = 3;
		}
		if (playerface == 15) {
			playerskin = 2;
		}
		if (playerface == 16) {
			playerskin = 1;
		}
		if (playerface == 17) {
			playerskin = 3;
		}
		if (playerface == 18) {
			playerskin = 2;
		}
		if (playerface == 19) {
			playerskin = 1;
		}
		if (playerface == 20) {
			playerskin = 3;
		}
		if (playerface == 21) {
			playerskin = 2;
		}
		if (playerface == 22) {
			playerskin = 1;
		}
		if (playerface == 23) {
			playerskin = 3;
		}
		if (playerface == 24) {
			playerskin = 2;
		}
		if (playerface == 25) {
			playerskin = 1;
		}
		if (playerface == 26) {
			playerskin = 3;
		}
		if (playerface == 27) {
			playerskin = 2;
		}
		if (playerface == 28) {
			playerskin = 1;
		}
		if (playerface == 29) {
			playerskin = 3;
		}
		if (playerface == 30) {
			playerskin = 2;
		}
		if (playerface == 31) {
			playerskin = 1;
		}
		if (playerface == 32) {
			playerskin = 3;
		}
		if (playerface == 33) {
			playerskin = 2;
		}
		if (playerface == 34) {
			playerskin = 1;
		}
		if (playerface == 35) {
			playerskin = 3;
		}
		if (playerface == 36) {
			playerskin = 2;
		}
		if (playerface == 37) {
			playerskin = 1;
		}
		if (playerface == 38) {
			playerskin = 3;
		}
		if (playerface == 39) {
			playerskin = 2;
		}
		if (playerface == 40) {
			playerskin = 1;
		}
		if (playerface == 41) {
			playerskin = 3;
		}
		if (playerface == 42) {
			playerskin = 2;
		}
		if (playerface == 43) {
			playerskin = 1;
		}
		if (playerface == 44) {
			playerskin = 3;
		}
		if (playerface == 45) {
			playerskin = 2;
		}
		if (playerface == 46) {
			playerskin = 1;
		}
		if (playerface == 47) {
			playerskin = 3;
		}
		if (playerface == 48) {
			playerskin = 2;
		}
		if (playerface == 49) {
			playerskin = 1;
		}
		if (playerface == 50) {
			playerskin = 3;
		}
		if (playerface == 51) {
			playerskin = 2;
		}
		if (playerface == 52) {
			playerskin = 1;
		}
		if (playerface == 53) {
			playerskin = 3;
		}
		if (playerface == 54) {
			playerskin = 2;
		}
		if (playerface == 55) {
			playerskin = 1;
		}
		if (playerface == 56) {
			playerskin = 3;
		}
		if (playerface == 57) {
			playerskin = 2;
		}
		if (playerface == 58) {
			playerskin = 1;
		}
		if (playerface == 59) {
			playerskin = 3;
		}
		if (playerface == 60) {
			playerskin = 2;
		}
	}
}
