/*
 * Loads a player's toon textures from Resources and then animates its body parts with random idle
 * motion. On enable, loadplayer reads a face index from clubdata according to playernr, and
 * loadplayertex derives a skin index from that face. The head, hair, eyes, limbs and outfit then
 * get textures loaded by built paths. alive starts five coroutines. Each one sets random tweens,
 * waits a random time and restarts itself by name, so it loops indefinitely.
 */
using System.Collections;
using UnityEngine;


public class trainingidle: MonoBehaviour
{
 
 /// <summary>
 /// Only the values 1 to 5 assign a face. Any other value leaves playerface unchanged, which is 0
 /// if it was never set.
 /// </summary>
 public int  playernr; // 1, 2, 3 , 4 , 5
 private int playerface;
 /// <summary>
 /// Derived from playerface in loadplayertex and used only for the arm and leg texture paths.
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

 void OnEnable()
{
// Loading runs first, so the parts that alive tweens already show the chosen textures.
loadplayer();
alive();
}

 void alive()
 {
 // The coroutines are started by string name because each one later restarts itself with the
 // string overloads of StopCoroutine and StartCoroutine.
 StartCoroutine ("eyesanim");
 StartCoroutine ("breath");
 StartCoroutine ("legs");
 StartCoroutine ("headidle");
 StartCoroutine ("arms");
 }


 public IEnumerator eyesanim()
 {
// A zero-duration tween snaps the eyes back to full scale at the start of every cycle, which
// reopens them after a squint or blink.
TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1, 1, 1));

 float diceeyetime = Random.Range (1f,5f);  
 yield return new WaitForSeconds(diceeyetime);

 // The integer Random.Range excludes its maximum, so eyedice is 0 or 1. Value 0 squints the eyes
 // to 75% height, and value 1 collapses them to zero.
 int eyedice = Random.Range (0,2);  
  if (eyedice == 0)
   {
   TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1, 0.75f, 1));
   }
  if (eyedice == 1)
   {
   TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0, 0, 1));
   }
 
 // The squint or blink holds for one second before the restart reopens the eyes.
 yield return new WaitForSeconds(1);

 StopCoroutine("eyesanim");
 StartCoroutine ("eyesanim");
 }


 public IEnumerator breath()
 {

 // The body snaps instantly to a tilt of between -3 and 3 degrees about z.
 float dicerotationbreath = Random.Range (-3f,3f);  
 TweenRotation.Begin(mytoonbody.gameObject, 0f, Quaternion.Euler(0,0,dicerotationbreath));

 float dicescalebreath1 = Random.Range (0.93f,1f);  
 float dicescalebreath2 = Random.Range (0.93f,1f);  
 // The outfit eases over 0.3 s to a width and height picked independently between 93% and 100%,
 // which gives a breathing pulse. The whole cycle lasts 1 to 2 s.
 TweenScale.Begin(outfit.gameObject, 0.3f, new Vector3(dicescalebreath1, dicescalebreath2, 1));
 float dicebreath = Random.Range (1f,2f);  
 yield return new WaitForSeconds(dicebreath);

 StopCoroutine("breath");
 StartCoroutine ("breath");
 }

 public IEnumerator legs()
 {

 // Both legs share one angle, so they always tilt together. There are two draws per pass with 0.5
 // to 1.5 s waits, so a pass lasts 1 to 3 s.
 float dicerotationleg = Random.Range (-2f,2f);  
 TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0,0,dicerotationleg));
 TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0,0,dicerotationleg));

 float dicelegstime = Random.Range (0.5f,1.5f);  
 yield return new WaitForSeconds(dicelegstime);

 dicerotationleg = Random.Range (-2f,2f);  
 TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0,0,dicerotationleg));
 TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0,0,dicerotationleg));

 dicelegstime = Random.Range (0.5f,1.5f);  
 yield return new WaitForSeconds(dicelegstime);

 StopCoroutine("legs");
 StartCoroutine ("legs");
 }



 public IEnumerator headidle()
 {

 yield return new WaitForSeconds(0.1f);


 // The same random time is used as the tween duration and as the wait at the end, so the next move
 // starts when this drift finishes.
 float toonspeedtime = Random.Range (2f,4f);  
 float toonpositionx = Random.Range (0f,8f);  
 float toonpositiony = Random.Range (0f,3f);  
 TweenPosition.Begin(head.gameObject, toonspeedtime, new Vector3(toonpositionx,toonpositiony,0));


 // Rotation snaps instantly to between -5 and 5 degrees, while the position eases.
 float headrotation = Random.Range (-5f,5f);  
 TweenRotation.Begin(head.gameObject, 0f, Quaternion.Euler(0,0,headrotation));

 yield return new WaitForSeconds(toonspeedtime);

 StopCoroutine("headidle");
 StartCoroutine ("headidle");
 }



 public IEnumerator arms()
 {

 // Each arm's target lies in a 3-by-3 box around its own point: the front arm at x -8 to -5 and y
 // -6 to -3, the back arm at x 27 to 30 and y 0 to 3.
 float frontarmpositionx = Random.Range (-8f,-5f);  
 float frontarmpositiony = Random.Range (-6f,-3f);  
 float backarmpositionx = Random.Range (27f,30f); 
 float backarmpositiony = Random.Range (0f,3f);  

 // The front arm tilts between -5 and 0 degrees and the back arm between 0 and 5, so they lean
 // opposite ways.
 float dicerotationarm1 = Random.Range (-5f,0);  
 float dicerotationarm2 = Random.Range (0f,5);  
 TweenRotation.Begin(frontarm.gameObject, 0f, Quaternion.Euler(0,0,dicerotationarm1));
 TweenRotation.Begin(backarm.gameObject, 0f, Quaternion.Euler(0,0,dicerotationarm2));
 // Rotations snap instantly, but the moves ease over 0.5 s.
 TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3(frontarmpositionx,frontarmpositiony,0));
 TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3(backarmpositionx,backarmpositiony,0));

 float dicearmstime = Random.Range (0.5f,1.5f);  
 yield return new WaitForSeconds(dicearmstime);

 // The second half repeats the same draws, so one pass makes two arm poses.
 frontarmpositionx = Random.Range (-8f,-5f);  
 frontarmpositiony = Random.Range (-6f,-3f);  
 backarmpositionx = Random.Range (27f,30f); 
 backarmpositiony = Random.Range (0f,3f);  

 dicerotationarm1 = Random.Range (-5f,0);  
 dicerotationarm2 = Random.Range (0f,5);  
 TweenRotation.Begin(frontarm.gameObject, 0f, Quaternion.Euler(0,0,dicerotationarm1));
 TweenRotation.Begin(backarm.gameObject, 0f, Quaternion.Euler(0,0,dicerotationarm2));
 TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3(frontarmpositionx,frontarmpositiony,0));
 TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3(backarmpositionx,backarmpositiony,0));

 dicearmstime = Random.Range (0.5f,1.5f);  
 yield return new WaitForSeconds(dicearmstime);


 StopCoroutine("arms");
 StartCoroutine ("arms");
 }

 // PLAYER FACE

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


 // This call must come after playerface is set, because the arm and leg paths below use the
 // playerskin it derives.
 loadplayertex();

 // Paths are built by concatenation. For example, playerface 7 gives "toons/toon7/head7". If no
 // asset is found, Resources.Load returns null and the texture becomes null.
 head.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" +playerface+ "/head" + playerface, typeof(Texture)) as Texture;
 fronthair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" +playerface+ "/hair" + playerface, typeof(Texture)) as Texture;
 // The front and back hair layers load the same texture.
 backhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" +playerface+ "/hair" + playerface, typeof(Texture)) as Texture;
 eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" +playerface+ "/eyes" + playerface, typeof(Texture)) as Texture;
 frontarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
 backarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
 frontleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
 backleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
 // The outfit depends only on clubdata.clubflag, not on the player.
 outfit.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture)) as Texture;

 }



/// <summary>
/// Faces 1 to 60 cycle through skins 1, 3, 2. A remainder of 1 after dividing by 3 gives 1, a
/// remainder of 2 gives 3, and no remainder gives 2. For example, face 8 leaves 2, so it gets skin
/// 3. Faces outside 1 to 60 leave playerskin unchanged.
/// </summary>
void loadplayertex()
{

 if (playerface == 1)
{playerskin = 1;}
 if (playerface == 2)
{playerskin = 3;}
 if (playerface == 3)
{playerskin = 2;}
 if (playerface == 4)
{playerskin = 1;}
 if (playerface == 5)
{playerskin = 3;}
 if (playerface == 6)
{playerskin = 2;}
 if (playerface == 7)
{playerskin = 1;}
 if (playerface == 8)
{playerskin = 3;}
 if (playerface == 9)
{playerskin = 2;}
 if (playerface == 10)
{playerskin = 1;}
 if (playerface == 11)
{playerskin = 3;}
 if (playerface == 12)
{playerskin = 2;}
 if (playerface == 13)
{playerskin = 1;}
 if (playerface == 14)
{playerskin = 3;}
 if (playerface == 15)
{playerskin = 2;}
 if (playerface == 16)
{playerskin = 1;}
 if (playerface == 17)
{playerskin = 3;}
 if (playerface == 18)
{playerskin = 2;}
 if (playerface == 19)
{playerskin = 1;}
 if (playerface == 20)
{playerskin = 3;}
 if (playerface == 21)
{playerskin = 2;}
 if (playerface == 22)
{playerskin = 1;}
 if (playerface == 23)
{playerskin = 3;}
 if (playerface == 24)
{playerskin = 2;}
 if (playerface == 25)
{playerskin = 1;}
 if (playerface == 26)
{playerskin = 3;}
 if (playerface == 27)
{playerskin = 2;}
 if (playerface == 28)
{playerskin = 1;}
 if (playerface == 29)
{playerskin = 3;}
 if (playerface == 30)
{playerskin = 2;}
 if (playerface == 31)
{playerskin = 1;}
 if (playerface == 32)
{playerskin = 3;}
 if (playerface == 33)
{playerskin = 2;}
 if (playerface == 34)
{playerskin = 1;}
 if (playerface == 35)
{playerskin = 3;}
 if (playerface == 36)
{playerskin = 2;}
 if (playerface == 37)
{playerskin = 1;}
 if (playerface == 38)
{playerskin = 3;}
 if (playerface == 39)
{playerskin = 2;}
 if (playerface == 40)
{playerskin = 1;}
 if (playerface == 41)
{playerskin = 3;}
 if (playerface == 42)
{playerskin = 2;}
 if (playerface == 43)
{playerskin = 1;}
 if (playerface == 44)
{playerskin = 3;}
 if (playerface == 45)
{playerskin = 2;}
 if (playerface == 46)
{playerskin = 1;}
 if (playerface == 47)
{playerskin = 3;}
 if (playerface == 48)
{playerskin = 2;}
 if (playerface == 49)
{playerskin = 1;}
 if (playerface == 50)
{playerskin = 3;}
 if (playerface == 51)
{playerskin = 2;}
 if (playerface == 52)
{playerskin = 1;}
 if (playerface == 53)
{playerskin = 3;}
 if (playerface == 54)
{playerskin = 2;}
 if (playerface == 55)
{playerskin = 1;}
 if (playerface == 56)
{playerskin = 3;}
 if (playerface == 57)
{playerskin = 2;}
 if (playerface == 58)
{playerskin = 1;}
 if (playerface == 59)
{playerskin = 3;}
 if (playerface == 60)
{playerskin = 2;}


}


} // end of script
