/*
 * Animates one club member's toon during a training session in an NGUI scene. When the object is
 * enabled, it reads that member's face number from clubdata by playernr and derives a skin number
 * from it. It then loads the head, hair, eyes, limb and outfit textures from Resources and starts
 * five self-restarting coroutines: the training cycle, breathing, running legs, head drift and
 * arms. All five divide their waits and tween durations by the shared intensespeed field, which
 * training recomputes at the start of each cycle. training stops running during its jump and
 * starts it again afterwards.
 */
using UnityEngine;
using System.Collections;

public class trainingspeed : MonoBehaviour
{
	/// <summary>
	/// Picks which of the five clubdata slots (1–5) is read. Any other value leaves playerface and
	/// trainingid at 0.
	/// </summary>
	public int playernr;
	/// <summary>
	/// Set by loadplayer and used to build the toon texture paths; playerskin is derived from it by
	/// loadplayertex.
	/// </summary>
	private int playerface;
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
	/// Hidden for the first part of each training cycle, then shown and slid from x 70 to x -70
	/// past the body.
	/// </summary>
	public GameObject hinder;
	/// <summary>
	/// These four textures are flipped horizontally during the jump and reset to unflipped when
	/// each cycle starts.
	/// </summary>
	public UITexture fronthair2;
	public UITexture backhair2;
	public UITexture myhead;
	public UITexture myeyes;
	
	/// <summary>
	/// These defaults hold until intensity first runs. intensespeed divides every duration, so a
	/// larger value plays everything faster. intensity only ever sets it to 1, 1.5, 2 or 3, so it
	/// never reaches zero.
	/// </summary>
	int intensitylevel = 1;
	float intensespeed = 1f;
	int trainingid;

	void OnEnable ()
	{
		// Textures are assigned before the coroutines start, and this runs again on every enable.
		loadplayer();
		alive ();
	}

	void alive ()
	{
		StartCoroutine ("training");
		StartCoroutine ("breath");
		StartCoroutine ("running");
		StartCoroutine ("headidle");
		StartCoroutine ("arms");
	}
	/// <summary>
	/// Maps the member's training id to a level from 1 to 4, then the level to a speed factor. An
	/// id that matches none of the listed cases (for example 0, 13, 14 or 19) leaves intensitylevel
	/// at its previous value, so the previous speed carries over.
	/// </summary>
	void intensity ()
	{
		//tabelle
		if (playernr == 1)
		{
			trainingid = clubdata.playertrain1;
		}
		if (playernr == 2)
		{
			trainingid = clubdata.playertrain2;
		}
		if (playernr == 3)
		{
			trainingid = clubdata.playertrain3;
		}
		if (playernr == 4)
		{
			trainingid = clubdata.playertrain4;
		}
		if (playernr == 5)
		{
			trainingid = clubdata.playertrain5;
		}
		//Speedtraining
		if (trainingid == 1)
		{
			intensitylevel = 1;
		}
		if (trainingid == 2)
		{
			intensitylevel = 1;
		}
		if (trainingid == 3)
		{
			intensitylevel = 1;
		}
		if (trainingid == 4)
		{
			intensitylevel = 1;
		}
		if (trainingid == 20)
		{
			intensitylevel = 1;
		}
		//endurancetraining
		if (trainingid == 5)
		{
			intensitylevel = 2;
		}
		if (trainingid == 6)
		{
			intensitylevel = 2;
		}
		if (trainingid == 7)
		{
			intensitylevel = 2;
		}
		if (trainingid == 8)
		{
			intensitylevel = 2;
		}
		if (trainingid == 21)
		{
			intensitylevel = 2;
		}
		//strengthtraining
		if (trainingid == 9)
		{
			intensitylevel = 3;
		}
		if (trainingid == 10)
		{
			intensitylevel = 3;
		}
		if (trainingid == 11)
		{
			intensitylevel = 3;
		}
		if (trainingid == 12)
		{
			intensitylevel = 3;
		}
		if (trainingid == 22)
		{
			intensitylevel = 3;
		}
		//vitalitytraining
		if (trainingid == 15)
		{
			intensitylevel = 4;
		}
		if (trainingid == 16)
		{
			intensitylevel = 4;
		}
		if (trainingid == 17)
		{
			intensitylevel = 4;
		}
		if (trainingid == 18)
		{
			intensitylevel = 4;
		}
		if (trainingid == 23)
		{
			intensitylevel = 4;
		}
		//tabelle
		if (intensitylevel == 1)
		{
			intensespeed = 1f;
		}
		if (intensitylevel == 2)
		{
			intensespeed = 1.5f;
		}
		if (intensitylevel == 3)
		{
			intensespeed = 2f;
		}
		if (intensitylevel == 4)
		{
			intensespeed = 3f;
		}
	}

	/// <summary>
	/// Runs one cycle: idle, the hinder slides in, a jump with the legs tucked and the head
	/// flipped, landing, then restart. The fixed waits add up to 4.7/intensespeed seconds per
	/// cycle.
	/// </summary>
	public IEnumerator training()
	{
		// Re-read at every cycle, so a changed clubdata training value takes effect on the next
		// pass for all coroutines.
		intensity();
		myhead.flip = UIBasicSprite.Flip.Nothing;
		myeyes.flip = UIBasicSprite.Flip.Nothing;

		TweenRotation.Begin(fronthair.gameObject,0.1f,Quaternion.Euler (0,0,-1));
		TweenScale.Begin(eyes.gameObject,0,new Vector3 (1,1,1));
		fronthair2.flip =UIBasicSprite.Flip.Nothing;
		backhair2.flip =UIBasicSprite.Flip.Nothing;
		// A zero duration puts the body back at the origin at once, undoing any lift left from a
		// previous jump.
		TweenPosition.Begin(mytoonbody.gameObject,0,new Vector3(0,0,0));
		hinder.SetActive(false);
		// The int 3 is divided by a float, so this is float division. At speed 3 the wait is 1
		// second.
		yield return new WaitForSeconds(3/intensespeed);
		hinder.SetActive(true);
		TweenPosition.Begin(hinder.gameObject,0,new Vector3(70,-63,0));
		TweenPosition.Begin(hinder.gameObject,0.5f/intensespeed,new Vector3(40,-63,0));
		yield return new WaitForSeconds(0.4f/intensespeed);
		// Leg stepping is stopped so the tucked jump pose below is not overwritten by running's
		// leg tweens.
		StopCoroutine ("running");
		TweenPosition.Begin(hinder.gameObject,1f/intensespeed,new Vector3(-70,-63,0));
		fronthair2.flip =UIBasicSprite.Flip.Horizontally;
		backhair2.flip =UIBasicSprite.Flip.Horizontally;
		TweenPosition.Begin(frontleg.gameObject,0.2f/intensespeed, new Vector3 (2, 4,0));
		TweenPosition.Begin(backleg.gameObject,0.2f/intensespeed, new Vector3 (15, 9,0));
		TweenPosition.Begin(mytoonbody.gameObject,0.3f/intensespeed,new Vector3(0,35,0));
		myhead.flip =UIBasicSprite.Flip.Horizontally;
		myeyes.flip =UIBasicSprite.Flip.Horizontally;
		TweenRotation.Begin(fronthair.gameObject,0.1f/intensespeed,Quaternion.Euler (0,0,-20));
		TweenScale.Begin(eyes.gameObject,0,new Vector3 (0,0,1));
		yield return new WaitForSeconds(0.7f/intensespeed);
		// After 0.7/intensespeed at the top, the body comes back down to y 0 over
		// 0.3/intensespeed.
		TweenPosition.Begin(mytoonbody.gameObject,0.3f/intensespeed,new Vector3(0,0,0));
		yield return new WaitForSeconds(0.3f/intensespeed);
		// running is started again here, after landing, and training then starts a fresh cycle of
		// itself.
		StartCoroutine ("running");
		StopCoroutine ("training");
		StartCoroutine ("training");
	}

	/// <summary>
	/// Each pass snaps the body to a random tilt of ±3° and scales the outfit to a random 0.93–1 on
	/// x and y independently. It then waits 1–2 seconds divided by intensespeed. running also snaps
	/// the same body rotation, so whichever of the two ran last sets the tilt.
	/// </summary>
	public IEnumerator breath()
	{
		float dicerotationbreath = Random.Range (-3f,3f);
		TweenRotation.Begin(mytoonbody.gameObject,0,Quaternion.Euler (0,0,dicerotationbreath));

		float dicescalebreath1 = Random.Range (0.93f,1);
		float dicescalebreath2 = Random.Range (0.93f,1);
		TweenScale.Begin(outfit.gameObject,0.3f/intensespeed,new Vector3 (dicescalebreath1,dicescalebreath2,1));
		
		float dicebreath = Random.Range (1f,2f);
		yield return new WaitForSeconds(dicebreath/intensespeed);	
		StopCoroutine ("breath");
		StartCoroutine ("breath");
	}
	
	/// <summary>
	/// One stride is two 0.2/intensespeed steps that swap the leg heights, each with a fresh random
	/// body tilt of ±5°. At speed 2 a full stride takes 0.2 seconds.
	/// </summary>
	public IEnumerator running()
	{
		float dicerun = Random.Range (-5f,5f);
		TweenRotation.Begin(mytoonbody.gameObject,0,Quaternion.Euler (0,0,dicerun));
		TweenPosition.Begin(frontleg.gameObject,0.2f/intensespeed, new Vector3 (2, 10,0));
		TweenPosition.Begin(backleg.gameObject,0.2f/intensespeed, new Vector3 (18, 4,0));

		yield return new WaitForSeconds(0.2f/intensespeed);	
		dicerun = Random.Range (-5f,5f);
		TweenRotation.Begin(mytoonbody.gameObject,0,Quaternion.Euler (0,0,dicerun));
		TweenPosition.Begin(frontleg.gameObject,0.2f/intensespeed, new Vector3 (2, 0,0));
		TweenPosition.Begin(backleg.gameObject,0.2f/intensespeed, new Vector3 (18, 14,0));
		yield return new WaitForSeconds(0.2f/intensespeed);	
		StopCoroutine ("running");
		StartCoroutine ("running");
	}
	public IEnumerator headidle()
	{
		// The short delay means each restart begins after a brief pause rather than on the same
		// frame.
		yield return new WaitForSeconds(0.1f/intensespeed);	
		float toonspeedtime = Random.Range (2f, 4f);
		float toonpositionx = Random.Range (0f, 8f);
		float toonpositiony = Random.Range (0f, 3f);
		// The head drifts to a random offset (x 0–8, y 0–3) over 2–4 seconds divided by
		// intensespeed, and the wait below matches that duration. The rotation snaps at once.
		TweenPosition.Begin(head.gameObject,toonspeedtime/intensespeed, new Vector3 (toonpositionx, toonpositiony,0));
		float headrotation =Random.Range (-5f,5f);
		TweenRotation.Begin(head.gameObject,0,Quaternion.Euler (0,0,headrotation));
		yield return new WaitForSeconds(toonspeedtime/intensespeed);	
		StopCoroutine ("headidle");
		StartCoroutine ("headidle");
	}
	
	/// <summary>
	/// Two identical halves each pick random arm targets (front x -8 to -5, y -6 to -3; back x 27
	/// to 30, y 0 to 3). Each half snaps a tilt of -5° to 0° on the front arm and 0° to 5° on the
	/// back arm, then waits 0.5–1.5 seconds divided by intensespeed.
	/// </summary>
	public IEnumerator arms()
	{
		float frontarmpositionx = Random.Range (-8f, -5f);
		float frontarmpositiony = Random.Range (-6f, -3f);
		float backarmpositionx = Random.Range (27f, 30f);
		float backarmpositiony = Random.Range (0f, 3f);
		float dicerotationarm1 = Random.Range (-5f, 0f);
		float dicerotationarm2 = Random.Range (0f, 5f);
		TweenRotation.Begin(frontarm.gameObject,0,Quaternion.Euler (0,0,dicerotationarm1));
		TweenRotation.Begin(backarm.gameObject,0,Quaternion.Euler (0,0,dicerotationarm2));
		TweenPosition.Begin(frontarm.gameObject,0.5f/intensespeed, new Vector3 (frontarmpositionx, frontarmpositiony, 0));
		TweenPosition.Begin(backarm.gameObject,0.5f/intensespeed, new Vector3 (backarmpositionx, backarmpositiony, 0));
		float dicearmstime = Random.Range (0.5f, 1.5f);
		yield return new WaitForSeconds(dicearmstime/intensespeed);
		frontarmpositionx = Random.Range (-8f, -5f);
		frontarmpositiony = Random.Range (-6f, -3f);
		backarmpositionx = Random.Range (27f, 30f);
		backarmpositiony = Random.Range (0f, 3f);
		dicerotationarm1 = Random.Range (-5f, 0f);
		dicerotationarm2 = Random.Range (0f, 5f);
		TweenRotation.Begin(frontarm.gameObject,0,Quaternion.Euler (0,0,dicerotationarm1));
		TweenRotation.Begin(backarm.gameObject,0,Quaternion.Euler (0,0,dicerotationarm2));
		TweenPosition.Begin(frontarm.gameObject,0.5f/intensespeed, new Vector3 (frontarmpositionx, frontarmpositiony, 0));
		TweenPosition.Begin(backarm.gameObject,0.5f/intensespeed, new Vector3 (backarmpositionx, backarmpositiony, 0));
		
		 dicearmstime = Random.Range (0.5f, 1.5f);
		yield return new WaitForSeconds(dicearmstime/intensespeed);	


		StopCoroutine ("arms");
		StartCoroutine ("arms");
	}

	/// <summary>
	/// Resolves the face number for playernr, derives the skin number, then loads every body-part
	/// texture.
	/// </summary>
	void loadplayer()
	{
		if (playernr == 1)
		{
			playerface = clubdata.playertoon1;
		}
		if (playernr == 2)
		{
			playerface = clubdata.playertoon2;
		}
		if (playernr == 3)
		{
			playerface = clubdata.playertoon3;
		}
		if (playernr == 4)
		{
			playerface = clubdata.playertoon4;
		}
		if (playernr == 5)
		{
			playerface = clubdata.playertoon5;
		}
		// Must run after playerface is set and before the arm and leg loads below, which use
		// playerskin.
		loadplayertex();
		
		//toon Textur laden
		
		head.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		// Example: face 7 gives the path "toons/toon7/hair7". Both hair layers share that texture.
		// Resources.Load returns null for a missing asset, so the part is left with no texture.
		fronthair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		backhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;
		frontarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		backarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		frontleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		backleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		// The outfit depends only on clubdata.clubflag, not on the member.
		outfit.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit"+clubdata.clubflag, typeof(Texture)) as Texture;
	}
	
	/// <summary>
	/// For faces 1–60 the skin repeats 1, 3, 2: a face with remainder 1 mod 3 gets skin 1,
	/// remainder 2 gets 3, and remainder 0 gets 2. For example, face 14 gives remainder 2 and skin
	/// 3. A face outside 1–60 leaves playerskin at its previous value, which starts at 0.
	/// </summary>
	void loadplayertex()
	{
		if (playerface == 1)
		{
			playerskin = 1;
		}
		if (playerface == 2)
		{
			playerskin = 3;
		}
		if (playerface == 3)
		{
			playerskin = 2;
		}
		if (playerface == 4)
		{
			playerskin = 1;
		}
		if (playerface == 5)
		{
			playerskin = 3;
		}
		if (playerface == 6)
		{
			playerskin = 2;
		}
		if (playerface == 7)
		{
			playerskin = 1;
		}
		if (playerface == 8)
		{
			playerskin = 3;
		}
		if (playerface == 9)
		{
			playerskin = 2;
		}
		if (playerface == 10)
		{
			playerskin = 1;
		}
		if (playerface == 11)
		{
			playerskin = 3;
		}
		if (playerface == 12)
		{
			playerskin = 2;
		}
		if (playerface == 13)
		{
			playerskin = 1;
		}
		if (playerface == 14)
		{
			playerskin = 3;
		}
		if (playerface == 15)
		{
			playerskin = 2;
		}
		if (playerface == 16)
		{
			playerskin = 1;
		}
		if (playerface == 17)
		{
			playerskin = 3;
		}
		if (playerface == 18)
		{
			playerskin = 2;
		}
		if (playerface == 19)
		{
			playerskin = 1;
		}
		if (playerface == 20)
		{
			playerskin = 3;
		}
		if (playerface == 21)
		{
			playerskin = 2;
		}
		if (playerface == 22)
		{
			playerskin = 1;
		}
		if (playerface == 23)
		{
			playerskin = 3;
		}
		if (playerface == 24)
		{
			playerskin = 2;
		}
		if (playerface == 25)
		{
			playerskin = 1;
		}
		if (playerface == 26)
		{
			playerskin = 3;
		}
		if (playerface == 27)
		{
			playerskin = 2;
		}
		if (playerface == 28)
		{
			playerskin = 1;
		}
		if (playerface == 29)
		{
			playerskin = 3;
		}
		if (playerface == 30)
		{
			playerskin = 2;
		}
		if (playerface == 31)
		{
			playerskin = 1;
		}
		if (playerface == 32)
		{
			playerskin = 3;
		}
		if (playerface == 33)
		{
			playerskin = 2;
		}
		if (playerface == 34)
		{
			playerskin = 1;
		}
		if (playerface == 35)
		{
			playerskin = 3;
		}
		if (playerface == 36)
		{
			playerskin = 2;
		}
		if (playerface == 37)
		{
			playerskin = 1;
		}
		if (playerface == 38)
		{
			playerskin = 3;
		}
		if (playerface == 39)
		{
			playerskin = 2;
		}
		if (playerface == 40)
		{
			playerskin = 1;
		}
		if (playerface == 41)
		{
			playerskin = 3;
		}
		if (playerface == 42)
		{
			playerskin = 2;
		}
		if (playerface == 43)
		{
			playerskin = 1;
		}
		if (playerface == 44)
		{
			playerskin = 3;
		}
		if (playerface == 45)
		{
			playerskin = 2;
		}
		if (playerface == 46)
		{
			playerskin = 1;
		}
		if (playerface == 47)
		{
			playerskin = 3;
		}
		if (playerface == 48)
		{
			playerskin = 2;
		}
		if (playerface == 49)
		{
			playerskin = 1;
		}
		if (playerface == 50)
		{
			playerskin = 3;
		}
		if (playerface == 51)
		{
			playerskin = 2;
		}
		if (playerface == 52)
		{
			playerskin = 1;
		}
		if (playerface == 53)
		{
			playerskin = 3;
		}
		if (playerface == 54)
		{
			playerskin = 2;
		}
		if (playerface == 55)
		{
			playerskin = 1;
		}
		if (playerface == 56)
		{
			playerskin = 3;
		}
		if (playerface == 57)
		{
			playerskin = 2;
		}
		if (playerface == 58)
		{
			playerskin = 1;
		}
		if (playerface == 59)
		{
			playerskin = 3;
		}
		if (playerface == 60)
		{
			playerskin = 2;
		}
	}

}
