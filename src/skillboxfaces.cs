/*
 * Shows the faces of all five squad players whenever the panel is enabled. The five toon numbers
 * are copied from club data first. Then each slot in turn sets playerface and loads the head, the
 * eyes and both hair layers from Resources paths built from that number. Arms, legs and outfits
 * are not touched here.
 */
using UnityEngine;

public class skillboxfaces : MonoBehaviour {
public UITexture player1face;
public UITexture player1eyes;
public UITexture player1fhair;
public UITexture player1bhair;

public UITexture player2face;
public UITexture player2eyes;
public UITexture player2fhair;
public UITexture player2bhair;
public UITexture player3face;
public UITexture player3eyes;
public UITexture player3fhair;
public UITexture player3bhair;
public UITexture player4face;
public UITexture player4eyes;
public UITexture player4fhair;
public UITexture player4bhair;
public UITexture player5face;
public UITexture player5eyes;
public UITexture player5fhair;
public UITexture player5bhair;
/// <summary>
/// Shared holder for the toon number of the slot being filled. Each block reads it, so it must be
/// reassigned before the next slot's loads.
/// </summary>
int playerface;
int playerface1;
int playerface2;
int playerface3;
int playerface4;
int playerface5;
	void OnEnable () {
		// The toon numbers are copied once per enable, so changes to club data while the panel
		// stays open are not shown until it is enabled again.
		playerface1 = clubdata.playertoon1;
		playerface2 = clubdata.playertoon2;
        playerface3 = clubdata.playertoon3;
		playerface4 = clubdata.playertoon4;
	    playerface5 = clubdata.playertoon5;
		playerface = playerface1;
		
		UITexture hsprite1;
		// GetComponent on a UITexture field fetches the first UITexture on the same game object;
		// if that object carries only one UITexture, this is the field itself.
		hsprite1 = player1face.GetComponent<UITexture>();
		// Toon 4 would load toons/toon4/head4; an asset missing from Resources returns null, which
		// leaves that part without a texture.
		hsprite1.mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite2;
		hsprite2 = player1eyes.GetComponent<UITexture>();
		hsprite2.mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite3;
		hsprite3 = player1fhair.GetComponent<UITexture>();
		// Front and back hair load the same hair image for this toon.
		hsprite3.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite4;
		hsprite4 = player1bhair.GetComponent<UITexture>();
		hsprite4.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		// Switches to player 2 before its block; without this step, player 1's face would be drawn
		// again.
		playerface = playerface2;
		
		UITexture hsprite5;
		hsprite5 = player2face.GetComponent<UITexture>();
		hsprite5.mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite6;
		hsprite6 = player2eyes.GetComponent<UITexture>();
		hsprite6.mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite7;
		hsprite7 = player2fhair.GetComponent<UITexture>();
		hsprite7.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite8;
		hsprite8 = player2bhair.GetComponent<UITexture>();
		hsprite8.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		// Slots 3 to 5 repeat the same four loads, each with its own copied toon number.
		playerface = playerface3;
		
		UITexture hsprite9;
		hsprite9 = player3face.GetComponent<UITexture>();
		hsprite9.mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite10;
		hsprite10 = player3eyes.GetComponent<UITexture>();
		hsprite10.mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite11;
		hsprite11 = player3fhair.GetComponent<UITexture>();
		hsprite11.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite12;
		hsprite12 = player3bhair.GetComponent<UITexture>();
		hsprite12.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		playerface = playerface4;
		
		UITexture hsprite13;
		hsprite13 = player4face.GetComponent<UITexture>();
		hsprite13.mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite14;
		hsprite14 = player4eyes.GetComponent<UITexture>();
		hsprite14.mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite15;
		hsprite15 = player4fhair.GetComponent<UITexture>();
		hsprite15.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite16;
		hsprite16 = player4bhair.GetComponent<UITexture>();
		hsprite16.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		// The last slot ends the method, and playerface stays at player 5's toon until the next
		// enable.
		playerface = playerface5;
		
		UITexture hsprite17;
		hsprite17 = player5face.GetComponent<UITexture>();
		hsprite17.mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite18;
		hsprite18 = player5eyes.GetComponent<UITexture>();
		hsprite18.mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite19;
		hsprite19 = player5fhair.GetComponent<UITexture>();
		hsprite19.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		UITexture hsprite20;
		hsprite20 = player5bhair.GetComponent<UITexture>();
		// Both hair layers of the fifth player share the hair texture, as in every other slot.
		hsprite20.mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
	}
}
