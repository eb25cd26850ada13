/*
 * Dresses a layered character portrait from the national roster each time the object is enabled.
 * The player slot picks a face number from the roster component, and that face number picks a skin
 * tone. Face pieces are loaded by face number and limbs by skin tone, all from Resources. The
 * loaders share the private playerface and playerskin fields, so the face must be read before the
 * skin is mapped and the skin mapped before limbs load.
 */
using UnityEngine;

public class nationalbody : MonoBehaviour {
	
	/// <summary>
	/// Each body-part object must carry a UITexture, and nationalrosterx a nationalroster, or the
	/// GetComponent lookups below fail.
	/// </summary>
	public GameObject nationalrosterx, head, eyes, fronthair, backhair, frontleg, backleg, frontarm, backarm;
	/// <summary>
	/// Chooses which roster slot to show; only 1 to 5 are read.
	/// </summary>
	public int playerid;
	private int playernr, playerface, playerskin;
	
	/// <summary>
	/// Runs on every activation, so re-enabling the object reloads the portrait from the roster's
	/// current values.
	/// </summary>
	void OnEnable () {
		loadplayer ();
	}
	
	void loadplayer () {	
		// A playerid outside 1 to 5 matches no branch, so playerface keeps its previous value, 0
		// on first load.
		if (playerid == 1) {
			playerface =nationalrosterx.GetComponent<nationalroster>().startoon1;
		}
		if (playerid == 2) {
			playerface =nationalrosterx.GetComponent<nationalroster>().startoon2;
		}
		if (playerid == 3) {
			playerface =nationalrosterx.GetComponent<nationalroster>().startoon3;
		}
		if (playerid == 4) {
			playerface =nationalrosterx.GetComponent<nationalroster>().startoon4;
		}
		if (playerid == 5) {
			playerface =nationalrosterx.GetComponent<nationalroster>().startoon5;
		}
		
		// Must run after playerface is set and before the arm and leg loads, which read
		// playerskin.
		loadplayertex ();
		
		// Face 12 loads "toons/toon12/head12"; a missing path leaves the texture null.
		head.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
		fronthair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		// Front and back hair use the same image; only their objects differ.
		backhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
		
		// Limb images depend on skin tone, not face, so faces sharing a tone share arms and legs.
		frontarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
		backarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
		
		frontleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
		backleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
	}
	
	/// <summary>
	/// Skin tones repeat 1, 3, 2 over faces 1 to 60: remainder 1 after dividing by 3 gives 1,
	/// remainder 2 gives 3, remainder 0 gives 2. For example, face 7 gives 1, face 8 gives 3 and
	/// face 9 gives 2. A face outside 1 to 60 leaves playerskin unchanged.
	/// </summary>
	void loadplayertex () {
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
