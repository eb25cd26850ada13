/*
 * Builds the recruit board each time its object is enabled. It rolls a name, face and position for
 * three to five recruits, loads their portrait and class textures, and fills the labels. The
 * recursive helpers rollplayername and rollplayerface reroll names and faces until they differ
 * from the current clubdata roster and from every stored recruit field, and they hand back results
 * through the tempname and playerface fields. recruitbtn reads the public recruitname, recruitface
 * and recruitpos fields when a recruit is hired, so those fields must match the slots shown.
 * clubdata.recruitment1 and clubdata.staff5 decide how many recruits appear and what level and
 * tier text they show.
 */
using UnityEngine;

public class recruitmain : MonoBehaviour {
	
	/// <summary>
	/// Slot containers for recruits 1 to 5. Slots 4 and 5 are shown only at higher recruitment
	/// ranks.
	/// </summary>
	public GameObject recruit1;
	public GameObject recruit2;
	public GameObject recruit3;
	public GameObject recruit4;
	public GameObject recruit5;
	public UITexture recruitboardtex;
	public UITexture recruit1face;
	public UITexture recruit1eyes;
	public UITexture recruit1fhair;
	public UITexture recruit1bhair;	
	public UITexture recruit1class;
	public UITexture recruit2face;
	public UITexture recruit2eyes;
	public UITexture recruit2fhair;
	public UITexture recruit2bhair;
	public UITexture recruit2class;
	public UITexture recruit3face;
	public UITexture recruit3eyes;
	public UITexture recruit3fhair;
	public UITexture recruit3bhair;
	public UITexture recruit3class;
	public UITexture recruit4face;
	public UITexture recruit4eyes;
	public UITexture recruit4fhair;
	public UITexture recruit4bhair;
	public UITexture recruit4class;
	public UITexture recruit5face;
	public UITexture recruit5eyes;
	public UITexture recruit5fhair;
	public UITexture recruit5bhair;
	public UITexture recruit5class;
	public UILabel recruit1name;
	public UILabel recruit2name;
	public UILabel recruit3name;
	public UILabel recruit4name;
	public UILabel recruit5name;
	public UILabel recruit1lvl;
	public UILabel recruit2lvl;
	public UILabel recruit3lvl;
	public UILabel recruit4lvl;
	public UILabel recruit5lvl;
	public UILabel recruit1pos;
	public UILabel recruit2pos;
	public UILabel recruit3pos;
	public UILabel recruit4pos;
	public UILabel recruit5pos;
	public UILabel recruitrank;
	public UILabel foundrecruits;
	public UILabel recruitlvl;
	public UILabel salarydemands;
	private string positiontext;	
	/// <summary>
	/// recruitbtn reads these by index. Slot 4 and 5 values are rerolled only when their slot is
	/// shown; otherwise they keep older values.
	/// </summary>
	public string recruitname1;
	public string recruitname2;
	public string recruitname3;
	public string recruitname4;
	public string recruitname5;
	public int recruitface1;
	public int recruitface2;
	public int recruitface3;
	public int recruitface4;
	public int recruitface5;
	public int recruitpos1;
	public int recruitpos2;
	public int recruitpos3;
	public int recruitpos4;
	public int recruitpos5;
	/// <summary>
	/// These fields carry the results of rollplayername and rollplayerface. The caller reads them
	/// right after each call.
	/// </summary>
	private string tempname;
	private int recruitface;
	private int playerface;
	private int currecruitlvl;
	private int scoutbonusx;
	
	void OnEnable()
	{
		// The board texture is chosen from the raw recruitment1 value before the raise from 0 to 1
		// below, so a rank of 0 loads recruitboards/recruitboard0.
		recruitboardtex.GetComponent<UITexture>().mainTexture = Resources.Load("recruitboards/recruitboard" + clubdata.recruitment1, typeof(Texture)) as Texture;	
		
		// Raising 0 to 1 makes the rank checks below show three recruits and the lowest tier text.
		if (clubdata.recruitment1 == 0)
		{
			clubdata.recruitment1 = 1;	
		}
		
		// All slots are hidden first so that slots 4 and 5 stay hidden when the rank no longer
		// reaches them. Slots 1 to 3 are shown again at the end.
		recruit1.SetActive(false);	
		recruit2.SetActive(false);	
		recruit3.SetActive(false);	
		recruit4.SetActive(false);	
		recruit5.SetActive(false);	
		
		// Each name and face is stored before the next roll, so later rolls avoid it.
		// Random.Range(1, 4) excludes 4 and gives positions 1 to 3, which select the class icon
		// and the position label.
		rollplayername();
		recruitname1 = tempname;		
		rollplayerface();
		recruitface1 = playerface;
		recruitpos1 = Random.Range(1,4);	
		rollplayername();
		recruitname2 = tempname;		
		rollplayerface();
		recruitface2 = playerface;
		recruitpos2 = Random.Range(1,4);			
		rollplayername();
		recruitname3 = tempname;		
		rollplayerface();
		recruitface3 = playerface;
		recruitpos3 = Random.Range(1,4);		
				
		recruitface = recruitface1;
		
		// Head, eyes and hair come from one folder per face number; for example, face 12 loads
		// toons/toon12/head12. Front and back hair use the same texture.
		recruit1face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + recruitface + "/head" + recruitface, typeof(Texture)) as Texture;
		recruit1eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/eyes" + recruitface, typeof(Texture)) as Texture;
		recruit1fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/hair" + recruitface, typeof(Texture)) as Texture;
		recruit1bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/hair" + recruitface, typeof(Texture)) as Texture;
		recruit1class.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + recruitpos1, typeof(Texture)) as Texture;
		
		recruitface = recruitface2;
		
		recruit2face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + recruitface + "/head" + recruitface, typeof(Texture)) as Texture;
		recruit2eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/eyes" + recruitface, typeof(Texture)) as Texture;
		recruit2fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/hair" + recruitface, typeof(Texture)) as Texture;
		recruit2bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/hair" + recruitface, typeof(Texture)) as Texture;
		recruit2class.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + recruitpos2, typeof(Texture)) as Texture;
		
		recruitface = recruitface3;
		
		recruit3face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + recruitface + "/head" + recruitface, typeof(Texture)) as Texture;
		recruit3eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/eyes" + recruitface, typeof(Texture)) as Texture;
		recruit3fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/hair" + recruitface, typeof(Texture)) as Texture;
		recruit3bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/hair" + recruitface, typeof(Texture)) as Texture;
		recruit3class.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + recruitpos3, typeof(Texture)) as Texture;
		
		// Positions 1, 2 and 3 each map to one label text. positiontext is shared and overwritten
		// for each recruit, so each label must be set right after its mapping.
		if (recruitpos1 == 1)
		{
			positiontext = "前锋";
		}
		if (recruitpos1 == 2)
		{
			positiontext = "中锋";
		}
		if (recruitpos1 == 3)
		{
			positiontext = "后卫";
		}
		recruit1pos.text = positiontext;
		
		if (recruitpos2 == 1)
		{
			positiontext = "前锋";
		}
		if (recruitpos2 == 2)
		{
			positiontext = "中锋";
		}
		if (recruitpos2 == 3)
		{
			positiontext = "后卫";
		}
		recruit2pos.text = positiontext;
		
		if (recruitpos3 == 1)
		{
			positiontext = "前锋";
		}
		if (recruitpos3 == 2)
		{
			positiontext = "中锋";
		}
		if (recruitpos3 == 3)
		{
			positiontext = "后卫";
		}
		recruit3pos.text = positiontext;
		
		recruit1name.text = recruitname1;
		recruit2name.text = recruitname2;
		recruit3name.text = recruitname3;
	
		// A rank of 2 or more adds a fourth recruit, and a rank of 3 or more adds a fifth. Each is
		// rolled, drawn and labelled like the first three.
		if (clubdata.recruitment1 > 1)
		{
			rollplayername();
			recruitname4 = tempname;		
			rollplayerface();
			recruitface4 = playerface;
			
			recruitpos4 = Random.Range(1,4);						
			recruitface = recruitface4;		
			recruit4face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + recruitface + "/head" + recruitface, typeof(Texture)) as Texture;
			recruit4eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/eyes" + recruitface, typeof(Texture)) as Texture;
			recruit4fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/hair" + recruitface, typeof(Texture)) as Texture;
			recruit4bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/hair" + recruitface, typeof(Texture)) as Texture;
			recruit4class.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + recruitpos4, typeof(Texture)) as Texture;
			recruit4name.text = recruitname4;
			if (recruitpos4 == 1)
			{
				positiontext = "前锋";
			}
			if (recruitpos4 == 2)
			{
				positiontext = "中锋";
			}
			if (recruitpos4 == 3)
			{
				positiontext = "后卫";
			}
			recruit4pos.text = positiontext;
			recruit4.SetActive(true);		
		}
			
				
		if (clubdata.recruitment1 > 2)
		{						
			rollplayername();
			recruitname5 = tempname;		
			rollplayerface();
			recruitface5 = playerface;
			
			recruitpos5 = Random.Range(1,4);						
			recruitface = recruitface5;		
			recruit5face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + recruitface + "/head" + recruitface, typeof(Texture)) as Texture;
			recruit5eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/eyes" + recruitface, typeof(Texture)) as Texture;
			recruit5fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/hair" + recruitface, typeof(Texture)) as Texture;
			recruit5bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"  + recruitface + "/hair" + recruitface, typeof(Texture)) as Texture;
			recruit5class.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + recruitpos5, typeof(Texture)) as Texture;
			recruit5name.text = recruitname5;
			if (recruitpos5 == 1)
			{
				positiontext = "前锋";
			}
			if (recruitpos5 == 2)
			{
				positiontext = "中锋";
			}
			if (recruitpos5 == 3)
			{
				positiontext = "后卫";
			}
			recruit5pos.text = positiontext;
			recruit5.SetActive(true);				
		}
		
		recruit1.SetActive(true);	
		recruit2.SetActive(true);	
		recruit3.SetActive(true);			
		
		// This is the same staff5-to-bonus mapping recruitbtn uses, so the level shown here equals
		// the level a hire gets. Other staff5 values keep scoutbonusx as last set.
		if (clubdata.staff5 == 1)
		{
			scoutbonusx = 0;	
		}
		
		if (clubdata.staff5 == 2)
		{
			scoutbonusx = 1;	
		}
		
		if (clubdata.staff5 == 3)
		{
			scoutbonusx = 2;	
		}
		
		if (clubdata.staff5 == 4)
		{
			scoutbonusx = 3;	
		}
		
		if (clubdata.staff5 == 5)
		{
			scoutbonusx = 4;	
		}
		
		if (clubdata.staff5 == 6)
		{
			scoutbonusx = 5;	
		}
		
		// For example, rank 3 with staff5 2 shows level 3 + 1 = 4. Labels 4 and 5 are written even
		// while their slots are hidden.
		currecruitlvl = clubdata.recruitment1 + scoutbonusx;
		
		recruit1lvl.text = "等级" + currecruitlvl;
		recruit2lvl.text = "等级" + currecruitlvl;
		recruit3lvl.text = "等级" + currecruitlvl;
		recruit4lvl.text = "等级" + currecruitlvl;
		recruit5lvl.text = "等级" + currecruitlvl;
		// Shows the rank out of 5.
		recruitrank.text = clubdata.recruitment1 + " / 5";	
		
		// The tier texts follow recruitment1 alone, while the cost recruitbtn rolls follows the
		// level including the scout bonus. For example, rank 1 with a scout bonus of 2 shows 15 -
		// 20, but a hire rolls the level 3 cost of 25 to 29.
		if (clubdata.recruitment1 == 1)
		{
			foundrecruits.text = "3 / 5";	
			recruitlvl.text = "1级";	
			salarydemands.text = "15 - 20 / 周";			
		}
		if (clubdata.recruitment1 == 2)
		{
			foundrecruits.text = "4 / 5";	
			recruitlvl.text = "2级";	
			salarydemands.text = "20 - 25 / 周";			
		}
		if (clubdata.recruitment1 == 3)
		{
			foundrecruits.text = "5 / 5";	
			recruitlvl.text = "3级";	
			salarydemands.text = "25 - 30 / 周";			
		}
		if (clubdata.recruitment1 == 4)
		{
			foundrecruits.text = "5 / 5";	
			recruitlvl.text = "4级";	
			salarydemands.text = "30 - 40 / 周";			
		}
		if (clubdata.recruitment1 == 5)
		{
			foundrecruits.text = "5 / 5";	
			recruitlvl.text = "5级";	
			salarydemands.text = "50 - 100 / 周";	
		}
	}
	
	/// <summary>
	/// Draws a last name from Utils.malenamelast and rerolls by recursion while it matches any
	/// roster name or any stored recruit name. Recruit fields still hold names from the previous
	/// enable until they are overwritten, so those names are avoided too. When a nested reroll
	/// returns, the remaining checks in this frame run on the new tempname.
	/// </summary>
	void rollplayername()
	{
		tempname = Utils.malenamelast();
		
		if (clubdata.playername1 == tempname)
		{
			rollplayername();	
		}
		if (clubdata.playername2 == tempname)
		{
			rollplayername();	
		}
		if (clubdata.playername3 == tempname)
		{
			rollplayername();	
		}
		if (clubdata.playername4 == tempname)
		{
			rollplayername();	
		}
		if (clubdata.playername5 == tempname)
		{
			rollplayername();	
		}
		if (recruitname1 == tempname)
		{
			rollplayername();	
		}		
		if (recruitname2 == tempname)
		{
			rollplayername();	
		}
		if (recruitname3 == tempname)
		{
			rollplayername();	
		}
		if (recruitname4 == tempname)
		{
			rollplayername();	
		}
		if (recruitname5 == tempname)
		{
			rollplayername();	
		}
	}
	
	/// <summary>
	/// Picks a face number from 1 to 60, since Random.Range excludes 61. It rerolls the same
	/// recursive way as rollplayername until the number differs from every roster toon and every
	/// stored recruit face.
	/// </summary>
	void rollplayerface()
	{
		playerface = Random.Range(1, 61);
		
		if (clubdata.playertoon1 == playerface)
		{
			rollplayerface();	
		}
		if (clubdata.playertoon2 == playerface)
		{
			rollplayerface();	
		}
		if (clubdata.playertoon3 == playerface)
		{
			rollplayerface();	
		}
		if (clubdata.playertoon4 == playerface)
		{
			rollplayerface();	
		}
		if (clubdata.playertoon5 == playerface)
		{
			rollplayerface();	
		}
		if (recruitface1 == playerface)
		{
			rollplayerface();	
		}
		if (recruitface2 == playerface)
		{
			rollplayerface();	
		}
		if (recruitface3 == playerface)
		{
			rollplayerface();	
		}
		if (recruitface4 == playerface)
		{
			rollplayerface();	
		}
		if (recruitface5 == playerface)
		{
			rollplayerface();	
		}
		
	}
}
