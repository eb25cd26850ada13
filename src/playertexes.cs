/*
 * Shows up to five player figures each time this object is enabled, and dresses each one from the
 * shared clubdata values. OnEnable hides every slot whose clubdata.playertoonN is 0. For each
 * positive value it activates the slot and calls that slot's toonloadN. Each toonloadN copies its
 * value into the shared playerface field, calls loadplayertex to derive playerskin from it, and
 * then loads the face textures by playerface, the limb textures by playerskin and the outfit by
 * clubdata.clubflag. The five loaders share playerface and playerskin, so each must set playerface
 * before calling loadplayertex, and both must happen before any texture is loaded.
 */
using UnityEngine;

public class playertexes : MonoBehaviour {
	
	/// <summary>
	/// Root objects of the five figure slots; OnEnable turns each on or off from
	/// clubdata.playertoon1 to playertoon5.
	/// </summary>
	public GameObject toon1;
	public GameObject toon2;
	public GameObject toon3;
	public GameObject toon4;
	public GameObject toon5;
	
	/// <summary>
	/// Outfit parts of slots one to five; all five get the same texture, chosen by
	/// clubdata.clubflag.
	/// </summary>
	public GameObject outfit1;
	public GameObject outfit2;
	public GameObject outfit3;
	public GameObject outfit4;
	public GameObject outfit5;
	
	/// <summary>
	/// Body parts of slot one; the groups for slots two to five below use the same layout with
	/// their own number suffix.
	/// </summary>
	public GameObject head1;
	public GameObject eyes1;
	public GameObject fronthair1;
	public GameObject backhair1;
	public GameObject frontleg1;
	public GameObject backleg1;
	public GameObject frontarm1;
	public GameObject backarm1;
	
	public GameObject head2;
	public GameObject eyes2;
	public GameObject fronthair2;
	public GameObject backhair2;
	public GameObject frontleg2;
	public GameObject backleg2;
	public GameObject frontarm2;
	public GameObject backarm2;
	
	public GameObject head3;
	public GameObject eyes3;
	public GameObject fronthair3;
	public GameObject backhair3;
	public GameObject frontleg3;
	public GameObject backleg3;
	public GameObject frontarm3;
	public GameObject backarm3;
	
	public GameObject head4;
	public GameObject eyes4;
	public GameObject fronthair4;
	public GameObject backhair4;
	public GameObject frontleg4;
	public GameObject backleg4;
	public GameObject frontarm4;
	public GameObject backarm4;
	
	public GameObject head5;
	public GameObject eyes5;
	public GameObject fronthair5;
	public GameObject backhair5;
	public GameObject frontleg5;
	public GameObject backleg5;
	public GameObject frontarm5;
	public GameObject backarm5;
	
	/// <summary>
	/// Skin index derived from playerface by loadplayertex; it picks the arms/armN and legs/legN
	/// textures for the slot being loaded.
	/// </summary>
	private int playerskin;
	/// <summary>
	/// Face number of the slot being loaded, copied from clubdata.playertoonN; loadplayertex reads
	/// it and the face texture paths embed it.
	/// </summary>
	private int playerface;
	
	/// <summary>
	/// Runs on every enable, so the figures are rebuilt from the current clubdata values each time
	/// this object is shown again.
	/// </summary>
	void OnEnable () {
		//do toons on in play
			if (clubdata.playertoon1 == 0)
			{
				// A value of 0 marks an empty slot, so its figure is hidden; a negative value
				// passes neither this test nor the later > 0 test, so that slot keeps whatever
				// active state it already had.
				toon1.SetActive(false);
			}
			if (clubdata.playertoon2 == 0)
			{
				toon2.SetActive(false);
			}
			if (clubdata.playertoon3 == 0)
			{
				toon3.SetActive(false);
			}
			if (clubdata.playertoon4 == 0)
			{
				toon4.SetActive(false);
			}
			if (clubdata.playertoon5 == 0)
			{
				toon5.SetActive(false);
			}
		
			//sets active
			if (clubdata.playertoon1 > 0) {
				// Any positive value shows the slot and dresses it; for example playertoon1 = 7
				// activates toon1 and calls toonload1, which loads face 7.
				toon1.SetActive(true);
				toonload1();
			}
			if (clubdata.playertoon2 > 0) {
				toon2.SetActive(true);
				toonload2();
			}
			if (clubdata.playertoon3 > 0) {
				toon3.SetActive(true);
				toonload3();
			}
			if (clubdata.playertoon4 > 0) {
				toon4.SetActive(true);
				toonload4();
			}
			if (clubdata.playertoon5 > 0) {
				toon5.SetActive(true);
				toonload5();
			}
	}
	
	//TOON 1
	void toonload1 () {
		// The face number is stored first because loadplayertex reads playerface to pick
		// playerskin, and the texture paths below read both fields; reordering these steps would
		// use the previous slot's face or skin.
		playerface = clubdata.playertoon1;
		loadplayertex ();
		//then set textures
		head1.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		// Front and back hair share one texture; with playerface = 7 both load toons/toon7/hair7,
		// and the head line above loads toons/toon7/head7.
		fronthair1.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		backhair1.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		// If a path has no asset, Resources.Load returns null and the as-cast keeps it null, so
		// that part is left with no texture.
		eyes1.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;
		// Arms and legs follow the skin index, not the face: face 7 gives playerskin 1, so both
		// arms load arms/arm1 and both legs load legs/leg1.
		frontarm1.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		backarm1.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		frontleg1.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		backleg1.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		// The outfit depends only on clubdata.clubflag, so every visible figure gets the same
		// outfit; for example clubflag 4 loads outfits/outfit4.
		outfit1.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit"+clubdata.clubflag, typeof(Texture)) as Texture;
	}
	
	//TOON 2
	void toonload2 () {
		// Same steps as toonload1, for slot two and clubdata.playertoon2.
		playerface = clubdata.playertoon2;
		loadplayertex ();
		//then set textures
		head2.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		fronthair2.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		backhair2.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		eyes2.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;
		frontarm2.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		backarm2.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		frontleg2.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		backleg2.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		outfit2.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit"+clubdata.clubflag, typeof(Texture)) as Texture;
	}
	
	//TOON 3
	void toonload3 () {
		// Same steps as toonload1, for slot three and clubdata.playertoon3.
		playerface = clubdata.playertoon3;
		loadplayertex ();
		//then set textures
		head3.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		fronthair3.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		backhair3.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		eyes3.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;
		frontarm3.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		backarm3.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		frontleg3.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		backleg3.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		outfit3.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit"+clubdata.clubflag, typeof(Texture)) as Texture;
	}
	
	//TOON 4
	void toonload4 () {
		// Same steps as toonload1, for slot four and clubdata.playertoon4.
		playerface = clubdata.playertoon4;
		loadplayertex ();
		//then set textures
		head4.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		fronthair4.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		backhair4.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		eyes4.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;
		frontarm4.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		backarm4.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		frontleg4.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		backleg4.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		outfit4.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit"+clubdata.clubflag, typeof(Texture)) as Texture;
	}
	
	//TOON 5
	void toonload5 () {
		// Same steps as toonload1, for slot five and clubdata.playertoon5.
		playerface = clubdata.playertoon5;
		loadplayertex ();
		//then set textures
		head5.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
		fronthair5.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		backhair5.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
		eyes5.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;
		frontarm5.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		backarm5.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
		frontleg5.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		backleg5.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
		outfit5.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit"+clubdata.clubflag, typeof(Texture)) as Texture;
	}
	
	/// <summary>
	/// Maps faces 1 to 60 onto skins in a repeating cycle of three. A face leaving remainder 1 when
	/// divided by 3 gets skin 1, remainder 2 gets skin 3, and remainder 0 gets skin 2. For example,
	/// face 7 gives 1, face 8 gives 3 and face 9 gives 2.
	/// </summary>
	void loadplayertex () {
		//select skins
		if (playerface == 1)
		{
			// Each test compares against a different value, so at most one assignment runs. A face
			// outside 1 to 60 matches none and leaves playerskin at its previous value, or at 0 on
			// the first call, which would make the limbs load arms/arm0 and legs/leg0.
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
			// Face 60 closes the table; it divides evenly by 3, so it gets skin 2, like faces 3, 6
			// and 9.
			playerskin = 2;
		}
	}
}
