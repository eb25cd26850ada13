/*
 * Each time the object is enabled, reads a face number from clubdata by playernr and loads the
 * matching head, eyes and hair textures.
 */
using UnityEngine;



public class headtoon : MonoBehaviour
{
	
	/// <summary>
	/// Only values 1 to 5 pick a face. Any other value keeps playerface at its previous value,
	/// which is 0 on first enable.
	/// </summary>
	public int playernr;
	private int playerface;
	public GameObject head;
	public GameObject eyes;
	public GameObject fronthair;
	public GameObject backhair;
	
	
	private void OnEnable ()
	{
		loadplayer();
	}
	
	private void loadplayer ()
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
		
		// Paths follow toons/toonN/partN, so face 3 loads toons/toon3/head3. Both hair layers get
		// the same texture, and a missing resource loads as null.
		head.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/" + "head" + playerface, typeof(Texture)) as Texture;
		fronthair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/" + "hair" + playerface, typeof(Texture)) as Texture;
		backhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/" + "hair" + playerface, typeof(Texture)) as Texture;
		eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/" + "eyes" + playerface, typeof(Texture)) as Texture;
		
		
		
	}
	
	
	

}
