/*
 * Drives one roster slot button in the lineup screen: hovering previews the slot's player name and
 * position on shared labels, and clicking locks in that selection. A click sets playeractive on
 * the lineupmain component and writes menuid into clubmaster.tempvalue3, which the kick button
 * reads. While playeractive is true, hovers no longer change the labels. OnEnable has to run
 * before any click or hover because it caches that component.
 */
using UnityEngine;

public class playernavbtn : MonoBehaviour
{
	public GameObject lineupscript;
	lineupmain checkprofile;
	public UILabel nametext;
	public UILabel postext;
	public int menuid;
	string positiontext;

	void OnEnable()
	{
		// Each time the button is enabled, the labels return to the placeholder prompt, replacing
		// any earlier selection's text.
		checkprofile = lineupscript.GetComponent<lineupmain>();
		nametext.text = "选择球员";
		postext.text = string.Empty;
	}

	
	void OnClick()
	{
		// Marking the selection active freezes the hover preview in OnHover, so the clicked player
		// stays shown.
		checkprofile.playeractive = true;
		clubmaster.tempvalue3 = menuid;
		
		if(menuid == 1)
		{
			nametext.text = "" + clubdata.playername1;
		}
		if(menuid == 2)
		{
			nametext.text = "" + clubdata.playername2; 
		}
		if(menuid == 3)
		{
			nametext.text = "" + clubdata.playername3; 
		}
		if(menuid == 4)
		{
			nametext.text = "" + clubdata.playername4; 
		}
		if(menuid == 5)
		{
			nametext.text = "" + clubdata.playername5; 
		}
		
		// Position codes 1–3 each map to a label. Any other code leaves positiontext as it was, so
		// the label repeats the last position this button showed.
		if(menuid == 1)
		{
			if(clubdata.playerpos1 == 1)
			{
				positiontext = "前锋";
			}
			if(clubdata.playerpos1 == 2)
			{
				positiontext = "中锋";
			}
			if(clubdata.playerpos1 == 3)
			{
				positiontext = "后卫";
			}
			postext.text = positiontext;
		}
		if(menuid == 2)
		{
			if(clubdata.playerpos2 == 1)
			{
				positiontext = "前锋";
			}
			if(clubdata.playerpos2 == 2)
			{
				positiontext = "中锋";
			}
			if(clubdata.playerpos2 == 3)
			{
				positiontext = "后卫";
			}
			postext.text = positiontext; 
		}
		if(menuid == 3)
		{
			if(clubdata.playerpos3 == 1)
			{
				positiontext = "前锋";
			}
			if(clubdata.playerpos3 == 2)
			{
				positiontext = "中锋";
			}
			if(clubdata.playerpos3 == 3)
			{
				positiontext = "后卫";
			}
			postext.text = positiontext; 
		}
		if(menuid == 4)
		{
			if(clubdata.playerpos4 == 1)
			{
				positiontext = "前锋";
			}
			if(clubdata.playerpos4 == 2)
			{
				positiontext = "中锋";
			}
			if(clubdata.playerpos4 == 3)
			{
				positiontext = "后卫";
			}
			postext.text = positiontext; 
		}
		if(menuid == 5)
		{
			if(clubdata.playerpos5 == 1)
			{
				positiontext = "前锋";
			}
			if(clubdata.playerpos5 == 2)
			{
				positiontext = "中锋";
			}
			if(clubdata.playerpos5 == 3)
			{
				positiontext = "后卫";
			}
			postext.text = positiontext; 
		}
		
	}
	
	void OnHover(bool isOver)
	{
		if(isOver)
		{
			// The preview shows only while nothing is selected; it shows the same text OnClick
			// would, without changing the selection.
			if(!checkprofile.playeractive)
			{
				if(menuid == 1)
				{
					nametext.text = "" + clubdata.playername1;
				}
				if(menuid == 2)
				{
					nametext.text = "" + clubdata.playername2; 
				}
				if(menuid == 3)
				{
					nametext.text = "" + clubdata.playername3; 
				}
				if(menuid == 4)
				{
					nametext.text = "" + clubdata.playername4; 
				}
				if(menuid == 5)
				{
					nametext.text = "" + clubdata.playername5; 
				}
				
				if(menuid == 1)
				{
					if(clubdata.playerpos1 == 1)
					{
						positiontext = "前锋";
					}
					if(clubdata.playerpos1 == 2)
					{
						positiontext = "中锋";
					}
					if(clubdata.playerpos1 == 3)
					{
						positiontext = "后卫";
					}
					postext.text = positiontext;
				}
				if(menuid == 2)
				{
					if(clubdata.playerpos2 == 1)
					{
						positiontext = "前锋";
					}
					if(clubdata.playerpos2 == 2)
					{
						positiontext = "中锋";
					}
					if(clubdata.playerpos2 == 3)
					{
						positiontext = "后卫";
					}
					postext.text = positiontext; 
				}
				if(menuid == 3)
				{
					if(clubdata.playerpos3 == 1)
					{
						positiontext = "前锋";
					}
					if(clubdata.playerpos3 == 2)
					{
						positiontext = "中锋";
					}
					if(clubdata.playerpos3 == 3)
					{
						positiontext = "后卫";
					}
					postext.text = positiontext; 
				}
				if(menuid == 4)
				{
					if(clubdata.playerpos4 == 1)
					{
						positiontext = "前锋";
					}
					if(clubdata.playerpos4 == 2)
					{
						positiontext = "中锋";
					}
					if(clubdata.playerpos4 == 3)
					{
						positiontext = "后卫";
					}
					postext.text = positiontext; 
				}
				if(menuid == 5)
				{
					if(clubdata.playerpos5 == 1)
					{
						positiontext = "前锋";
					}
					if(clubdata.playerpos5 == 2)
					{
						positiontext = "中锋";
					}
					if(clubdata.playerpos5 == 3)
					{
						positiontext = "后卫";
					}
					postext.text = positiontext; 
				}
				
				// menuid 77 matches none of the slot branches and previews fixed text instead.
				// Clicking it still sets playeractive and stores 77 in clubmaster.tempvalue3.
				if(menuid == 77)
				{
					nametext.text = "空";
					postext.text = "点击招募";
				}
			}
		}
		else
		{
			// Leaving the button restores the prompt unless a selection is locked in.
			if(!checkprofile.playeractive)
			{
				nametext.text = "选择球员";
				postext.text = string.Empty;
			}
		}
	}


}
