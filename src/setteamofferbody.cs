/*
 * Dresses a single player figure whenever the object is enabled. It picks one of five squad slots
 * from clubmaster.tempvalue1, reads that player's toon number, derives a skin tone from it, and
 * loads the head, eyes, hair, limb and outfit textures from Resources by path. The skin step has
 * to run before the limb textures load, because they read playerskin. Both hair layers share one
 * texture, and so do the two arms and the two legs.
 */
using UnityEngine;

public class setteamofferbody : MonoBehaviour {
public GameObject skillboxmaster;
int playernr;
/// <summary>
/// Toon number of the chosen player, used in every face and hair path.
/// </summary>
int playerface;
/// <summary>
/// Skin tone from 1 to 3, set by loadplayertex from the toon number and used in the arm and leg
/// paths.
/// </summary>
int playerskin;
public GameObject head;
public GameObject eyes;
public GameObject fronthair;
public GameObject backhair;
public GameObject frontleg;
public GameObject backleg;
public GameObject frontarm;
public GameObject backarm;
public GameObject outfit;

void OnEnable () {
	loadplayer();
}

void loadplayer(){
	// Slot numbers other than 1 to 5 match no case, so playerface keeps its value from the last
	// enable.
	playernr = clubmaster.tempvalue1;
		if (playernr == 1){
			playerface = clubdata.playertoon1;
		}
		if (playernr == 2){
			playerface = clubdata.playertoon2;
		}
		if (playernr == 3){
			playerface = clubdata.playertoon3;
		}
		if (playernr == 4){
			playerface = clubdata.playertoon4;
		}
		if (playernr == 5){
			playerface = clubdata.playertoon5;
		}
		// This call must come before the arm and leg loads below, which read the playerskin it
		// sets.
		loadplayertex();
						UITexture hsprite;
						hsprite = head.GetComponent<UITexture>();
						// Paths repeat the toon number, so toon 7 loads toons/toon7/head7; a
						// missing asset gives null, and the part gets a null texture.
						hsprite.mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
						UITexture tsprite1;
						tsprite1 = fronthair.GetComponent<UITexture>();
						tsprite1.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
						UITexture tsprite2;
						tsprite2 = backhair.GetComponent<UITexture>();
						tsprite2.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
						UITexture tsprite3;
						tsprite3 = eyes.GetComponent<UITexture>();
						tsprite3.mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
						UITexture tsprite4;
						tsprite4 = frontarm.GetComponent<UITexture>();
						// Limbs are chosen by skin tone only, so skin 3 loads arms/arm3 and
						// legs/leg3.
						tsprite4.mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
						UITexture tsprite5;
						tsprite5 = backarm.GetComponent<UITexture>();
						tsprite5.mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
						UITexture tsprite6;
						tsprite6 = frontleg.GetComponent<UITexture>();
						tsprite6.mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
						UITexture tsprite7;
						tsprite7 = backleg.GetComponent<UITexture>();
						tsprite7.mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
						UITexture tsprite8;
						tsprite8 = outfit.GetComponent<UITexture>();
						// The outfit follows the club flag rather than the player, so every player
						// shown here wears the same kit.
						tsprite8.mainTexture = Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture)) as Texture;

}

/// <summary>
/// Skin tones cycle 1, 3, 2 over toon numbers 1 to 60. A remainder of 1 after dividing by 3 gives
/// tone 1, a remainder of 2 gives tone 3, and a remainder of 0 gives tone 2, so toon 8 gets 3 and
/// toon 9 gets 2. Toon numbers outside 1 to 60 leave playerskin unchanged from the last call.
/// </summary>
void loadplayertex(){
	if (playerface == 1){
			playerskin = 1;
		}
		if (playerface == 2){
			playerskin = 3;
		}
		if (playerface == 3){
			playerskin = 2;
		}
		
		if (playerface == 4){
			playerskin = 1;
		}
		if (playerface == 5){
			playerskin = 3;
		}
		if (playerface == 6){
			playerskin = 2;
		}
		
		if (playerface == 7){
			playerskin = 1;
		}
		if (playerface == 8){
			playerskin = 3;
		}
		if (playerface == 9){
			playerskin = 2;
		}
		
		if (playerface == 10){
			playerskin = 1;
		}
		if (playerface == 11){
			playerskin = 3;
		}
		if (playerface == 12){
			playerskin = 2;
		}
		
		if (playerface == 13){
			playerskin = 1;
		}
		if (playerface == 14){
			playerskin = 3;
		}
		if (playerface == 15){
			playerskin = 2;
		}
		
		if (playerface == 16){
			playerskin = 1;
		}
		if (playerface == 17){
			playerskin = 3;
		}
		if (playerface == 18){
			playerskin = 2;
		}
		
		if (playerface == 19){
			playerskin = 1;
		}
		if (playerface == 20){
			playerskin = 3;
		}
		if (playerface == 21){
			playerskin = 2;
		}
		
		if (playerface == 22){
			playerskin = 1;
		}
		if (playerface == 23){
			playerskin = 3;
		}
		if (playerface == 24){
			playerskin = 2;
		}
		
		if (playerface == 25){
			playerskin = 1;
		}
		if (playerface == 26){
			playerskin = 3;
		}
		if (playerface == 27){
			playerskin = 2;
		}
		
		if (playerface == 28){
			playerskin = 1;
		}
		if (playerface == 29){
			playerskin = 3;
		}
		if (playerface == 30){
			playerskin = 2;
		}
		
		if (playerface == 31){
			playerskin = 1;
		}
		if (playerface == 32){
			playerskin = 3;
		}
		if (playerface == 33){
			playerskin = 2;
		}
		
		if (playerface == 34){
			playerskin = 1;
		}
		if (playerface == 35){
			playerskin = 3;
		}
		if (playerface == 36){
			playerskin = 2;
		}
		
		if (playerface == 37){
			playerskin = 1;
		}
		if (playerface == 38){
			playerskin = 3;
		}
		if (playerface == 39){
			playerskin = 2;
		}
		
		if (playerface == 40){
			playerskin = 1;
		}
		if (playerface == 41){
			playerskin = 3;
		}
		if (playerface == 42){
			playerskin = 2;
		}
		
		if (playerface == 43){
			playerskin = 1;
		}
		if (playerface == 44){
			playerskin = 3;
		}
		if (playerface == 45){
			playerskin = 2;
		}
		
		if (playerface == 46){
			playerskin = 1;
		}
		if (playerface == 47){
			playerskin = 3;
		}
		if (playerface == 48){
			playerskin = 2;
		}
		
		if (playerface == 49){
			playerskin = 1;
		}
		if (playerface == 50){
			playerskin = 3;
		}
		if (playerface == 51){
			playerskin = 2;
		}
		
		if (playerface == 52){
			playerskin = 1;
		}
		if (playerface == 53){
			playerskin = 3;
		}
		if (playerface == 54){
			playerskin = 2;
		}
		
		if (playerface == 55){
			playerskin = 1;
		}
		if (playerface == 56){
			playerskin = 3;
		}
		if (playerface == 57){
			playerskin = 2;
		}
		
		if (playerface == 58){
			playerskin = 1;
		}
		if (playerface == 59){
			playerskin = 3;
		}
		if (playerface == 60){
			playerskin = 2;
		}
}
}
