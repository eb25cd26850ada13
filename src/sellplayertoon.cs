/*
 * On enable, draws the selected roster member by loading textures into nine UITexture parts.
 * loadplayer gets the slot from sellplayermain and reads that slot's face number from clubdata. It
 * lets loadplayertex derive a skin number from the face, then loads head, hair and eyes by face,
 * arms and legs by skin, and the outfit by clubdata.clubflag from Resources paths. playerface and
 * playerskin are fields shared by both methods, so loadplayertex must run after the face is known
 * and before the limb textures load.
 */
using UnityEngine;

public class sellplayertoon : MonoBehaviour {


public GameObject skillboxmaster;
private int playernr;
private int playerface;
private int playerskin;

public GameObject head;
public GameObject eyes;
public GameObject fronthair;
public GameObject backhair;
public GameObject frontleg;
public GameObject backleg;        
public GameObject frontarm;
public GameObject backarm;
public GameObject outfit;

void OnEnable() {
    this.loadplayer();    
}

private void loadplayer() {

// A nonzero selection is used as it is; only 0 falls back to the first occupied slot in order 1 to
// 5.
playernr = this.skillboxmaster.GetComponent<sellplayermain>().sellplayer;

if (this.playernr == 0 && clubdata.playertoon1 > 0) {
	this.playernr = 1;
}
if (this.playernr == 0 && clubdata.playertoon2 > 0) {
	this.playernr = 2;
}
if (this.playernr == 0 && clubdata.playertoon3 > 0) {
	this.playernr = 3;
}
if (this.playernr == 0 && clubdata.playertoon4 > 0) {
	this.playernr = 4;
}
if (this.playernr == 0 && clubdata.playertoon5 > 0) {
	this.playernr = 5;
}

// If playernr is still 0, no block matches and playerface keeps its previous value, which is 0 on
// the first enable.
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

this.loadplayertex();		

// Face 7 loads toons/toon7/head7, toons/toon7/hair7 for both hair layers, and toons/toon7/eyes7.
// Resources.Load returns null for a missing asset, which leaves that part without a texture.
head.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
fronthair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
backhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;  

// Both arms share one texture and both legs share another, chosen by skin number; skin 1 loads
// arms/arm1 and legs/leg1.
frontarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
backarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
frontleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
backleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;

// The outfit follows the club flag, not the player.
outfit.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit"+clubdata.clubflag, typeof(Texture)) as Texture;
 
}


/// <summary>
/// Maps faces 1 to 60 onto skins in a repeating 1, 3, 2 cycle: face f gets skin 1, 3 or 2 when (f -
/// 1) mod 3 is 0, 1 or 2, so face 8 gives 7 mod 3 = 1 and skin 3. A face outside 1 to 60, including
/// 0, leaves playerskin unchanged from the last call.
/// </summary>
private void loadplayertex() {    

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
