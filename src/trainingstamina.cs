/*
 * Animates a player figure on a training screen. Its textures and its animation speed come from
 * static clubdata values for the slot chosen by playernr. OnEnable loads the textures, then
 * computes intensespeed, then starts five looping coroutines. Each loop ends by starting itself
 * again by name, so it repeats until the object is disabled. Wait times and most tween durations
 * are divided by the shared intensespeed, so a factor of 3 runs them three times faster. Because
 * running recalculates intensity at the start of every cycle, a changed training id reaches the
 * other loops the next time they read intensespeed.
 */
using UnityEngine;
using System.Collections;

public class trainingstamina : MonoBehaviour {

	/// <summary>
	/// Slot number 1 to 5 used to read clubdata; any other value leaves playerface and trainingid
	/// unchanged, which is 0 on the first enable.
	/// </summary>
	public int playernr;


	/// <summary>
	/// Toon number read from clubdata; it names the head, hair and eye texture folders and decides
	/// playerskin.
	/// </summary>
	private int playerface;
	/// <summary>
	/// Skin number 1, 2 or 3 set by loadplayertex from playerface; it picks the arm and leg
	/// textures.
	/// </summary>
	private int playerskin;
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
	/// <summary>
	/// Sprite whose flip is set by headturnanim, together with myeyes, to mirror the face for a
	/// head turn.
	/// </summary>
	public UITexture myhead;
	public UITexture myeyes;

	/// <summary>
	/// Level 1 to 4 set by intensity from trainingid; it stays 0 until a listed id is seen.
	/// </summary>
	private int intensitylevel;
	/// <summary>
	/// Divisor for waits and tween times, for example at 1.5 a 0.2 s leg step takes about 0.133 s.
	/// </summary>
	private float intensespeed = 1f;
	private int trainingid;

	/// <summary>
	/// Textures are loaded before intensity, and intensity runs before alive, so the first waits of
	/// every loop already use the right speed factor.
	/// </summary>
	void OnEnable () {

		loadplayer ();
		intensity ();
		alive ();
	
	}

	/// <summary>
	/// Starts the loops by string name; the loops stop and restart themselves with the same
	/// strings, so the names must match the method names exactly.
	/// </summary>
	void alive () {

		StartCoroutine ("eyesanim");
		StartCoroutine ("breath");
		StartCoroutine ("running");
		StartCoroutine ("headidle");
		StartCoroutine ("arms");

	}

	/// <summary>
	/// Maps the slot's training id to a level (ids 1-4 and 20 give 1, 5-8 and 21 give 2, 9-12 and
	/// 22 give 3, 15-18 and 23 give 4), then maps the level to speed 1, 1.5, 2 or 3; for example id
	/// 21 gives level 2 and speed 1.5.
	/// </summary>
	void intensity () {

		// With playernr outside 1 to 5 no branch matches, and trainingid keeps its value from the
		// previous call.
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


		// An id not listed, such as 0, 13, 14 or 19, sets no level, so intensespeed keeps its
		// previous value, which starts at the level 1 factor of 1.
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
	/// Blink loop: opens the eyes at full scale, waits 1 to 5 s divided by speed, then either
	/// squints them to 0.75 height or shrinks them to nothing, and holds that for 1 s divided by
	/// speed; for example a roll of 3 at speed 2 waits 1.5 s.
	/// </summary>
	public IEnumerator eyesanim () {

		//eyes (blink)
				
		TweenScale.Begin (eyes.gameObject, 0f, new Vector3 (1f, 1f, 1f));
		
		float diceeyetime = Random.Range (1f, 5f);
		
		yield return new WaitForSeconds (diceeyetime / intensespeed);
		
		// The integer Random.Range excludes its upper bound, so eyedice is 0 or 1 and exactly one
		// branch below runs.
		int eyedice = Random.Range (0, 2);
		
		if (eyedice == 0) {
			TweenScale.Begin (eyes.gameObject, 0f, new Vector3 (1f, 0.75f, 1f));
		}
		
		if (eyedice == 1) {
			TweenScale.Begin (eyes.gameObject, 0f, new Vector3 (0f, 0f, 1f));
		}
		
		yield return new WaitForSeconds (1f / intensespeed);
		
		StopCoroutine ("eyesanim");
		
		StartCoroutine ("eyesanim");

	}

	/// <summary>
	/// Breathing loop: snaps the body tilt to a random -3 to 3 degrees and tweens the outfit toward
	/// a random 0.93 to 1 scale on each axis over 0.3 s divided by speed, then waits 1 to 2 s
	/// divided by speed.
	/// </summary>
	public IEnumerator breath () {
		
		float dicerotationbreath = Random.Range (-3f, 3f);
		// running also snaps this same body rotation, so whichever loop writes last sets the tilt.
		TweenRotation.Begin (mytoonbody.gameObject, 0f, Quaternion.Euler (new Vector3 (0f, 0f, dicerotationbreath)));
		
		float dicescalebreath1 = Random.Range (0.93f, 1f);
		float dicescalebreath2 = Random.Range (0.93f, 1f);
		TweenScale.Begin (outfit.gameObject, 0.3f / intensespeed, new Vector3 (dicescalebreath1, dicescalebreath2, 1f));
		
		float dicebreath = Random.Range (1f, 2f);
		
		yield return new WaitForSeconds (dicebreath / intensespeed);
		
		StopCoroutine ("breath");
		
		StartCoroutine ("breath");
		
	}

	/// <summary>
	/// Two-step run cycle: the front leg rises while the back leg drops, then the reverse, each
	/// step 0.2 s divided by speed, with a fresh random body tilt of -5 to 5 degrees per step; a
	/// full cycle takes 0.4 s at speed 1.
	/// </summary>
	public IEnumerator running () {
		
		// Recalculated every cycle so intensespeed follows any change to the slot's training id in
		// clubdata.
		intensity ();
		
		//run start
		
		//legs
		float dicerun = Random.Range (-5f, 5f);
		TweenRotation.Begin (mytoonbody.gameObject, 0f, Quaternion.Euler (new Vector3 (0f, 0f, dicerun)));
		TweenPosition.Begin (frontleg.gameObject, 0.2f / intensespeed, new Vector3 (2f, 10f, 0f));
		TweenPosition.Begin (backleg.gameObject, 0.2f / intensespeed, new Vector3 (18f, 4f, 0f));
		
		yield return new WaitForSeconds (0.2f / intensespeed);
		
		//run end
		
		//legs
		dicerun = Random.Range (-5f, 5f);
		TweenRotation.Begin (mytoonbody.gameObject, 0f, Quaternion.Euler (new Vector3 (0f, 0f, dicerun)));
		TweenPosition.Begin (frontleg.gameObject, 0.2f / intensespeed, new Vector3 (2f, 0f, 0f));
		TweenPosition.Begin (backleg.gameObject, 0.2f / intensespeed, new Vector3 (18f, 14f, 0f));
		
		yield return new WaitForSeconds (0.2f / intensespeed);
		
		StopCoroutine ("running");
		
		StartCoroutine ("running");
		
	}

	/// <summary>
	/// Head idle loop: after a short wait it drifts the head to a random offset (x 0 to 8, y 0 to
	/// 3) over 2 to 4 s divided by speed, snaps the tilt to 20 to 30 degrees, and waits out the
	/// same drift time.
	/// </summary>
	public IEnumerator headidle () {
		
		//head
		
		yield return new WaitForSeconds (0.1f / intensespeed);
		
		float toonspeedtime = Random.Range (2f, 4f);
		
		float toonpositionx = Random.Range (0f, 8f);
		float toonpositiony = Random.Range (0f, 3f);
		
		TweenPosition.Begin (head.gameObject, toonspeedtime / intensespeed, new Vector3 (toonpositionx, toonpositiony, 0f));
		
		float headrotation = Random.Range (20f, 30f);
		TweenRotation.Begin (head.gameObject, 0f, Quaternion.Euler (new Vector3 (0f, 0f, headrotation)));
		
		// Values 0, 1 or 2, so a head turn starts on about one cycle in three.
		int headdice = Random.Range (0, 3);
		
		if (headdice == 0) {
			StartCoroutine ("headturnanim");
		}

		yield return new WaitForSeconds (toonspeedtime / intensespeed);
		
		StopCoroutine ("headidle");
		
		StartCoroutine ("headidle");
		
	}
	
	/// <summary>
	/// Head turn: mirrors the head and eye sprites, hides the eyes, swings the front hair to -20
	/// degrees in 0.1 s and back to -1 degree in 0.2 s (both divided by speed), then shows the eyes
	/// and removes the mirroring.
	/// </summary>
	public IEnumerator headturnanim () {
		
		myhead.flip = UIBasicSprite.Flip.Horizontally;
		myeyes.flip = UIBasicSprite.Flip.Horizontally;
		TweenRotation.Begin (fronthair.gameObject, 0.1f / intensespeed, Quaternion.Euler (new Vector3 (0f, 0f, -20f)));
		TweenScale.Begin (eyes.gameObject, 0f, new Vector3 (0f, 0f, 1f));
		
		yield return new WaitForSeconds (0.1f / intensespeed);
		
		TweenRotation.Begin (fronthair.gameObject, 0.2f / intensespeed, Quaternion.Euler (new Vector3 (0f, 0f, -1f)));
		
		yield return new WaitForSeconds (0.2f / intensespeed);
		
		TweenScale.Begin (eyes.gameObject, 0f, new Vector3 (1f, 1f, 1f));
		myhead.flip = UIBasicSprite.Flip.Nothing;
		myeyes.flip = UIBasicSprite.Flip.Nothing;
		
		StopCoroutine ("headturnanim");
		
	}

	/// <summary>
	/// Arm loop, two identical phases: each snaps the front arm to -5 to 0 degrees and the back arm
	/// to 0 to 5 degrees, tweens both to random points in fixed boxes over 0.5 s divided by speed,
	/// then waits 0.5 to 1.5 s divided by speed.
	/// </summary>
	public IEnumerator arms () {

		//arm start

		float frontarmpositionx = Random.Range (-8f, -5f);
		float frontarmpositiony = Random.Range (-6f, -3f);

		float backarmpositionx = Random.Range (27f, 30f);
		float backarmpositiony = Random.Range (0f, 3f);

		float dicerotationarm1 = Random.Range (-5f, 0f);
		float dicerotationarm2 = Random.Range (0f, 5f);

		TweenRotation.Begin (frontarm.gameObject, 0f, Quaternion.Euler (new Vector3 (0f, 0f, dicerotationarm1)));
		TweenRotation.Begin (backarm.gameObject, 0f, Quaternion.Euler (new Vector3 (0f, 0f, dicerotationarm2)));
		TweenPosition.Begin (frontarm.gameObject, 0.5f / intensespeed, new Vector3 (frontarmpositionx, frontarmpositiony, 0f));
		TweenPosition.Begin (backarm.gameObject, 0.5f / intensespeed, new Vector3 (backarmpositionx, backarmpositiony, 0f));

		float dicearmstime = Random.Range (0.5f, 1.5f);

		yield return new WaitForSeconds (dicearmstime / intensespeed);


		//arms end
		
		frontarmpositionx = Random.Range (-8f, -5f);
		frontarmpositiony = Random.Range (-6f, -3f);
		
		backarmpositionx = Random.Range (27f, 30f);
		backarmpositiony = Random.Range (0f, 3f);
		
		dicerotationarm1 = Random.Range (-5f, 0f);
		dicerotationarm2 = Random.Range (0f, 5f);
		
		TweenRotation.Begin (frontarm.gameObject, 0f, Quaternion.Euler (new Vector3 (0f, 0f, dicerotationarm1)));
		TweenRotation.Begin (backarm.gameObject, 0f, Quaternion.Euler (new Vector3 (0f, 0f, dicerotationarm2)));
		TweenPosition.Begin (frontarm.gameObject, 0.5f / intensespeed, new Vector3 (frontarmpositionx, frontarmpositiony, 0f));
		TweenPosition.Begin (backarm.gameObject, 0.5f / intensespeed, new Vector3 (backarmpositionx, backarmpositiony, 0f));
		
		dicearmstime = Random.Range (0.5f, 1.5f);
		
		yield return new WaitForSeconds (dicearmstime / intensespeed);
		
		
		StopCoroutine ("arms");
		
		StartCoroutine ("arms");

	}


	/// <summary>
	/// Reads the toon number for the slot and builds Resources paths from it; for example
	/// playerface 7 gives "toons/toon7/head7", and its skin 1 gives "arms/arm1" and "legs/leg1".
	/// Both hair parts share one texture, and the outfit follows clubdata.clubflag.
	/// </summary>
	void loadplayer (){
				
		if(playernr == 1){
			playerface = clubdata.playertoon1;
		}
		if(playernr == 2){
			playerface = clubdata.playertoon2;
		}
		if(playernr == 3){
			playerface = clubdata.playertoon3;
		}
		if(playernr == 4){
			playerface = clubdata.playertoon4;
		}
		if(playernr == 5){
			playerface = clubdata.playertoon5;
		}

		// This must run before the arm and leg loads below, because those paths use playerskin.
		loadplayertex ();
				
		head.GetComponent<UITexture>().mainTexture = (Texture) Resources.Load ("toons/toon"+playerface+"/head"+playerface, typeof(Texture));
		fronthair.GetComponent<UITexture>().mainTexture = (Texture) Resources.Load ("toons/toon"+playerface+"/hair"+playerface, typeof(Texture));
		backhair.GetComponent<UITexture>().mainTexture = (Texture) Resources.Load ("toons/toon"+playerface+"/hair"+playerface, typeof(Texture));
		eyes.GetComponent<UITexture>().mainTexture = (Texture) Resources.Load ("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture));		
		frontarm.GetComponent<UITexture>().mainTexture = (Texture) Resources.Load ("arms/arm"+playerskin, typeof(Texture));
		backarm.GetComponent<UITexture>().mainTexture = (Texture) Resources.Load ("arms/arm"+playerskin, typeof(Texture));
		frontleg.GetComponent<UITexture>().mainTexture = (Texture) Resources.Load ("legs/leg"+playerskin, typeof(Texture));
		backleg.GetComponent<UITexture>().mainTexture = (Texture) Resources.Load ("legs/leg"+playerskin, typeof(Texture));
		outfit.GetComponent<UITexture>().mainTexture = (Texture) Resources.Load ("outfits/outfit"+clubdata.clubflag, typeof(Texture));
		
	}

	/// <summary>
	/// Skin repeats in the pattern 1, 3, 2 as the face number rises: faces 1, 4, 7 and so on give
	/// 1, faces 2, 5, 8 give 3, and faces 3, 6, 9 give 2. For example face 44 gives 3. A face
	/// outside 1 to 60 leaves playerskin as it was, which is 0 on the first load.
	/// </summary>
	void loadplayertex () {
		
		if(playerface == 1){
			playerskin = 1;
		}
		
		if(playerface == 2){
			playerskin = 3;
		}
		
		if(playerface == 3){
			playerskin = 2;
		}

		if(playerface == 4){
			playerskin = 1;
		}
		
		if(playerface == 5){
			playerskin = 3;
		}
		
		if(playerface == 6){
			playerskin = 2;
		}

		if(playerface == 7){
			playerskin = 1;
		}
		
		if(playerface == 8){
			playerskin = 3;
		}
		
		if(playerface == 9){
			playerskin = 2;
		}

		if(playerface == 10){
			playerskin = 1;
		}
		
		if(playerface == 11){
			playerskin = 3;
		}
		
		if(playerface == 12){
			playerskin = 2;
		}

		if(playerface == 13){
			playerskin = 1;
		}
		
		if(playerface == 14){
			playerskin = 3;
		}
		
		if(playerface == 15){
			playerskin = 2;
		}

		if(playerface == 16){
			playerskin = 1;
		}
		
		if(playerface == 17){
			playerskin = 3;
		}
		
		if(playerface == 18){
			playerskin = 2;
		}

		if(playerface == 19){
			playerskin = 1;
		}
		
		if(playerface == 20){
			playerskin = 3;
		}
		
		if(playerface == 21){
			playerskin = 2;
		}

		if(playerface == 22){
			playerskin = 1;
		}
		
		if(playerface == 23){
			playerskin = 3;
		}
		
		if(playerface == 24){
			playerskin = 2;
		}

		if(playerface == 25){
			playerskin = 1;
		}
		
		if(playerface == 26){
			playerskin = 3;
		}
		
		if(playerface == 27){
			playerskin = 2;
		}

		if(playerface == 28){
			playerskin = 1;
		}
		
		if(playerface == 29){
			playerskin = 3;
		}
		
		if(playerface == 30){
			playerskin = 2;
		}

		if(playerface == 31){
			playerskin = 1;
		}
		
		if(playerface == 32){
			playerskin = 3;
		}

		if(playerface == 33){
			playerskin = 2;
		}
		
		if(playerface == 34){
			playerskin = 1;
		}
		
		if(playerface == 35){
			playerskin = 3;
		}

		if(playerface == 36){
			playerskin = 2;
		}
		
		if(playerface == 37){
			playerskin = 1;
		}
		
		if(playerface == 38){
			playerskin = 3;
		}

		if(playerface == 39){
			playerskin = 2;
		}
		
		if(playerface == 40){
			playerskin = 1;
		}
		
		if(playerface == 41){
			playerskin = 3;
		}

		if(playerface == 42){
			playerskin = 2;
		}
		
		if(playerface == 43){
			playerskin = 1;
		}
		
		if(playerface == 44){
			playerskin = 3;
		}

		if(playerface == 45){
			playerskin = 2;
		}
		
		if(playerface == 46){
			playerskin = 1;
		}
		
		if(playerface == 47){
			playerskin = 3;
		}

		if(playerface == 48){
			playerskin = 2;
		}
		
		if(playerface == 49){
			playerskin = 1;
		}
		
		if(playerface == 50){
			playerskin = 3;
		}

		if(playerface == 51){
			playerskin = 2;
		}
		
		if(playerface == 52){
			playerskin = 1;
		}
		
		if(playerface == 53){
			playerskin = 3;
		}

		if(playerface == 54){
			playerskin = 2;
		}
		
		if(playerface == 55){
			playerskin = 1;
		}
		
		if(playerface == 56){
			playerskin = 3;
		}

		if(playerface == 57){
			playerskin = 2;
		}
		
		if(playerface == 58){
			playerskin = 1;
		}
		
		if(playerface == 59){
			playerskin = 3;
		}

		if(playerface == 60){
			playerskin = 2;
		}
		
	}
	
}
