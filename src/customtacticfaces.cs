/*
 * Loads the head, eyes and hair textures for five player portraits each time this component is
 * enabled. Each slot's toon number comes from clubdata.playertoon1 to playertoon5, unless
 * playertoon1 is 0 and scoremaster.debugmode is 0; in that case all five are taken from
 * scoremaster's player faces instead. The number picks both a folder and a file suffix under
 * Resources. For example, toon 7 loads "toons/toon7/head7", "toons/toon7/eyes7" and
 * "toons/toon7/hair7". The front and back hair layers receive the same hair texture.
 */
using UnityEngine;

public class customtacticfaces : MonoBehaviour {
	
/// <summary>
/// Each portrait is drawn from four stacked textures. All twenty references must be assigned,
/// because OnEnable writes to every one of them.
/// </summary>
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
/// Holds the toon number of the slot being loaded. It is reassigned before each slot's block, so
/// each block's paths use only that slot's number.
/// </summary>
private int playerface;
	
/// <summary>
/// Resolved toon numbers for slots 1 to 5, filled in on every enable.
/// </summary>
private int playerface1;	
private int playerface2;
private int playerface3;	
private int playerface4;
private int playerface5;
	
/// <summary>
/// OnEnable runs on every activation, so the portraits are reloaded whenever the panel is shown
/// again.
/// </summary>
void OnEnable()
{
				
	playerface1 = clubdata.playertoon1;
	playerface2 = clubdata.playertoon2;
	playerface3 = clubdata.playertoon3;	
	playerface4 = clubdata.playertoon4;
	playerface5 = clubdata.playertoon5;

// Only playertoon1 is tested. When it is 0 outside debug mode, all five slots are replaced by
// scoremaster values, even slots whose clubdata toon is set.
if (clubdata.playertoon1 == 0 && scoremaster.debugmode == 0)
{
	playerface1 = scoremaster.player1face;
	playerface2 = scoremaster.player2face;
	playerface3 = scoremaster.player3face;	
	playerface4 = scoremaster.player4face;
	playerface5 = scoremaster.player5face;
}
		
playerface = playerface1;

		// Resources.Load returns null when no asset exists at the built path. The "as Texture"
		// cast then yields null, and the slot's mainTexture is set to null.
		player1face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		player1eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;	
		player1fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		// The back hair uses the same "hair" path as the front hair on the line above.
		player1bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		
playerface = playerface2;

		player2face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		player2eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;	
		player2fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		player2bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		
playerface = playerface3;

		player3face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		player3eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;	
		player3fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		player3bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		
playerface = playerface4;

		player4face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		player4eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;	
		player4fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		player4bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;	

playerface = playerface5;

		player5face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		player5eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;	
		player5fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		player5bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;	
		
}


}
