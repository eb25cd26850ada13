/*
 * Hires one of the recruits offered by recruitmain into a chosen roster slot when this button is
 * clicked. OnClick copies the recruit's position, face and name from the recruitmain component on
 * recruitmaster, so recruitmain's OnEnable must have filled those fields first. It adds
 * clubdata.recruitment1 to a scout bonus taken from clubdata.staff5 to get a level, and turns that
 * level into a cost and base stats. It writes all of this into the clubdata slot given by
 * clubmaster.tempvalue3, raises a message, counts the player and swaps this window for the roster.
 */
using UnityEngine;

public class recruitbtn : MonoBehaviour 
{
	/// <summary>
	/// Object holding the recruitmain component whose rolled recruits this button copies.
	/// </summary>
	public GameObject recruitmaster;
	/// <summary>
	/// Which recruit set, 1 to 5, this button hires. Any other value leaves pos, toon and recname
	/// as they were after the previous click.
	/// </summary>
	public int recruitnr;
	public GameObject roster;
	public GameObject thiswindow;
	private string recname;
	private int rosterspot;
	private int cost;
	private int pos;
	private int toon;
	private int toonskill;
	private int curkick;
	private int cursta;
	private int curspeed;
	private int curbody;
	private int curspecial;
	private int scoutbonusx;
	
	void OnClick()
	{	
		// The target slot is read from shared clubmaster state on every click. Values other than 1
		// to 5 write no slot, but the message, player count and window swap below still happen.
		rosterspot = clubmaster.tempvalue3;
		
		
		// Each branch copies the matching numbered set of recruitmain's public fields.
		if (recruitnr == 1)
		{
			pos = recruitmaster.GetComponent<recruitmain>().recruitpos1;	
			toon = recruitmaster.GetComponent<recruitmain>().recruitface1;	
			recname = recruitmaster.GetComponent<recruitmain>().recruitname1;				
		}
		if (recruitnr == 2)
		{
			pos = recruitmaster.GetComponent<recruitmain>().recruitpos2;	
			toon = recruitmaster.GetComponent<recruitmain>().recruitface2;	
			recname = recruitmaster.GetComponent<recruitmain>().recruitname2;				
		}
		if (recruitnr == 3)
		{
			pos = recruitmaster.GetComponent<recruitmain>().recruitpos3;	
			toon = recruitmaster.GetComponent<recruitmain>().recruitface3;
			recname = recruitmaster.GetComponent<recruitmain>().recruitname3;							
		}
		if (recruitnr == 4)
		{
			pos = recruitmaster.GetComponent<recruitmain>().recruitpos4;	
			toon = recruitmaster.GetComponent<recruitmain>().recruitface4;	
			recname = recruitmaster.GetComponent<recruitmain>().recruitname4;				
		}
		if (recruitnr == 5)
		{
			pos = recruitmaster.GetComponent<recruitmain>().recruitpos5;	
			toon = recruitmaster.GetComponent<recruitmain>().recruitface5;	
			recname = recruitmaster.GetComponent<recruitmain>().recruitname5;				
		}
		// staff5 values 1 to 6 give a scout bonus of 0 to 5. Any other value leaves scoutbonusx as
		// last set, which is 0 before the first click.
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
		
		// This is the same sum recruitmain shows on its level labels. For example, recruitment1 2
		// with staff5 4 gives 2 + 3 = 5.
		toonskill = clubdata.recruitment1 + scoutbonusx;
		

		// A sum of 0 is raised to 1 so that it lands in the lowest tier.
		if (toonskill == 0)
		{
			toonskill = 1;
		}
		
		// Each level sets kick, speed, stamina and body to the level itself and special to 1.
		// Unity's integer Random.Range excludes its upper bound, so level 1 costs 15 to 19. Only
		// levels 1 to 10 have a branch.
		if (toonskill == 1)
		{
			cost = Random.Range(15, 20);
			curkick = 1;
			curspeed = 1;
			cursta = 1;
			curbody = 1;
			curspecial = 1;
		}
		if (toonskill == 2)
		{
			cost = Random.Range(20, 25);
			curkick = 2;
			curspeed = 2;
			cursta = 2;
			curbody = 2;
			curspecial = 1;
		}
		if (toonskill == 3)
		{
			cost = Random.Range(25, 30);
			curkick = 3;
			curspeed = 3;
			cursta = 3;
			curbody = 3;
			curspecial = 1;
		}
		if (toonskill == 4)
		{
			cost = Random.Range(30, 40);
			curkick = 4;
			curspeed = 4;
			cursta = 4;
			curbody = 4;
			curspecial = 1;
		}
		if (toonskill == 5)
		{
			// From level 5 up the cost range stays at 50 to 99, while the stats keep rising with
			// the level.
			cost = Random.Range(50, 100);
			curkick = 5;
			curspeed = 5;
			cursta = 5;
			curbody = 5;
			curspecial = 1;
		}
		if (toonskill == 6)
		{
			cost = Random.Range(50, 100);
			curkick = 6;
			curspeed = 6;
			cursta = 6;
			curbody = 6;
			curspecial = 1;
		}
		if (toonskill == 7)
		{
			cost = Random.Range(50, 100);
			curkick = 7;
			curspeed = 7;
			cursta = 7;
			curbody = 7;
			curspecial = 1;
		}
		if (toonskill == 8)
		{
			cost = Random.Range(50, 100);
			curkick = 8;
			curspeed = 8;
			cursta = 8;
			curbody = 8;
			curspecial = 1;
		}
		if (toonskill == 9)
		{
			cost = Random.Range(50, 100);
			curkick = 9;
			curspeed = 9;
			cursta = 9;
			curbody = 9;
			curspecial = 1;
		}
		if (toonskill == 10)
		{
			cost = Random.Range(50, 100);
			curkick = 10;
			curspeed = 10;
			cursta = 10;
			curbody = 10;
			curspecial = 1;
		}
					
		// Each slot branch fills the same clubdata fields for its index: condition 1, energy 60 to
		// 99, the copied identity and stats, cleared perks, skill points equal to the level, and
		// the rolled cost. activelog3 gets the slot number plus one, so slot 3 stores 4, and the
		// matching worlddata.myexpansion field is cleared.
		if (rosterspot == 1)
		{
			clubdata.playercon1 = 1;									
			clubdata.playerenergy1 = Random.Range(60,100);
			clubdata.playername1 = recname;
			clubdata.playerpos1 = pos;
			clubdata.playertoon1 = toon;
			clubdata.playerkick1 = curkick;
			clubdata.playerspeed1 = curspeed;
			clubdata.playersta1 = cursta;
			clubdata.playerbody1 = curbody;
			clubdata.playerspecial1 = curspecial;
			clubdata.playerperklvl1 = 0;
			clubdata.playerperk1 = 0;
			clubdata.playerskillpts1 = toonskill;
			clubdata.playercost1 = cost;
			clubdata.activelog3 = 2;
			worlddata.myexpansion1 = 0;
		}
		if (rosterspot == 2)
		{
			clubdata.playercon2 = 1;
			clubdata.playerenergy2 = Random.Range(60,100);
			clubdata.playername2 = recname;
			clubdata.playerpos2 = pos;
			clubdata.playertoon2 = toon;
			clubdata.playerkick2 = curkick;
			clubdata.playerspeed2 = curspeed;
			clubdata.playersta2 = cursta;
			clubdata.playerbody2 = curbody;
			clubdata.playerspecial2 = curspecial;
			clubdata.playerperklvl2 = 0;
			clubdata.playerperk2 = 0;
			clubdata.playerskillpts2 = toonskill;
			clubdata.playercost2 = cost;
			clubdata.activelog3 = 3;
			worlddata.myexpansion2 = 0;
		}
		if (rosterspot == 3)
		{
			clubdata.playercon3 = 1;
			clubdata.playerenergy3 = Random.Range(60,100);
			clubdata.playername3 = recname;
			clubdata.playerpos3 = pos;
			clubdata.playertoon3 = toon;
			clubdata.playerkick3 = curkick;
			clubdata.playerspeed3 = curspeed;
			clubdata.playersta3 = cursta;
			clubdata.playerbody3 = curbody;
			clubdata.playerspecial3 = curspecial;
			clubdata.playerperklvl3 = 0;
			clubdata.playerperk3 = 0;
			clubdata.playerskillpts3 = toonskill;
			clubdata.playercost3 = cost;
			clubdata.activelog3 = 4;
			worlddata.myexpansion3 = 0;
		}
		if (rosterspot == 4)
		{
			clubdata.playercon4 = 1;
			clubdata.playerenergy4 = Random.Range(60,100);
			clubdata.playername4 = recname;
			clubdata.playerpos4 = pos;
			clubdata.playertoon4 = toon;
			clubdata.playerkick4 = curkick;
			clubdata.playerspeed4 = curspeed;
			clubdata.playersta4 = cursta;
			clubdata.playerbody4 = curbody;
			clubdata.playerspecial4 = curspecial;
			clubdata.playerperklvl4 = 0;
			clubdata.playerperk4 = 0;
			clubdata.playerskillpts4 = toonskill;
			clubdata.playercost4 = cost;
			clubdata.activelog3 = 5;
			worlddata.myexpansion4 = 0;
		}
		if (rosterspot == 5)
		{
			clubdata.playercon5 = 1;
			clubdata.playerenergy5 = Random.Range(60,100);
			clubdata.playername5 = recname;
			clubdata.playerpos5 = pos;
			clubdata.playertoon5 = toon;
			clubdata.playerkick5 = curkick;
			clubdata.playerspeed5 = curspeed;
			clubdata.playersta5 = cursta;
			clubdata.playerbody5 = curbody;
			clubdata.playerspecial5 = curspecial;
			clubdata.playerperklvl5 = 0;
			clubdata.playerperk5 = 0;
			clubdata.playerskillpts5 = toonskill;
			clubdata.playercost5 = cost;
			clubdata.activelog3 = 6;
			worlddata.myexpansion5 = 0;
		}


		// Sets the text and message index first, then raises the flag that makes clubmaster show
		// them.
		infotext.content = "球队加入新球员…";	
		clubmaster.currentmsg = 5;
		clubmaster.messagetrigger = 1;
		
		// This counts once per click, whichever slot was written, even when none was.
		clubdata.totalplayers++;	

		// Hiding this window and showing the roster ends the hire.
		thiswindow.SetActive(false);	
		roster.SetActive(true);
		
	}
}
