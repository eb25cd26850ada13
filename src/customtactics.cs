/*
 * Configures the tactics panel when it is enabled. markerid selects the team (0) or one of players
 * 1 to 5. In non-debug mode with an empty first club slot, player positions are copied from
 * scoremaster and visible entries follow scoremaster.teamsize. clubdata.rostersize can then show
 * further entries whose toon is above 0. Pane visibility starts from defaults and is overridden by
 * markerid and the matching playercustom flag. Last, every marker is cleared, and only the
 * selected one is shown, with its title, labels and class icon.
 */
using UnityEngine;

public class customtactics : MonoBehaviour {
	
/// <summary>
/// Per-slot entries. OnEnable hides all of them first, and only the team-size and roster checks
/// turn any back on.
/// </summary>
public GameObject player1x; 
public GameObject player2x; 
public GameObject player3x; 
public GameObject player4x;
public GameObject player5x; 
	
public GameObject mentalitybar;
public GameObject actionbar;
	
public UITexture pclass1;
public UITexture pclass2;
public UITexture pclass3;
public UITexture pclass4;
public UITexture pclass5;
	
public UILabel titletext1;
public UILabel titletext2;
public UILabel titletext3;
public UILabel titletext4;
public UILabel titletext5;
	
public UILabel mentalitytext;
public UILabel focustext;

/// <summary>
/// 0 selects the team view and 1 to 5 select a player. Any other value leaves every marker hidden
/// and the labels unchanged.
/// </summary>
public int markerid;

public GameObject marker1;
public GameObject marker2;
public GameObject marker3;
public GameObject marker4;
public GameObject marker5;
public GameObject marker7;
	
public GameObject pickteam;
public GameObject pickplayer;
	
public GameObject hidetactics;
public GameObject hidecheckboxes;	
	
void OnEnable()
{
	player1x.SetActive(false);
	player2x.SetActive(false);
	player3x.SetActive(false);
	player4x.SetActive(false);
	player5x.SetActive(false);
	
	// This branch also writes clubdata.playerpos1 to playerpos5, which the class-icon loads at the
	// end read.
	if(clubdata.playertoon1 == 0 && scoremaster.debugmode == 0)
	{
		clubdata.playerpos1 = scoremaster.player1class;
		clubdata.playerpos2 = scoremaster.player2class;
		clubdata.playerpos3 = scoremaster.player3class;	
		clubdata.playerpos4 = scoremaster.player4class;
		clubdata.playerpos5 = scoremaster.player5class;
		
		// A teamsize of 1 to 5 shows that many entries in slot order. Any other value shows none
		// here, though the roster blocks below may still show some.
		if (scoremaster.teamsize == 1)
		{
		player1x.SetActive(true);
		}
		
		if (scoremaster.teamsize == 2)
		{
		player1x.SetActive(true);
		player2x.SetActive(true);	
		}		
		
		if (scoremaster.teamsize == 3)
		{
		player1x.SetActive(true);
		player2x.SetActive(true);
		player3x.SetActive(true);	
		}		
		
		if (scoremaster.teamsize == 4)
		{
		player1x.SetActive(true);
		player2x.SetActive(true);
		player3x.SetActive(true);
		player4x.SetActive(true);	
		}		
		
		if (scoremaster.teamsize == 5)
		{
		player1x.SetActive(true);
		player2x.SetActive(true);
		player3x.SetActive(true);
		player4x.SetActive(true);
		player5x.SetActive(true);
		}		

	}
	
	// Switching each bar off and on makes Unity run OnDisable and then OnEnable on its components,
	// even if it was already active.
	mentalitybar.SetActive(false);
	mentalitybar.SetActive(true);	

	actionbar.SetActive(false);
	actionbar.SetActive(true);	
	
	
// rostersize 0, 1 and 2 check the first 3, 4 and 5 slots. These blocks only ever show entries,
// never hide them. For example, rostersize 1 with toons {3,0,8,5,9} shows entries 1, 3 and 4;
// entry 5 is shown only if teamsize already did so.
if(clubdata.rostersize == 0)
{
if(clubdata.playertoon1 > 0)
{
player1x.SetActive(true);
}
if(clubdata.playertoon2 > 0)
{
player2x.SetActive(true);
}
if(clubdata.playertoon3 > 0)
{
player3x.SetActive(true);
}
}
	
if(clubdata.rostersize == 1)
{
if(clubdata.playertoon1 > 0)
{
player1x.SetActive(true);
}
if(clubdata.playertoon2 > 0)
{
player2x.SetActive(true);
}
if(clubdata.playertoon3 > 0)
{
player3x.SetActive(true);
}
if(clubdata.playertoon4 > 0)
{
player4x.SetActive(true);
}
}
	
if(clubdata.rostersize == 2)
{

if(clubdata.playertoon1 > 0)
{
player1x.SetActive(true);
}
if(clubdata.playertoon2 > 0)
{
player2x.SetActive(true);
}
if(clubdata.playertoon3 > 0)
{
player3x.SetActive(true);
}
if(clubdata.playertoon4 > 0)
{
player4x.SetActive(true);
}
if(clubdata.playertoon5 > 0)
{
player5x.SetActive(true);
}
}

// Default pane states. The markerid blocks below override them, and when several blocks match, the
// last one wins.
hidecheckboxes.SetActive(false);
pickplayer.SetActive(true);
hidetactics.SetActive(true);
pickteam.SetActive(false);

// This is the only place hidecheckboxes is turned on. Every later block requires markerid 1 to 5,
// so none of them reverses it.
if(markerid == 0)
{
	hidetactics.SetActive(false);
	hidecheckboxes.SetActive(true);
	pickteam.SetActive(true);
	pickplayer.SetActive(false);
}



// When the selected player's playercustom is 0, the panes match the team view, except that
// hidecheckboxes stays off. A playercustom of 1 gives the opposite states below. Any other value
// keeps the defaults.
if(markerid == 1 && clubdata.playercustom1 == 0)
{
	hidetactics.SetActive(true);
	pickteam.SetActive(true);
	pickplayer.SetActive(false);
}	
if(markerid == 2 && clubdata.playercustom2 == 0)
{
	hidetactics.SetActive(true);
	pickteam.SetActive(true);
	pickplayer.SetActive(false);
}		
if(markerid == 3 && clubdata.playercustom3 == 0)
{
	hidetactics.SetActive(true);
	pickteam.SetActive(true);
	pickplayer.SetActive(false);
}	
if(markerid == 4 && clubdata.playercustom4 == 0)
{
	hidetactics.SetActive(true);
	pickteam.SetActive(true);
	pickplayer.SetActive(false);
}		
if(markerid == 5 && clubdata.playercustom5 == 0)
{
	hidetactics.SetActive(true);
	pickteam.SetActive(true);
	pickplayer.SetActive(false);
}	


if(markerid == 1 && clubdata.playercustom1 == 1)
{
	hidetactics.SetActive(false);
	pickteam.SetActive(false);
	pickplayer.SetActive(true);
}	
if(markerid == 2 && clubdata.playercustom2 == 1)
{
	hidetactics.SetActive(false);
	pickteam.SetActive(false);
	pickplayer.SetActive(true);
}		
if(markerid == 3 && clubdata.playercustom3 == 1)
{
	hidetactics.SetActive(false);
	pickteam.SetActive(false);
	pickplayer.SetActive(true);
}	
if(markerid == 4 && clubdata.playercustom4 == 1)
{
	hidetactics.SetActive(false);
	pickteam.SetActive(false);
	pickplayer.SetActive(true);
}		
if(markerid == 5 && clubdata.playercustom5 == 1)
{
	hidetactics.SetActive(false);
	pickteam.SetActive(false);
	pickplayer.SetActive(true);
}	

// All six markers are cleared before one is shown, so changing markerid never leaves two markers
// visible.
marker7.SetActive(false);
		
		marker1.SetActive(false);
		
		marker2.SetActive(false);

		marker3.SetActive(false);

		marker4.SetActive(false);
	
		marker5.SetActive(false);
	
if (markerid == 0)
{
marker7.SetActive(true);
mentalitytext.text = "球队 - 心态";
focustext.text = "球队 - 专注";

}


if (markerid == 1)
{
marker1.SetActive(true);
// The title and both labels carry the player's name. The icon path ends with the position number;
// for example, playerpos1 = 2 loads "classicons/classicon2". playerpos1 may have been copied from
// scoremaster above.
titletext1.text = "球员设置 -" + clubdata.playername1;
mentalitytext.text = clubdata.playername1 + "- 心态";
focustext.text = clubdata.playername1 + "- 专注";
pclass1.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon"+ clubdata.playerpos1, typeof(Texture)) as Texture;

}

if (markerid == 2)
{
marker2.SetActive(true);
titletext2.text = "球员设置 -" + clubdata.playername2;
mentalitytext.text = clubdata.playername2 + "- 心态";
focustext.text = clubdata.playername2 + "- 专注";
pclass2.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon"+ clubdata.playerpos2, typeof(Texture)) as Texture;
}

if (markerid == 3)
{
marker3.SetActive(true);
titletext3.text = "球员设置 -" + clubdata.playername3;
mentalitytext.text = clubdata.playername3 + "- 心态";
focustext.text = clubdata.playername3 + "- 专注";
pclass3.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon"+ clubdata.playerpos3, typeof(Texture)) as Texture;
}

if (markerid == 4)
{
marker4.SetActive(true);
titletext4.text = "球员设置 -" + clubdata.playername4;
mentalitytext.text = clubdata.playername4 + "- 心态";
focustext.text = clubdata.playername4 + "- 专注";
pclass4.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon"+ clubdata.playerpos4, typeof(Texture)) as Texture;
}

if (markerid == 5)
{
marker5.SetActive(true);
titletext5.text = "球员设置 -" + clubdata.playername5;
mentalitytext.text = clubdata.playername5 + "- 心态";
focustext.text = clubdata.playername5 + "- 专注";
pclass5.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon"+ clubdata.playerpos5, typeof(Texture)) as Texture;
}	
	
}



}
