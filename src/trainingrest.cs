/*
 * Animates one player's cartoon figure resting on a training screen, loading its textures from
 * clubdata the same way as the figure with the book. On enable, playernr picks a clubdata toon
 * slot, which gives the face number. A skin number is derived from that face number, and the two
 * choose the body-part textures. Four self-restarting coroutines then move the outfit, legs, head
 * and both arms within narrow fixed ranges. The ranges keep the limbs in a slumped pose with small
 * random jitter. The eyes get a texture but are never animated.
 */
using UnityEngine;
using System.Collections;

public class trainingrest : MonoBehaviour
{
	/// <summary>
	/// Selects one of the five clubdata toon slots; values other than 1 to 5 leave the face
	/// unchanged.
	/// </summary>
	public int playernr;

	/// <summary>
	/// Face number that names the folder and file of the head, hair and eyes textures.
	/// </summary>
	private int playerface;
	/// <summary>
	/// Skin number derived from playerface in loadplayertex; it selects the arm and leg textures.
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
	/// Loading must precede the loops so their first tweens move already-textured parts.
	/// </summary>
	void OnEnable()
	{
		loadplayer();
		alive();
	}

	/// <summary>
	/// Started by string name so that each loop can stop and restart itself through the same name.
	/// </summary>
	void alive()
	{
		StartCoroutine("breath");
		StartCoroutine("legs");
		StartCoroutine("headidle");
		StartCoroutine("arms");
	}

	public IEnumerator breath()
	{
		// Width and height are drawn separately between 0.93 and 1, and the outfit eases there
		// over 0.3 s; unlike the figure with the book, the body never tilts.
		float dicescalebreath1 = Random.Range(0.93f,1);
		float dicescalebreath2 = Random.Range(0.93f,1);
		TweenScale.Begin(outfit.gameObject,0.3f,new Vector3(dicescalebreath1,dicescalebreath2,1));
		float dicebreath = Random.Range(1f,2f);
		yield return new WaitForSeconds(dicebreath);
		// Stopping by name and starting again begins a fresh cycle with new random values while
		// this instance runs to its end.
		StopCoroutine("breath");
		StartCoroutine("breath");
	}

	public IEnumerator legs()
	{
		// The legs get separate angles, the front from -5 to -3 degrees and the back from -15 to
		// -13, so they stay apart in a fixed stance and only jitter.
		float dicerotationleg1 = Random.Range(-5f,-3f);
		float dicerotationleg2 = Random.Range(-15f,-13f);
		// A zero duration snaps each leg to its new angle rather than easing.
		TweenRotation.Begin(frontleg.gameObject,0,Quaternion.Euler(0,0,dicerotationleg1));
		TweenRotation.Begin(backleg.gameObject,0,Quaternion.Euler(0,0,dicerotationleg2));
		float dicelegstime = Random.Range(0.5f,1.5f);
		yield return new WaitForSeconds(dicelegstime);


		// The cycle draws and applies a second set of angles before restarting, so the legs change
		// pose twice per cycle.
		dicerotationleg1 = Random.Range(-5f,-3f);
		dicerotationleg2 = Random.Range(-15f,-13f);
		TweenRotation.Begin(frontleg.gameObject,0,Quaternion.Euler(0,0,dicerotationleg1));
		TweenRotation.Begin(backleg.gameObject,0,Quaternion.Euler(0,0,dicerotationleg2));
		dicelegstime = Random.Range(0.5f,1.5f);
		yield return new WaitForSeconds(dicelegstime);
		StopCoroutine("legs");
		StartCoroutine("legs");
	}
	
	public IEnumerator headidle()
	{
		// Short pause before each head move, separating consecutive moves by 0.1 s.
		yield return new WaitForSeconds(0.1f);
		float toonspeedtime = Random.Range(2.0f,4.0f);
		float toonpositionx = Random.Range(2f,10f);
		float toonpositiony = Random.Range(2f,6f);
		// The position eases over toonspeedtime, and the wait below matches it, so a new target
		// comes only after the current move ends.
		TweenPosition.Begin(head.gameObject,toonspeedtime,new Vector3(toonpositionx,toonpositiony,0));
		// Zero duration here: the head snaps to a 15 to 25 degree tilt at once while its position
		// is still easing.
		float headrotation = Random.Range(15f,25f);
		TweenRotation.Begin(head.gameObject,0,Quaternion.Euler(0,0,headrotation));
		yield return new WaitForSeconds(toonspeedtime);
		StopCoroutine("headidle");
		StartCoroutine("headidle");
	}

	public IEnumerator arms()
	{
		// The front arm stays 7 to 9 units left of its origin and tilts between -25 and -20
		// degrees. The back arm stays 20 to 23 units right and tilts between 10 and 15 degrees,
		// which holds the arms on opposite sides.
		float frontarmpositionx = Random.Range(-9f,-7f);
		float frontarmpositiony = Random.Range(1f,3f);
		float backarmpositionx = Random.Range(20f,23f);
		float backarmpositiony = Random.Range(0f,3f);
		float dicerotationarm1 = Random.Range(-25f,-20f);
		float dicerotationarm2 = Random.Range(10f,15f);
		// Rotations snap with zero duration, while the positions ease over 0.5 s.
		TweenRotation.Begin(frontarm.gameObject,0,Quaternion.Euler(0,0,dicerotationarm1));
		TweenRotation.Begin(backarm.gameObject,0,Quaternion.Euler(0,0,dicerotationarm2));
		TweenPosition.Begin(frontarm.gameObject,0.5f, new Vector3(frontarmpositionx,frontarmpositiony,0));
		TweenPosition.Begin(backarm.gameObject,0.5f, new Vector3(backarmpositionx,backarmpositiony,0));
		// Waits 0.5 to 1.5 s, so a position tween can be replaced before it finishes when the wait
		// is under 0.5 s.
		float dicearmstime = Random.Range(0.5f,1.5f);
		yield return new WaitForSeconds(dicearmstime);
		// The second half repeats the same ranges, giving two arm poses per cycle before the
		// restart.
		frontarmpositionx = Random.Range(-9f,-7f);
		frontarmpositiony = Random.Range(1f,3f);
		backarmpositionx = Random.Range(20f,23f);
		backarmpositiony = Random.Range(0f,3f);
		dicerotationarm1 = Random.Range(-25f,-20f);
		dicerotationarm2 = Random.Range(10f,15f);
		TweenRotation.Begin(frontarm.gameObject,0,Quaternion.Euler(0,0,dicerotationarm1));
		TweenRotation.Begin(backarm.gameObject,0,Quaternion.Euler(0,0,dicerotationarm2));
		TweenPosition.Begin(frontarm.gameObject,0.5f, new Vector3(frontarmpositionx,frontarmpositiony,0));
		TweenPosition.Begin(backarm.gameObject,0.5f, new Vector3(backarmpositionx,backarmpositiony,0));
		dicearmstime = Random.Range(0.5f,1.5f);
		yield return new WaitForSeconds(dicearmstime);
		// Restarting by name starts a new instance; this one has nothing left to run and ends.
		StopCoroutine("arms");
		StartCoroutine("arms");

	}
	

	void loadplayer(){
		// Only playernr 1 to 5 match, and anything else leaves playerface as it was, 0 on first
		// enable.
		if (playernr == 1) {playerface = clubdata.playertoon1;}
		if (playernr == 2) {playerface = clubdata.playertoon2;}
		if (playernr == 3) {playerface = clubdata.playertoon3;}
		if (playernr == 4) {playerface = clubdata.playertoon4;}
		if (playernr == 5) {playerface = clubdata.playertoon5;}

		// Must run between setting playerface and loading arms and legs, since those paths use the
		// playerskin it computes.
		loadplayertex();
		// For example, face 7 loads toons/toon7/head7; Resources.Load returns null for a missing
		// path, leaving that part without a texture.
		head.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		fronthair.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		backhair.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		eyes.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;
		frontarm.GetComponent<UITexture>().mainTexture = Resources.Load ("arms/arm"+playerskin, typeof(Texture)) as Texture;
		backarm.GetComponent<UITexture>().mainTexture = Resources.Load ("arms/arm"+playerskin, typeof(Texture)) as Texture;
		frontleg.GetComponent<UITexture>().mainTexture = Resources.Load ("legs/leg"+playerskin, typeof(Texture)) as Texture;
		backleg.GetComponent<UITexture>().mainTexture = Resources.Load ("legs/leg"+playerskin, typeof(Texture)) as Texture;
		// The outfit is chosen by the club's clubflag, not by the player.
		outfit.GetComponent<UITexture>().mainTexture = Resources.Load ("outfits/outfit"+clubdata.clubflag, typeof(Texture)) as Texture;
	}

	/// <summary>
	/// Maps faces 1 to 60 onto skins in a repeating 1, 3, 2 pattern keyed on the remainder after
	/// dividing by 3: remainder 1 gives 1, remainder 2 gives 3, remainder 0 gives 2. Face 7 gives
	/// skin 1, and face 30 gives skin 2. Any other face leaves playerskin unchanged.
	/// </summary>
	void loadplayertex(){
		if (playerface == 1){playerskin = 1;}
		if (playerface == 2){playerskin = 3;}
		if (playerface == 3){playerskin = 2;}
		if (playerface == 4){playerskin = 1;}
		if (playerface == 5){playerskin = 3;}
		if (playerface == 6){playerskin = 2;}
		if (playerface == 7){playerskin = 1;}
		if (playerface == 8){playerskin = 3;}
		if (playerface == 9){playerskin = 2;}
		if (playerface == 10){playerskin = 1;}
		if (playerface == 11){playerskin = 3;}
		if (playerface == 12){playerskin = 2;}
		if (playerface == 13){playerskin = 1;}
		if (playerface == 14){playerskin = 3;}
		if (playerface == 15){playerskin = 2;}
		if (playerface == 16){playerskin = 1;}
		if (playerface == 17){playerskin = 3;}
		if (playerface == 18){playerskin = 2;}
		if (playerface == 19){playerskin = 1;}
		if (playerface == 20){playerskin = 3;}
		if (playerface == 21){playerskin = 2;}
		if (playerface == 22){playerskin = 1;}
		if (playerface == 23){playerskin = 3;}
		if (playerface == 24){playerskin = 2;}
		if (playerface == 25){playerskin = 1;}
		if (playerface == 26){playerskin = 3;}
		if (playerface == 27){playerskin = 2;}
		if (playerface == 28){playerskin = 1;}
		if (playerface == 29){playerskin = 3;}
		if (playerface == 30){playerskin = 2;}
		if (playerface == 31){playerskin = 1;}
		if (playerface == 32){playerskin = 3;}
		if (playerface == 33){playerskin = 2;}
		if (playerface == 34){playerskin = 1;}
		if (playerface == 35){playerskin = 3;}
		if (playerface == 36){playerskin = 2;}
		if (playerface == 37){playerskin = 1;}
		if (playerface == 38){playerskin = 3;}
		if (playerface == 39){playerskin = 2;}
		if (playerface == 40){playerskin = 1;}
		if (playerface == 41){playerskin = 3;}
		if (playerface == 42){playerskin = 2;}
		if (playerface == 43){playerskin = 1;}
		if (playerface == 44){playerskin = 3;}
		if (playerface == 45){playerskin = 2;}
		if (playerface == 46){playerskin = 1;}
		if (playerface == 47){playerskin = 3;}
		if (playerface == 48){playerskin = 2;}
		if (playerface == 49){playerskin = 1;}
		if (playerface == 50){playerskin = 3;}
		if (playerface == 51){playerskin = 2;}
		if (playerface == 52){playerskin = 1;}
		if (playerface == 53){playerskin = 3;}
		if (playerface == 54){playerskin = 2;}
		if (playerface == 55){playerskin = 1;}
		if (playerface == 56){playerskin = 3;}
		if (playerface == 57){playerskin = 2;}
		if (playerface == 58){playerskin = 1;}
		if (playerface == 59){playerskin = 3;}
		if (playerface == 60){playerskin = 2;}
	}
}
