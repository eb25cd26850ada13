/*
 * Picks a toon face number and draws a player figure from it on each enable. loadplayer chooses
 * the face and calls loadplayertex to turn it into a skin number. It then loads head, hair and
 * eyes from the face's toons folder, and arms and legs from the skin number. Front and back hair
 * share one texture, as do the two arms and the two legs.
 */
using UnityEngine;

public class worldclubtoon : MonoBehaviour {

    public GameObject worldmaster;
    private int playernr;
    private int playerface;
    /// <summary>
    /// playerskin keeps its value between enables. It starts at 0 and only changes when
    /// loadplayertex finds a matching face.
    /// </summary>
    private int playerskin;
    public GameObject head;
    public GameObject eyes;
    public GameObject fronthair;
    public GameObject backhair;
    public GameObject frontleg;
    public GameObject backleg;
    public GameObject frontarm;
    public GameObject backarm;
	
	void OnEnable(){
	    loadplayer();
	}
	
	void loadplayer () {
		// Random.Range with int bounds excludes the upper bound, so faces run from 1 to 60,
		// matching the 60 cases in loadplayertex.
		playerface = Random.Range(1,61);
		// When tempvalue1 is 1 and playertoon1 is above 0, the club's first player's face replaces
		// the random face.
		if(clubmaster.tempvalue1 == 1 && clubdata.playertoon1 > 0){playerface = clubdata.playertoon1;}
		// loadplayertex must run before the arm and leg loads below, since they read the
		// playerskin it sets.
		loadplayertex ();
	    // For face 12 the head path is toons/toon12/head12; hair and eyes follow the same folder
	    // and name pattern.
	    head.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
	    fronthair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
	    backhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
	    eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;
	    // Skin 2, for example, loads arms/arm2 for both arms and legs/leg2 for both legs.
	    frontarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
	    backarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
	    frontleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
	    backleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
	}
	
	/// <summary>
	/// Skins cycle 1, 3, 2 as the face number rises, so the remainder after dividing the face by 3
	/// decides the skin. Remainder 1 gives skin 1, 2 gives skin 3 and 0 gives skin 2, so face 47
	/// leaves 2 and gets skin 3. A face outside 1 to 60, possible through playertoon1, matches no
	/// case and keeps the previous skin.
	/// </summary>
	void loadplayertex (){
       if(playerface == 1){playerskin = 1;}
       if(playerface == 2){playerskin = 3;}
       if(playerface == 3){playerskin = 2;}
       if(playerface == 4){playerskin = 1;}
       if(playerface == 5){playerskin = 3;}
       if(playerface == 6){playerskin = 2;}
       if(playerface == 7){playerskin = 1;}
       if(playerface == 8){playerskin = 3;}
       if(playerface == 9){playerskin = 2;}
       if(playerface == 10){playerskin = 1;}
       if(playerface == 11){playerskin = 3;}
       if(playerface == 12){playerskin = 2;}
       if(playerface == 13){playerskin = 1;}
       if(playerface == 14){playerskin = 3;}
       if(playerface == 15){playerskin = 2;}
       if(playerface == 16){playerskin = 1;}
       if(playerface == 17){playerskin = 3;}
       if(playerface == 18){playerskin = 2;}
       if(playerface == 19){playerskin = 1;}
       if(playerface == 20){playerskin = 3;}
       if(playerface == 21){playerskin = 2;}
       if(playerface == 22){playerskin = 1;}
       if(playerface == 23){playerskin = 3;}
       if(playerface == 24){playerskin = 2;}
       if(playerface == 25){playerskin = 1;}
       if(playerface == 26){playerskin = 3;}
       if(playerface == 27){playerskin = 2;}
       if(playerface == 28){playerskin = 1;}
       if(playerface == 29){playerskin = 3;}
       if(playerface == 30){playerskin = 2;}
       if(playerface == 31){playerskin = 1;}
       if(playerface == 32){playerskin = 3;}
       if(playerface == 33){playerskin = 2;}
       if(playerface == 34){playerskin = 1;}
       if(playerface == 35){playerskin = 3;}
       if(playerface == 36){playerskin = 2;}
       if(playerface == 37){playerskin = 1;}
       if(playerface == 38){playerskin = 3;}
       if(playerface == 39){playerskin = 2;}
       if(playerface == 40){playerskin = 1;}
       if(playerface == 41){playerskin = 3;}
       if(playerface == 42){playerskin = 2;}
       if(playerface == 43){playerskin = 1;}
       if(playerface == 44){playerskin = 3;}
       if(playerface == 45){playerskin = 2;}
       if(playerface == 46){playerskin = 1;}
       if(playerface == 47){playerskin = 3;}
       if(playerface == 48){playerskin = 2;}
       if(playerface == 49){playerskin = 1;}
       if(playerface == 50){playerskin = 3;}
       if(playerface == 51){playerskin = 2;}
       if(playerface == 52){playerskin = 1;}
       if(playerface == 53){playerskin = 3;}
       if(playerface == 54){playerskin = 2;}
       if(playerface == 55){playerskin = 1;}
       if(playerface == 56){playerskin = 3;}
       if(playerface == 57){playerskin = 2;}
       if(playerface == 58){playerskin = 1;}
       if(playerface == 59){playerskin = 3;}
       if(playerface == 60){playerskin = 2;}
	}
}
