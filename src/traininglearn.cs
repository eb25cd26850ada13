/*
 * Drives a looping idle animation for one player's cartoon figure on a training screen that shows
 * a figure with a book. When enabled, it reads a face number from the clubdata slot chosen by
 * playernr and derives a skin number from it. It uses those two numbers to pick the textures for
 * each body part. It then starts five coroutines, for eyes, breathing, legs, head and book. Each
 * one picks random targets, hands them to tween components, waits a random time and restarts
 * itself by name, so the motion never repeats exactly.
 */
using UnityEngine;
using System.Collections;

public class traininglearn : MonoBehaviour
{
	/// <summary>
	/// Chooses which of the five clubdata toon slots supplies the face; only values 1 to 5 have any
	/// effect in loadplayer.
	/// </summary>
	public int playernr;

	/// <summary>
	/// Face number read from clubdata; it names both the folder and the file of the head, hair and
	/// eyes textures.
	/// </summary>
	private int playerface;
	/// <summary>
	/// Derived from playerface by loadplayertex and used only for the arm and leg texture paths.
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
	/// The only object that book moves; the arm objects get textures here but no animation.
	/// </summary>
	public GameObject boken;

	/// <summary>
	/// Textures are loaded before the loops start, so the first tweens already act on the chosen
	/// figure; reactivating the object repeats both steps.
	/// </summary>
	void OnEnable()
	{
		loadplayer();
		alive();
	}

	/// <summary>
	/// Each loop is started by its string name because the loops stop and restart themselves
	/// through that same name.
	/// </summary>
	void alive()
	{
		StartCoroutine("eyesanim");
		StartCoroutine("breath");
		StartCoroutine("legs");
		StartCoroutine("headidle");
		StartCoroutine("book");
	}
	
	public IEnumerator eyesanim()
	{
		// Resets the eyes to full size at the start of every cycle, which ends any blink from the
		// previous cycle.
		TweenScale.Begin(eyes.gameObject,0,new Vector3(1,1,1));
		float diceeyetime = Random.Range(1f,5f);
		yield return new WaitForSeconds(diceeyetime);
		// Integer Range excludes the upper bound, so the result is 0 or 1 and each branch runs
		// about half the time: a squint to 75% height or a full blink to zero.
		int eyedice = Random.Range(0,2);
		if(eyedice == 0){
			TweenScale.Begin(eyes.gameObject,0,new Vector3(1,0.75f,1));
		}
		if(eyedice == 1){
			TweenScale.Begin(eyes.gameObject,0,new Vector3(0,0,1));}
		yield return new WaitForSeconds(1);
		// Stopping by name and starting again gives a new instance with fresh random values; the
		// current instance has no yields left and simply ends.
		StopCoroutine("eyesanim");
		StartCoroutine("eyesanim");
	}

	public IEnumerator breath()
	{
		float dicerotationbreath = Random.Range(-3f,3f);
		// A zero duration snaps the whole body to a tilt of up to 3 degrees either way instead of
		// easing to it.
		TweenRotation.Begin(mytoonbody.gameObject,0,Quaternion.Euler(0,0,dicerotationbreath));
		float dicescalebreath1 = Random.Range(0.93f,1);
		float dicescalebreath2 = Random.Range(0.93f,1);
		// Width and height are drawn separately between 0.93 and 1, so the outfit can squash
		// unevenly; it eases over 0.3 s, which is shorter than the 1 to 2 s wait.
		TweenScale.Begin(outfit.gameObject,0.3f,new Vector3(dicescalebreath1,dicescalebreath2,1));
		float dicebreath = Random.Range(1f,2f);
		yield return new WaitForSeconds(dicebreath);
		StopCoroutine("breath");
		StartCoroutine("breath");
	}

	public IEnumerator legs()
	{
		// Both legs share one angle so they swing together; this happens twice per cycle before
		// the restart.
		float dicerotationleg = Random.Range(-2f,2f);
		TweenRotation.Begin(frontleg.gameObject,0,Quaternion.Euler(0,0,dicerotationleg));
		TweenRotation.Begin(backleg.gameObject,0,Quaternion.Euler(0,0,dicerotationleg));
		float dicelegstime = Random.Range(0.5f,1.5f);
		yield return new WaitForSeconds(dicelegstime);
		dicerotationleg = Random.Range(-2f,2f);
		TweenRotation.Begin(frontleg.gameObject,0,Quaternion.Euler(0,0,dicerotationleg));
		TweenRotation.Begin(backleg.gameObject,0,Quaternion.Euler(0,0,dicerotationleg));
		dicelegstime = Random.Range(0.5f,1.5f);
		yield return new WaitForSeconds(dicelegstime);
		StopCoroutine("legs");
		StartCoroutine("legs");
	}
	
	public IEnumerator headidle()
	{
		// Short delay before every head move, so consecutive moves are separated by 0.1 s.
		yield return new WaitForSeconds(0.1f);
		float toonspeedtime = Random.Range(2.0f,4.0f);
		float toonpositionx = Random.Range(7f,13f);
		float toonpositiony = Random.Range(-5f,5f);
		// The move, the rotation and the wait below all use toonspeedtime, so each new target is
		// chosen only after the previous tween has finished.
		TweenPosition.Begin(head.gameObject,toonspeedtime,new Vector3(toonpositionx,toonpositiony,0));
		// The bounds are given high to low, but the value still lands between -40 and -30 degrees,
		// a steady forward tilt.
		float headrotation = Random.Range(-30f,-40f);
		TweenRotation.Begin(head.gameObject,toonspeedtime,Quaternion.Euler(0,0,headrotation));
		yield return new WaitForSeconds(toonspeedtime);
		StopCoroutine("headidle");
		StartCoroutine("headidle");
	}

	public IEnumerator book()
	{
		// The book snaps to a tilt of up to 5 degrees and slides over 0.5 s to a point 20 to 25
		// units below its origin.
		float frontarmpositionx = Random.Range(5f,15f);
		float frontarmpositiony = Random.Range(-25f,-20f);
		float dicerotationarm1 = Random.Range(-5f,5f);
		TweenRotation.Begin(boken.gameObject,0,Quaternion.Euler(0,0,dicerotationarm1));
		TweenPosition.Begin(boken.gameObject,0.5f, new Vector3(frontarmpositionx,frontarmpositiony,0));
		float dicearmstime = Random.Range(0.5f,1.5f);
		yield return new WaitForSeconds(dicearmstime);

		// The second half of the cycle widens the horizontal range to start at 0, so the book can
		// drift further left than in the first half.
		frontarmpositionx = Random.Range(0f,15f);
		frontarmpositiony = Random.Range(-25f,-20f);
		dicerotationarm1 = Random.Range(-5f,5f);
		TweenRotation.Begin(boken.gameObject,0,Quaternion.Euler(0,0,dicerotationarm1));

		TweenPosition.Begin(boken.gameObject,0.5f, new Vector3(frontarmpositionx,frontarmpositiony,0));
		dicearmstime = Random.Range(0.5f,1.5f);
		yield return new WaitForSeconds(dicearmstime);
		StopCoroutine("book");
		StartCoroutine("book");
	}

	void loadplayer(){

		// Any playernr outside 1 to 5 matches nothing and leaves playerface at its previous value,
		// 0 on first enable.
		if (playernr == 1) {playerface = clubdata.playertoon1;}
		if (playernr == 2) {playerface = clubdata.playertoon2;}
		if (playernr == 3) {playerface = clubdata.playertoon3;}
		if (playernr == 4) {playerface = clubdata.playertoon4;}
		if (playernr == 5) {playerface = clubdata.playertoon5;}

		// Must come after playerface is set and before the arm and leg loads, which read the
		// playerskin it writes.
		loadplayertex();
		// For playerface 14 this loads toons/toon14/head14; a missing asset makes Resources.Load
		// return null, so the texture is cleared.
		head.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		fronthair.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		backhair.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		eyes.GetComponent<UITexture>().mainTexture = Resources.Load ("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;
		frontarm.GetComponent<UITexture>().mainTexture = Resources.Load ("arms/arm"+playerskin, typeof(Texture)) as Texture;
		backarm.GetComponent<UITexture>().mainTexture = Resources.Load ("arms/arm"+playerskin, typeof(Texture)) as Texture;
		frontleg.GetComponent<UITexture>().mainTexture = Resources.Load ("legs/leg"+playerskin, typeof(Texture)) as Texture;
		backleg.GetComponent<UITexture>().mainTexture = Resources.Load ("legs/leg"+playerskin, typeof(Texture)) as Texture;
		// The outfit follows the club's clubflag rather than the player, so every figure of the
		// club wears the same outfit.
		outfit.GetComponent<UITexture>().mainTexture = Resources.Load ("outfits/outfit"+clubdata.clubflag, typeof(Texture)) as Texture;
	}

	/// <summary>
	/// Skin repeats in the cycle 1, 3, 2 as the face number rises: a remainder of 1 after dividing
	/// by 3 gives 1, 2 gives 3 and 0 gives 2. For example, face 14 gives skin 3. Faces outside 1 to
	/// 60 leave playerskin unchanged.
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
