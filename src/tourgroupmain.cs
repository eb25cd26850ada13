/*
 * Fills a four-group tournament table each time the object is enabled. Group 1 shows the standings
 * stored in clubdata. Groups 2 to 4 are simulated from scripted fixtures chosen by
 * clubdata.tourgroup2..4, playing as many rounds as clubdata.ligaomgang allows, up to three. Every
 * group passes through the same shared slots (lag1..lag4 names, flags, points, goals and ranks):
 * each loadgroupN copies its teams in, fixgroupranks turns points and goals into ranks 0 to 3, and
 * the matching showgroupN writes labels, flags and row indices. The groups must run in order 1 to
 * 4, because each later group overwrites the slots the earlier one used. Once ligaomgang exceeds
 * 2, the top two of groups 1 and 2 go to clubdata.leftbracket1..4 and the top two of groups 3 and
 * 4 go to the playofftourmain component's rightbracket1..4.
 */
using UnityEngine;

public class tourgroupmain : MonoBehaviour {

	//LINKS
	public GameObject worldmaster;
	/// <summary>
	/// Carries the playofftourmain component; showgroup3names and showgroup4names write the group 3
	/// and group 4 qualifiers into its rightbracket fields.
	/// </summary>
	public GameObject playoffmain;



	//TOUR LIVE

	public UILabel group1name1;
	public UILabel group1name2;
	public UILabel group1name3;
	public UILabel group1name4;

	public UILabel group2name1;
	public UILabel group2name2;
	public UILabel group2name3;
	public UILabel group2name4;

	public UILabel group3name1;
	public UILabel group3name2;
	public UILabel group3name3;
	public UILabel group3name4;

	public UILabel group4name1;
	public UILabel group4name2;
	public UILabel group4name3;
	public UILabel group4name4;



	
	/// <summary>
	/// In every label and flag set here the trailing digit is the display row, not the team. Row 1
	/// receives the team ranked 3 by fixgroupranks, row 2 rank 2, row 3 rank 1 and row 4 rank 0,
	/// and the name labels above follow the same rule.
	/// </summary>
	public UILabel group1goals1;
	public UILabel group1goals2;
	public UILabel group1goals3;
	public UILabel group1goals4;

	public UILabel group2goals1;
	public UILabel group2goals2;
	public UILabel group2goals3;
	public UILabel group2goals4;

	public UILabel group3goals1;
	public UILabel group3goals2;
	public UILabel group3goals3;
	public UILabel group3goals4;

	public UILabel group4goals1;
	public UILabel group4goals2;
	public UILabel group4goals3;
	public UILabel group4goals4;

	/// <summary>
	/// Group 1 points rows show clubdata.ligateamNpts directly; groups 2 to 4 show the raw
	/// simulated points kept in lag1pts..lag4pts, not the scaled ranking values.
	/// </summary>
	public UILabel group1points1;
	public UILabel group1points2;
	public UILabel group1points3;
	public UILabel group1points4;

	public UILabel group2points1;
	public UILabel group2points2;
	public UILabel group2points3;
	public UILabel group2points4;

	public UILabel group3points1;
	public UILabel group3points2;
	public UILabel group3points3;
	public UILabel group3points4;

	public UILabel group4points1;
	public UILabel group4points2;
	public UILabel group4points3;
	public UILabel group4points4;



	/// <summary>
	/// Each flag object must carry a UITexture; its mainTexture is replaced by Resources.Load of
	/// the path flags/flag followed by the team's flag number.
	/// </summary>
	public GameObject group1flag1;
	public GameObject group1flag2;
	public GameObject group1flag3;
	public GameObject group1flag4;

	public GameObject group2flag1;
	public GameObject group2flag2;
	public GameObject group2flag3;
	public GameObject group2flag4;

	public GameObject group3flag1;
	public GameObject group3flag2;
	public GameObject group3flag3;
	public GameObject group3flag4;

	public GameObject group4flag1;
	public GameObject group4flag2;
	public GameObject group4flag3;
	public GameObject group4flag4;



	private int group2team1pts;
	private int group2team2pts;
	private int group2team3pts;
	private int group2team4pts;

	private int group2team1goals;
	private int group2team2goals;
	private int group2team3goals;
	private int group2team4goals;
	
	
	
	private int group3team1pts;
	private int group3team2pts;
	private int group3team3pts;
	private int group3team4pts;

	private int group3team1goals;
	private int group3team2goals;
	private int group3team3goals;
	private int group3team4goals;

	
	
	private int group4team1pts;
	private int group4team2pts;
	private int group4team3pts;
	private int group4team4pts;
	
	private int group4team1goals;
	private int group4team2goals;
	private int group4team3goals;
	private int group4team4goals;
	
	/// <summary>
	/// lag1..lag4 are the working slots that every group is ranked and drawn through. lag1 starts
	/// as the player's club from clubdata and lag2..lag4 as its group rivals, until loadgroup2
	/// overwrites all four with lag5..lag8.
	/// </summary>
	private string lag1name;
	private string lag2name;
	private string lag3name;
	private string lag4name;
	
	/// <summary>
	/// Slots 5 to 16 hold the teams of groups 2, 3 and 4 in blocks of four. teamdataconfig sets 5
	/// to 8 for ligatyp 3, 4 and 5 and sets 9 to 16 for ligatyp 4 and 5; otherwise they keep
	/// whatever they held before.
	/// </summary>
	private string lag5name;
	private string lag6name;
	private string lag7name;
	private string lag8name;
	
	private string lag9name;
	private string lag10name;
	private string lag11name;
	private string lag12name;
	
	private string lag13name;
	private string lag14name;
	private string lag15name;
	private string lag16name;
	
	/// <summary>
	/// Flag numbers are appended to flags/flag to build the Resources path in the showgroup
	/// methods.
	/// </summary>
	private int lag1flag;
	private int lag2flag;
	private int lag3flag;
	private int lag4flag;
	
	private int lag5flag;
	private int lag6flag;
	private int lag7flag;
	private int lag8flag;
	
	private int lag9flag;
	private int lag10flag;
	private int lag11flag;
	private int lag12flag;
	
	private int lag13flag;
	private int lag14flag;
	private int lag15flag;
	private int lag16flag;
	
	/// <summary>
	/// Rank 0 to 3 after fixgroupranks, counting how many group rivals a team beats on its scaled
	/// sort key; 3 is the top row.
	/// </summary>
	private int lag1rank;
	private int lag2rank;
	private int lag3rank;
	private int lag4rank;
	
	/// <summary>
	/// Points during ranking: loadgroup1 loads stored points, and playothergroups resets them and
	/// adds 3 per win. fixgroupranks then rescales them by 10 and adds tiebreak bonuses, so after
	/// ranking they no longer hold real points.
	/// </summary>
	private int lag1points;
	private int lag2points;
	private int lag3points;
	private int lag4points;
	
	/// <summary>
	/// Raw points captured by fixgroupranks before scaling; groups 2 to 4 display these.
	/// </summary>
	private int lag1pts;
	private int lag2pts;
	private int lag3pts;
	private int lag4pts;
	
	/// <summary>
	/// Goals scored only, summed from the winners' finalgoals1 and the losers' finalgoals2. Goals
	/// conceded are never counted, so the tiebreak compares goals for.
	/// </summary>
	private int lag1goals;
	private int lag2goals;
	private int lag3goals;
	private int lag4goals;
	
	/// <summary>
	/// grouppath is the fixture script number read from clubdata.tourgroup2..4, and values 1 to 10
	/// play matches. groupnumber is 2, 3 or 4. Both feed fixgoals; loadgroup1 sets neither.
	/// </summary>
	private int grouppath;
	private int groupnumber;
	
	/// <summary>
	/// Winner's and loser's goal counts produced by fixgoals and read by the teamNwin and teamNloss
	/// methods.
	/// </summary>
	private int finalgoals1;
	private int finalgoals2;
	/// <summary>
	/// Per-match inputs to fixgoals, set by every fixture method: fixtype offsets the lookup index,
	/// fixtype2 picks one of three goal tables, and fixtype3 is added to the table value.
	/// </summary>
	private int fixtype;
	private int fixtype2;
	private int fixtype3;
	/// <summary>
	/// goalmaker is the table index computed by fixgoals; g1 receives the table value and is not
	/// reset between calls.
	/// </summary>
	private int goalmaker;
	private int g1;

	/// <summary>
	/// Qualifiers of groups 3 and 4 by overall team number (9 to 16), kept in fields and copied to
	/// playofftourmain.
	/// </summary>
	private int gorightbracket1;
	private int gorightbracket2;
	private int gorightbracket3;
	private int gorightbracket4;

	/// <summary>
	/// Copy of clubdata.ligatyp that decides which worlddata teams teamdataconfig loads.
	/// </summary>
	private int curcomptype;

	//playoff connect

	public int group1team1;
	/// <summary>
	/// Row results per group: groupXteamY is the team number placed in row Y of group X. The
	/// numbers run 1 to 4 in group 1, 5 to 8 in group 2, 9 to 12 in group 3 and 13 to 16 in group
	/// 4.
	/// </summary>
	public int group1team2;
	public int group1team3;
	public int group1team4;

	public int group2team1;
	public int group2team2;
	public int group2team3;
	public int group2team4;

	public int group3team1;
	public int group3team2;
	public int group3team3;
	public int group3team4;

	public int group4team1;
	public int group4team2;
	public int group4team3;
	public int group4team4;


	/// <summary>
	/// Rebuilds the whole table from clubdata and worlddata on every enable, so it reflects
	/// clubdata as it is when the object is enabled.
	/// </summary>
	void OnEnable () 
	{
		// Slot 1 has to be set again here, because loadgroup2 overwrote it with team 5 on the
		// previous enable.
		lag1name = clubdata.clubname;

		lag1flag = clubdata.clubflag;

		// Must run before the loadgroup calls, which read the names and flags it fills.
		teamdataconfig();

		// Order matters: each call ranks and draws from lag1..lag4, and loadgroup2 to loadgroup4
		// overwrite those slots, so group 1 has to be drawn first.
		loadgroup1();
		loadgroup2();
		loadgroup3();
		loadgroup4();
		
	}

	
	/// <summary>
	/// Group 1 is not simulated: its points and goals come straight from clubdata.ligateam1..4, and
	/// the method also sets the next opponent from clubdata.ligaomgang.
	/// </summary>
	private void loadgroup1()
	{
		// These are the stored real points, so fixgroupranks scales them exactly like the
		// simulated groups' totals.
		lag1points = clubdata.ligateam1pts;
		lag2points = clubdata.ligateam2pts;
		lag3points = clubdata.ligateam3pts;
		lag4points = clubdata.ligateam4pts;

		lag1goals = clubdata.ligateam1goals;
		lag2goals = clubdata.ligateam2goals;
		lag3goals = clubdata.ligateam3goals;
		lag4goals = clubdata.ligateam4goals;

		// ligaomgang values 0, 1 and 2 set curopponent to 2, 3 and 4. The value 1 also sets
		// homearena to 1, and any other value leaves both unchanged.
		if (clubdata.ligaomgang == 0)
		{
			clubdata.curopponent = 2;
		}

		if (clubdata.ligaomgang == 1)
		{
			clubdata.curopponent = 3;
			clubdata.homearena = 1;
		}

		if (clubdata.ligaomgang == 2)
		{	
			clubdata.curopponent = 4;
		}

		// Ranking must come before drawing, because showgroup1names places rows by
		// lag1rank..lag4rank.
		fixgroupranks();
		showgroup1names();
	}

	/// <summary>
	/// Group 2 copies teams 5 to 8 into the working slots and simulates their matches with fixture
	/// script clubdata.tourgroup2.
	/// </summary>
	private void loadgroup2()
	{
		grouppath = clubdata.tourgroup2;
		groupnumber = 2;
		
		// Overwrites group 1's names and flags. The group 1 labels are already filled, so nothing
		// reads those values again during this enable.
		lag1name = lag5name;
		lag2name = lag6name;
		lag3name = lag7name;
		lag4name = lag8name;
		
		lag1flag = lag5flag;
		lag2flag = lag6flag;
		lag3flag = lag7flag;
		lag4flag = lag8flag;
		
		// Replaces the scaled points and goals left over from group 1 with this group's simulated
		// totals before ranking.
		playothergroups();
		
		fixgroupranks();
		showgroup2names();
	}


	/// <summary>
	/// Same steps as loadgroup2 for teams 9 to 12 and clubdata.tourgroup3; groupnumber 3 shifts the
	/// goal lookup in fixgoals.
	/// </summary>
	private void loadgroup3()
	{
		grouppath = clubdata.tourgroup3;
		groupnumber = 3;
		
		lag1name = lag9name;
		lag2name = lag10name;
		lag3name = lag11name;
		lag4name = lag12name;
		
		lag1flag = lag9flag;
		lag2flag = lag10flag;
		lag3flag = lag11flag;
		lag4flag = lag12flag;
		
		playothergroups();

		fixgroupranks();
		showgroup3names();
	}

	/// <summary>
	/// Same steps for teams 13 to 16 and clubdata.tourgroup4, with groupnumber 4.
	/// </summary>
	private void loadgroup4()
	{
		grouppath = clubdata.tourgroup4;
		groupnumber = 4;
		
		lag1name = lag13name;
		lag2name = lag14name;
		lag3name = lag15name;
		lag4name = lag16name;
		
		lag1flag = lag13flag;
		lag2flag = lag14flag;
		lag3flag = lag15flag;
		lag4flag = lag16flag;

		playothergroups();
		
		fixgroupranks();
		showgroup4names();
	}


	/// <summary>
	/// Derives one match score from the current fixtype values, grouppath and groupnumber. The
	/// index goalmaker selects a winner goal count g1 from one of three tables; fixtype3 is added
	/// and the sum is clamped to 1 to 6; grouppath then fixes the loser's count. Example: grouppath
	/// 3, groupnumber 2 and fixture1type3's first match (fixtype 5, fixtype2 3, fixtype3 0) give
	/// goalmaker 6 and g1 3, so the result is a 3–1 win.
	/// </summary>
	private void fixgoals()
	{
		// goalmaker = fixtype + grouppath - groupnumber, so the same fixture script yields
		// different scores in groups 2, 3 and 4.
		goalmaker = fixtype + grouppath;

		goalmaker = goalmaker - groupnumber;

		// Fallback when the offset drops below 1. For example, grouppath 1, groupnumber 2 and
		// fixtype 1 give 0, so goalmaker becomes 2, which table 1 maps to 5.
		if (goalmaker < 1)
		{
			goalmaker = fixtype + grouppath;
		}




		// Table 1 lists indices 2 to 15, and anything above 15 maps to 4. An index of 1 matches no
		// entry in any of the three tables, so g1 keeps the value from the previous call (0 before
		// the first).
		if (fixtype2 == 1)
		{
			if (goalmaker == 2)	{	g1 = 5;}
			if (goalmaker == 3)	{	g1 = 4;}
			if (goalmaker == 4)	{	g1 = 3;}
			if (goalmaker == 5)	{	g1 = 2;}
			if (goalmaker == 6)	{	g1 = 1;}
			if (goalmaker == 7)	{	g1 = 2;}
			if (goalmaker == 8)	{	g1 = 3;}
			if (goalmaker == 9)	{	g1 = 4;}
			if (goalmaker == 10)	{	g1 = 5;}
			if (goalmaker == 11)	{	g1 = 1;}
			if (goalmaker == 12)	{	g1 = 2;}
			if (goalmaker == 13)	{	g1 = 3;}
			if (goalmaker == 14)	{	g1 = 4;}
			if (goalmaker == 15)	{	g1 = 5;}
			if (goalmaker > 15)	{	g1 = 4;}
		}



		// Table 2 cycles 1 to 5 as the index rises; 15 gives 2 and anything above 15 gives 1.
		if (fixtype2 == 2)
		{
			if (goalmaker == 2)	{	g1 = 1;}
			if (goalmaker == 3)	{	g1 = 2;}
			if (goalmaker == 4)	{	g1 = 3;}
			if (goalmaker == 5)	{	g1 = 4;}
			if (goalmaker == 6)	{	g1 = 5;}
			if (goalmaker == 7)	{	g1 = 1;}
			if (goalmaker == 8)	{	g1 = 2;}
			if (goalmaker == 9)	{	g1 = 3;}
			if (goalmaker == 10)	{	g1 = 4;}
			if (goalmaker == 11)	{	g1 = 5;}
			if (goalmaker == 12)	{	g1 = 1;}
			if (goalmaker == 13)	{	g1 = 2;}
			if (goalmaker == 14)	{	g1 = 3;}
			if (goalmaker == 15)	{	g1 = 2;}
			if (goalmaker > 15)	{	g1 = 1;}
		}
		
		// Table 3 climbs in pairs, mapping 2 and 3 to 1 and 12 and 13 to 5; anything above 15
		// gives 3.
		if (fixtype2 == 3)
		{
			if (goalmaker == 2)	{	g1 = 1;}
			if (goalmaker == 3)	{	g1 = 1;}
			if (goalmaker == 4)	{	g1 = 2;}
			if (goalmaker == 5)	{	g1 = 2;}
			if (goalmaker == 6)	{	g1 = 3;}
			if (goalmaker == 7)	{	g1 = 3;}
			if (goalmaker == 8)	{	g1 = 4;}
			if (goalmaker == 9)	{	g1 = 2;}
			if (goalmaker == 10)	{	g1 = 5;}
			if (goalmaker == 11)	{	g1 = 4;}
			if (goalmaker == 12)	{	g1 = 5;}
			if (goalmaker == 13)	{	g1 = 5;}
			if (goalmaker == 14)	{	g1 = 1;}
			if (goalmaker == 15)	{	g1 = 2;}
			if (goalmaker > 15)	{	g1 = 3;}
		}
		
		// Worked example: fixture3type2's first match in group 2 with grouppath 10 (fixtype 3,
		// fixtype2 2, fixtype3 2) gives index 11 and table value 5. Then 5 + 2 = 7, which the
		// clamp below cuts to 6.
		finalgoals1 = g1 + fixtype3;

		// Keeps the winner between 1 and 6 goals.
		if (finalgoals1 > 6)	{	finalgoals1 = 6;}
		if (finalgoals1 < 1)	{	finalgoals1 = 1;}
		// A 1-goal winner always means a 1–0 result, whatever grouppath is.
		if (finalgoals1 == 1)	{	finalgoals2 = 0;}
		
		// For 2 or more goals, grouppath alone sets the loser's goals, and for grouppath 1 to 10
		// the loser stays below the winner. A grouppath outside 1 to 10 leaves finalgoals2 at its
		// previous value.
		if (finalgoals1 > 1)
		{
			// grouppath 1: the loser scores 1, or 2 when the winner has 5 or 6.
			if (grouppath == 1)
			{	
				finalgoals2 = 1;
				if (finalgoals1 > 4)
				{	
					finalgoals2 = 2;
				}
			}
			
			if (grouppath == 2)
			{	
				finalgoals2 = 0;
			}

			if (grouppath == 3)
			{	
				finalgoals2 = 1;
			}
			
			// grouppath 4: the loser scores 0, or 3 when the winner has 5 or 6, giving 5–3 or 6–3.
			if (grouppath == 4)
			{	
				finalgoals2 = 0;
				if (finalgoals1 > 4)
				{	
					finalgoals2 = 3;
				}
			}
			
			if (grouppath == 5)
			{	
				finalgoals2 = 1;
			}
			
			if (grouppath == 6)
			{	
				finalgoals2 = 0;
			}
			
			// grouppath 7 has a lower threshold than 1 and 9: the loser gets 2 once the winner
			// passes 3, so 4–2 is possible.
			if (grouppath == 7)
			{	
				finalgoals2 = 1;
				if (finalgoals1 > 3)
				{
					finalgoals2 = 2;
				}
			}
			
			if (grouppath == 8)
			{	
				finalgoals2 = 0;
			}
			
			// grouppath 9: the loser scores 1, or 3 when the winner has 5 or 6.
			if (grouppath == 9)
			{	
				finalgoals2 = 1;
				
				if (finalgoals1 > 4)
				{	
					finalgoals2 = 3;
				}
			}
			
			if (grouppath == 10)
			{	
				finalgoals2 = 0;
			}
		}
	}

	/// <summary>
	/// Simulates one group's fixtures from scratch: totals and fixture inputs are zeroed, then
	/// rounds are played according to clubdata.ligaomgang. The value 1 plays one round, 2 plays
	/// two, and anything higher plays all three. With ligaomgang 0 nothing is played, every team
	/// stays on 0 points and 0 goals, and the rank order comes entirely from the tie-breaking loops
	/// in fixgroupranks.
	/// </summary>
	private void playothergroups()
	{


		// Required because lag1..lag4 still hold the previous group's figures, already scaled by
		// 10 in fixgroupranks.
		lag1points = 0;
		lag2points = 0;
		lag3points = 0;
		lag4points = 0;
		
		lag1goals = 0;
		lag2goals = 0;
		lag3goals = 0;
		lag4goals = 0;
		
		fixtype2 = 0;
		fixtype3 = 0;
		fixtype = 0;
		
		if (clubdata.ligaomgang == 1)
		{	
			playomgang1();
		}
		
		if (clubdata.ligaomgang == 2)
		{	
			playomgang1();
			playomgang2();
		}
		
		if (clubdata.ligaomgang > 2)
		{	
			playomgang1();
			playomgang2();
			playomgang3();
		}
		
		
	}


	private void setplayoff()
	{

	}
		
		
	
	/// <summary>
	/// Round 1 pairs team 1 with team 3 and team 2 with team 4. grouppath picks one of four
	/// scripted outcomes, cycling 1,2,3,4,1,2,3,4,1,2 over grouppath 1 to 10; any other grouppath
	/// plays no match.
	/// </summary>
	private void playomgang1()
	{
		
		if (grouppath == 1)
		{	
			fixture1type1();
		}
		
		if (grouppath == 2)
		{	
			fixture1type2();
		}
		
		if (grouppath == 3)
		{	
			fixture1type3();
		}
		
		if (grouppath == 4)
		{	
			fixture1type4();
		}
		
		if (grouppath == 5)
		{	
			fixture1type1();
		}
		
		if (grouppath == 6)
		{	
			fixture1type2();
		}
		
		if (grouppath == 7)
		{	
			fixture1type3();
		}
		
		if (grouppath == 8)
		{	
			fixture1type4();
		}
		
		if (grouppath == 9)
		{	
			fixture1type1();
		}
		
		if (grouppath == 10)
		{	
			fixture1type2();
		}
	}
	
	/// <summary>
	/// Round 2 pairs team 1 with team 2 and team 3 with team 4. The outcome script uses a different
	/// grouppath mapping (5 uses type 2, 7 type 1, 9 type 4), so one group's script type can change
	/// from round to round.
	/// </summary>
	private void playomgang2()
	{
		
		if (grouppath == 1)
		{	
			fixture2type1();
		}
		
		if (grouppath == 2)
		{	
			fixture2type2();
		}
		
		if (grouppath == 3)
		{	
			fixture2type3();
		}
		
		if (grouppath == 4)
		{	
			fixture2type4();
		}
		
		if (grouppath == 5)
		{	
			fixture2type2();
		}
		
		if (grouppath == 6)
		{	
			fixture2type3();
		}
		
		if (grouppath == 7)
		{	
			fixture2type1();
		}
		
		if (grouppath == 8)
		{	
			fixture2type4();
		}
		
		if (grouppath == 9)
		{	
			fixture2type4();
		}
		
		if (grouppath == 10)
		{	
			fixture2type1();
		}
	}
	
	/// <summary>
	/// Round 3 pairs team 1 with team 4 and team 2 with team 3, so after three rounds each team has
	/// met every rival once.
	/// </summary>
	private void playomgang3()
	{
		
		if (grouppath == 1)
		{	
			fixture3type1();
		}
		
		if (grouppath == 2)
		{	
			fixture3type2();
		}
		
		if (grouppath == 3)
		{	
			fixture3type3();
		}
		
		if (grouppath == 4)
		{	
			fixture3type4();
		}
		
		if (grouppath == 5)
		{	
			fixture3type2();
		}
		
		if (grouppath == 6)
		{	
			fixture3type2();
		}
		
		if (grouppath == 7)
		{	
			fixture3type4();
		}
		
		if (grouppath == 8)
		{	
			fixture3type1();
		}
		
		if (grouppath == 9)
		{	
			fixture3type3();
		}
		
		if (grouppath == 10)
		{	
			fixture3type2();
		}
	}

	
	/// <summary>
	/// Each fixture method plays two matches. For each one, fixtype, fixtype2 and fixtype3 are set
	/// first, then fixgoals computes finalgoals1 and finalgoals2, and only then do the win and loss
	/// calls read them; reversing these steps would credit the previous match's score. Here team 1
	/// beats team 3 and team 2 beats team 4.
	/// </summary>
	private void fixture1type1()
	{
		fixtype2 = 1;
		fixtype3 = 0;
		fixtype = 1;
		
		fixgoals();
		team1win();
		team3loss();
		
		fixtype = 2;
		fixtype3 = 1;
		fixtype2 = 2;
		
		fixgoals();
		team2win();
		team4loss();
	}

	/// <summary>
	/// Team 3 beats team 1 and team 2 beats team 4.
	/// </summary>
	private void fixture1type2()
	{
		fixtype2 = 2;
		fixtype3 = 0;
		fixtype = 3;
		
		fixgoals();
		team1loss();
		team3win();

		fixtype = 4;
		fixtype3 = 1;
		fixtype2 = 1;
		
		fixgoals();
		team2win();
		team4loss();
	}
	
	/// <summary>
	/// Team 1 beats team 3 and team 4 beats team 2. Traced for grouppath 3 in group 2, the second
	/// match gets index 7, table 2 value 1 and fixtype3 1, so team 4 wins 2–1.
	/// </summary>
	private void fixture1type3()
	{
		fixtype2 = 3;
		fixtype3 = 0;
		fixtype = 5;
		
		fixgoals();
		team1win();
		team3loss();
		
		fixtype = 6;
		fixtype3 = 1;
		fixtype2 = 2;
		
		fixgoals();
		team2loss();
		team4win();
	}
	
	/// <summary>
	/// Team 3 beats team 1 and team 4 beats team 2.
	/// </summary>
	private void fixture1type4()
	{
		fixtype2 = 1;
		fixtype3 = 1;
		fixtype = 7;
		
		fixgoals();
		team1loss();
		team3win();
		
		fixtype = 8;
		fixtype3 = 0;
		fixtype2 = 1;
		
		fixgoals();
		team2loss();
		team4win();
	}	
	
	/// <summary>
	/// Round 2 scripts use fixtype values 8 down to 1, the reverse of round 1; here team 1 beats
	/// team 2 and team 3 beats team 4.
	/// </summary>
	private void fixture2type1()
	{
		fixtype2 = 1;
		fixtype3 = 0;
		fixtype = 8;
		
		fixgoals();
		team1win();
		team2loss();
		
		fixtype = 7;
		fixtype3 = 1;
		fixtype2 = 2;
		
		fixgoals();
		team3win();
		team4loss();
	}

	/// <summary>
	/// Team 2 beats team 1 and team 3 beats team 4.
	/// </summary>
	private void fixture2type2()
	{
		fixtype2 = 2;
		fixtype3 = 1;
		fixtype = 6;
		
		fixgoals();
		team1loss();
		team2win();

		fixtype = 5;
		fixtype3 = 0;
		fixtype2 = 3;
		
		fixgoals();
		team3win();
		team4loss();
	}
	
	/// <summary>
	/// Team 1 beats team 2 and team 4 beats team 3.
	/// </summary>
	private void fixture2type3()
	{
		fixtype2 = 3;
		fixtype3 = 0;
		fixtype = 4;
		
		fixgoals();
		team1win();
		team2loss();
		
		fixtype = 3;
		fixtype3 = 1;
		fixtype2 = 1;
		
		fixgoals();
		team3loss();
		team4win();
	}
	
	/// <summary>
	/// Team 2 beats team 1 and team 4 beats team 3.
	/// </summary>
	private void fixture2type4()
	{
		fixtype2 = 2;
		fixtype3 = 1;
		fixtype = 2;
		
		fixgoals();
		team1loss();
		team2win();
		
		fixtype = 1;
		fixtype3 = 0;
		fixtype2 = 1;
		
		fixgoals();
		team3loss();
		team4win();
	}	
	
	/// <summary>
	/// Team 1 beats team 4 and team 2 beats team 3.
	/// </summary>
	private void fixture3type1()
	{
		fixtype2 = 1;
		fixtype3 = 0;
		fixtype = 5;
		
		fixgoals();
		team1win();
		team4loss();
		
		fixtype = 4;
		fixtype3 = 1;
		fixtype2 = 2;
		
		fixgoals();
		team2win();
		team3loss();
	}
	
	/// <summary>
	/// Team 4 beats team 1 and team 2 beats team 3. The first match's fixtype3 of 2 is the largest
	/// bonus in any fixture, so table values 5 and 4 both end at the 6-goal cap.
	/// </summary>
	private void fixture3type2()
	{
		fixtype2 = 2;
		fixtype3 = 2;
		fixtype = 3;
		
		fixgoals();
		team1loss();
		team4win();

		fixtype = 2;
		fixtype3 = 0;
		fixtype2 = 3;
		
		fixgoals();
		team2win();
		team3loss();
	}
	
	/// <summary>
	/// Team 1 beats team 4 and team 3 beats team 2.
	/// </summary>
	private void fixture3type3()
	{
		fixtype2 = 3;
		fixtype3 = 0;
		fixtype = 8;
		
		fixgoals();
		team1win();
		team4loss();
		
		fixtype = 7;
		fixtype3 = 1;
		fixtype2 = 1;
		
		fixgoals();
		team2loss();
		team3win();
	}
	
	/// <summary>
	/// Team 4 beats team 1 and team 3 beats team 2.
	/// </summary>
	private void fixture3type4()
	{
		fixtype2 = 1;
		fixtype3 = 1;
		fixtype = 1;
		
		fixgoals();
		team1loss();
		team4win();
		
		fixtype = 2;
		fixtype3 = 0;
		fixtype2 = 2;
		
		fixgoals();
		team2loss();
		team3win();
	}
	

	
	/// <summary>
	/// Winners gain 3 points and finalgoals1 goals. There are no draws, so simulated points in
	/// groups 2 to 4 are always multiples of 3.
	/// </summary>
	private void team1win()
	{
		lag1points = lag1points + 3;
		lag1goals = lag1goals + finalgoals1;
	}
	
	private void team2win()
	{
		lag2points = lag2points + 3;
		lag2goals = lag2goals + finalgoals1;
	}
	
	private void team3win()
	{
		lag3points = lag3points + 3;
		lag3goals = lag3goals + finalgoals1;
	}
	
	private void team4win()
	{
		lag4points = lag4points + 3;
		lag4goals = lag4goals + finalgoals1;
	}
	
	/// <summary>
	/// Losers keep their points and add finalgoals2 goals.
	/// </summary>
	private void team1loss()
	{
		lag1points = lag1points;
		lag1goals = lag1goals + finalgoals2;
	}
	
	private void team2loss()
	{
		lag2points = lag2points;
		lag2goals = lag2goals + finalgoals2;
	}
	
	private void team3loss()
	{
		lag3points = lag3points;
		lag3goals = lag3goals + finalgoals2;
	}
	
	private void team4loss()
	{
		lag4points = lag4points;
		lag4goals = lag4goals + finalgoals2;
	}
	
	
	/// <summary>
	/// Draws group 1 from the rank values. For each row, the team whose rank matches is written,
	/// its slot number 1 to 4 is stored in group1teamN, and the player's club in slot 1 is
	/// highlighted. A rank value that no team holds leaves that row's previous text in place.
	/// </summary>
	private void showgroup1names()
	{
		// All rows go back to white first, because the club's cyan highlight may sit in a
		// different row than on the last enable.
		group1name1.color = Color.white;
		group1name2.color = Color.white;
		group1name3.color = Color.white;
		group1name4.color = Color.white;

		// Rank 3 goes to row 1, the top of the table.
		if (lag1rank == 3)
		{
			group1team1 = 1;
			group1name1.text = "" + lag1name;
			// Only slot 1, the club set from clubdata in OnEnable, is coloured cyan.
			group1name1.color = Color.cyan;
		}

		// Rival rows keep the white set above.
		if (lag2rank == 3)
		{	
			group1team1 = 2;
			group1name1.text = "" + lag2name;
		}

		if (lag3rank == 3)
		{
			group1team1 = 3;
			group1name1.text = "" + lag3name;
		}

		if (lag4rank == 3)
		{
			group1team1 = 4;
			group1name1.text = "" + lag4name;
		}

		if (lag1rank == 2)
		{
			group1team2 = 1;
			group1name2.text = "" + lag1name;
			group1name2.color = Color.cyan;
		}

		if (lag2rank == 2)
		{
			group1team2 = 2;
			group1name2.text = "" + lag2name;
		}

		if (lag3rank == 2)
		{
			group1team2 = 3;
			group1name2.text = "" + lag3name;
		}

		if (lag4rank == 2)
		{
			group1team2 = 4;
			group1name2.text = "" + lag4name;
		}

		if (lag1rank == 1)
		{
			group1team3 = 1;
			group1name3.text = "" + lag1name;
			group1name3.color = Color.cyan;
		}
		
		if (lag2rank == 1)
		{
			group1team3 = 2;
			group1name3.text = "" + lag2name;
		}
		
		if (lag3rank == 1)
		{
			group1team3 = 3;
			group1name3.text = "" + lag3name;
		}
		
		if (lag4rank == 1)
		{
			group1team3 = 4;
			group1name3.text = "" + lag4name;
		}
		
		if (lag1rank == 0)
		{
			group1team4 = 1;
			group1name4.text = "" + lag1name;
			group1name4.color = Color.cyan;
		}
		
		if (lag2rank == 0)
		{
			group1team4 = 2;
			group1name4.text = "" + lag2name;
		}
		
		if (lag3rank == 0)
		{
			group1team4 = 3;
			group1name4.text = "" + lag3name;
		}
		
		if (lag4rank == 0)
		{
			group1team4 = 4;
			group1name4.text = "" + lag4name;
		}



		// Points and goals here come from clubdata rather than lag1pts..lag4pts; for group 1 they
		// are the same numbers loadgroup1 ranked.
		if (lag1rank == 3)
		{	
			group1points1.text = "" + clubdata.ligateam1pts;
		}
		
		if (lag2rank == 3)
		{	
			group1points1.text = "" + clubdata.ligateam2pts;
		}
		
		if (lag3rank == 3)
		{	
			group1points1.text = "" + clubdata.ligateam3pts;
		}
		
		if (lag4rank == 3)
		{	
			group1points1.text = "" + clubdata.ligateam4pts;
		}
		
		if (lag1rank == 2)
		{	
			group1points2.text = "" + clubdata.ligateam1pts;
		}
		
		if (lag2rank == 2)
		{	
			group1points2.text = "" + clubdata.ligateam2pts;
		}
		
		if (lag3rank == 2)
		{	
			group1points2.text = "" + clubdata.ligateam3pts;
		}
		
		if (lag4rank == 2)
		{	
			group1points2.text = "" + clubdata.ligateam4pts;
		}
		
		if (lag1rank == 1)
		{	
			group1points3.text = "" + clubdata.ligateam1pts;
		}
		
		if (lag2rank == 1)
		{	
			group1points3.text = "" + clubdata.ligateam2pts;
		}
		
		if (lag3rank == 1)
		{	
			group1points3.text = "" + clubdata.ligateam3pts;
		}
		
		if (lag4rank == 1)
		{	
			group1points3.text = "" + clubdata.ligateam4pts;
		}
		
		if (lag1rank == 0)
		{	
			group1points4.text = "" + clubdata.ligateam1pts;
		}
		
		if (lag2rank == 0)
		{	
			group1points4.text = "" + clubdata.ligateam2pts;
		}
		
		if (lag3rank == 0)
		{	
			group1points4.text = "" + clubdata.ligateam3pts;
		}
		
		if (lag4rank == 0)
		{	
			group1points4.text = "" + clubdata.ligateam4pts;
		}



		if (lag1rank == 3)
		{	
			group1goals1.text = "" + clubdata.ligateam1goals;
		}
		
		if (lag2rank == 3)
		{	
			group1goals1.text = "" + clubdata.ligateam2goals;
		}
		
		if (lag3rank == 3)
		{	
			group1goals1.text = "" + clubdata.ligateam3goals;
		}
		
		if (lag4rank == 3)
		{	
			group1goals1.text = "" + clubdata.ligateam4goals;
		}
		
		if (lag1rank == 2)
		{	
			group1goals2.text = "" + clubdata.ligateam1goals;
		}
		
		if (lag2rank == 2)
		{	
			group1goals2.text = "" + clubdata.ligateam2goals;
		}
		
		if (lag3rank == 2)
		{	
			group1goals2.text = "" + clubdata.ligateam3goals;
		}
		
		if (lag4rank == 2)
		{	
			group1goals2.text = "" + clubdata.ligateam4goals;
		}
		
		if (lag1rank == 1)
		{	
			group1goals3.text = "" + clubdata.ligateam1goals;
		}
		
		if (lag2rank == 1)
		{	
			group1goals3.text = "" + clubdata.ligateam2goals;
		}
		
		if (lag3rank == 1)
		{	
			group1goals3.text = "" + clubdata.ligateam3goals;
		}
		
		if (lag4rank == 1)
		{	
			group1goals3.text = "" + clubdata.ligateam4goals;
		}
		
		if (lag1rank == 0)
		{	
			group1goals4.text = "" + clubdata.ligateam1goals;
		}
		
		if (lag2rank == 0)
		{	
			group1goals4.text = "" + clubdata.ligateam2goals;
		}
		
		if (lag3rank == 0)
		{	
			group1goals4.text = "" + clubdata.ligateam3goals;
		}
		
		if (lag4rank == 0)
		{	
			group1goals4.text = "" + clubdata.ligateam4goals;
		}



		// Each row's flag uses the flag number of the team placed in that row.
		if (lag1rank == 3)
		{	
			group1flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 3)
		{	
			group1flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 3)
		{	
			group1flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 3)
		{	
			group1flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 2)
		{	
			group1flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 2)
		{	
			group1flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 2)
		{	
			group1flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 2)
		{	
			group1flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 1)
		{	
			group1flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 1)
		{	
			group1flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 1)
		{	
			group1flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 1)
		{	
			group1flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 0)
		{	
			group1flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 0)
		{	
			group1flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 0)
		{	
			group1flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 0)
		{	
			group1flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}



		// Once ligaomgang exceeds 2, the group 1 winner's slot number goes to leftbracket1 and the
		// runner-up's to leftbracket4; the values are slots 1 to 4 within group 1.
		if (clubdata.ligaomgang > 2)
		{
			if (lag1rank == 3)
			{	
				clubdata.leftbracket1 = 1;
			}
			
			if (lag2rank == 3)
			{	
				clubdata.leftbracket1 = 2;
			}
			
			if (lag3rank == 3)
			{	
				clubdata.leftbracket1 = 3;
			}
			
			if (lag4rank == 3)
			{	
				clubdata.leftbracket1 = 4;
			}
			
			if (lag1rank == 2)
			{	
				clubdata.leftbracket4 = 1;
			}
			
			if (lag2rank == 2)
			{	
				clubdata.leftbracket4 = 2;
			}
			
			if (lag3rank == 2)
			{	
				clubdata.leftbracket4 = 3;
			}
			
			if (lag4rank == 2)
			{	
				clubdata.leftbracket4 = 4;
			}
		}
	}



	/// <summary>
	/// Same row placement as group 1, but it stores overall team numbers 5 to 8, changes no colours
	/// and shows the simulated points and goals.
	/// </summary>
	private void showgroup2names()
	{
		if (lag1rank == 3)
		{
			group2team1 = 5;
			group2name1.text = "" + lag1name;
		}
		
		if (lag2rank == 3)
		{	
			group2team1 = 6;
			group2name1.text = "" + lag2name;
		}
		
		if (lag3rank == 3)
		{
			group2team1 = 7;
			group2name1.text = "" + lag3name;
		}
		
		if (lag4rank == 3)
		{
			group2team1 = 8;
			group2name1.text = "" + lag4name;
		}
		
		if (lag1rank == 2)
		{
			group2team2 = 5;
			group2name2.text = "" + lag1name;
		}
		
		if (lag2rank == 2)
		{
			group2team2 = 6;
			group2name2.text = "" + lag2name;
		}
		
		if (lag3rank == 2)
		{
			group2team2 = 7;
			group2name2.text = "" + lag3name;
		}
		
		if (lag4rank == 2)
		{
			group2team2 = 8;
			group2name2.text = "" + lag4name;
		}
		
		if (lag1rank == 1)
		{
			group2team3 = 5;
			group2name3.text = "" + lag1name;
		}
		
		if (lag2rank == 1)
		{
			group2team3 = 6;
			group2name3.text = "" + lag2name;
		}
		
		if (lag3rank == 1)
		{
			group2team3 = 7;
			group2name3.text = "" + lag3name;
		}
		
		if (lag4rank == 1)
		{
			group2team3 = 8;
			group2name3.text = "" + lag4name;
		}
		
		if (lag1rank == 0)
		{
			group2team4 = 5;
			group2name4.text = "" + lag1name;
		}
		
		if (lag2rank == 0)
		{
			group2team4 = 6;
			group2name4.text = "" + lag2name;
		}
		
		if (lag3rank == 0)
		{
			group2team4 = 7;
			group2name4.text = "" + lag3name;
		}
		
		if (lag4rank == 0)
		{
			group2team4 = 8;
			group2name4.text = "" + lag4name;
		}



		// lag1pts..lag4pts are the unscaled points saved by fixgroupranks, e.g. 6 for two wins
		// rather than 60 or 62.
		if (lag1rank == 3)
		{	
			group2points1.text = "" + lag1pts;
		}
		
		if (lag2rank == 3)
		{	
			group2points1.text = "" + lag2pts;
		}
		
		if (lag3rank == 3)
		{	
			group2points1.text = "" + lag3pts;
		}
		
		if (lag4rank == 3)
		{	
			group2points1.text = "" + lag4pts;
		}
		
		if (lag1rank == 2)
		{	
			group2points2.text = "" + lag1pts;
		}
		
		if (lag2rank == 2)
		{	
			group2points2.text = "" + lag2pts;
		}
		
		if (lag3rank == 2)
		{	
			group2points2.text = "" + lag3pts;
		}
		
		if (lag4rank == 2)
		{	
			group2points2.text = "" + lag4pts;
		}
		
		if (lag1rank == 1)
		{	
			group2points3.text = "" + lag1pts;
		}
		
		if (lag2rank == 1)
		{	
			group2points3.text = "" + lag2pts;
		}
		
		if (lag3rank == 1)
		{	
			group2points3.text = "" + lag3pts;
		}
		
		if (lag4rank == 1)
		{	
			group2points3.text = "" + lag4pts;
		}
		
		if (lag1rank == 0)
		{	
			group2points4.text = "" + lag1pts;
		}
		
		if (lag2rank == 0)
		{	
			group2points4.text = "" + lag2pts;
		}
		
		if (lag3rank == 0)
		{	
			group2points4.text = "" + lag3pts;
		}
		
		if (lag4rank == 0)
		{	
			group2points4.text = "" + lag4pts;
		}



		if (lag1rank == 3)
		{	
			group2goals1.text = "" + lag1goals;
		}
		
		if (lag2rank == 3)
		{	
			group2goals1.text = "" + lag2goals;
		}
		
		if (lag3rank == 3)
		{	
			group2goals1.text = "" + lag3goals;
		}
		
		if (lag4rank == 3)
		{	
			group2goals1.text = "" + lag4goals;
		}
		
		if (lag1rank == 2)
		{	
			group2goals2.text = "" + lag1goals;
		}
		
		if (lag2rank == 2)
		{	
			group2goals2.text = "" + lag2goals;
		}
		
		if (lag3rank == 2)
		{	
			group2goals2.text = "" + lag3goals;
		}
		
		if (lag4rank == 2)
		{	
			group2goals2.text = "" + lag4goals;
		}
		
		if (lag1rank == 1)
		{	
			group2goals3.text = "" + lag1goals;
		}
		
		if (lag2rank == 1)
		{	
			group2goals3.text = "" + lag2goals;
		}
		
		if (lag3rank == 1)
		{	
			group2goals3.text = "" + lag3goals;
		}
		
		if (lag4rank == 1)
		{	
			group2goals3.text = "" + lag4goals;
		}
		
		if (lag1rank == 0)
		{	
			group2goals4.text = "" + lag1goals;
		}
		
		if (lag2rank == 0)
		{	
			group2goals4.text = "" + lag2goals;
		}
		
		if (lag3rank == 0)
		{	
			group2goals4.text = "" + lag3goals;
		}
		
		if (lag4rank == 0)
		{	
			group2goals4.text = "" + lag4goals;
		}



		// Flags follow the team placed in each row, using the flag numbers copied from
		// lag5flag..lag8flag.
		if (lag1rank == 3)
		{	
			group2flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 3)
		{	
			group2flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 3)
		{	
			group2flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 3)
		{	
			group2flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 2)
		{	
			group2flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 2)
		{	
			group2flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 2)
		{	
			group2flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 2)
		{	
			group2flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 1)
		{	
			group2flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 1)
		{	
			group2flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 1)
		{	
			group2flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 1)
		{	
			group2flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 0)
		{	
			group2flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 0)
		{	
			group2flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 0)
		{	
			group2flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 0)
		{	
			group2flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}



		// Group 2's winner goes to leftbracket3 and its runner-up to leftbracket2, so group 1
		// fills positions 1 and 4 and group 2 fills 3 and 2.
		if (clubdata.ligaomgang > 2)
		{
			if (lag1rank == 3)
			{	
				clubdata.leftbracket3 = 5;
			}
			
			if (lag2rank == 3)
			{	
				clubdata.leftbracket3 = 6;
			}
			
			if (lag3rank == 3)
			{	
				clubdata.leftbracket3 = 7;
			}
			
			if (lag4rank == 3)
			{	
				clubdata.leftbracket3 = 8;
			}
			
			if (lag1rank == 2)
			{	
				clubdata.leftbracket2 = 5;
			}
			
			if (lag2rank == 2)
			{	
				clubdata.leftbracket2 = 6;
			}
			
			if (lag3rank == 2)
			{	
				clubdata.leftbracket2 = 7;
			}
			
			if (lag4rank == 2)
			{	
				clubdata.leftbracket2 = 8;
			}
		}
	}



	/// <summary>
	/// Group 3 rows store team numbers 9 to 12.
	/// </summary>
	private void showgroup3names()
	{
		if (lag1rank == 3)
		{
			group3team1 = 9;
			group3name1.text = "" + lag1name;
		}

		if (lag2rank == 3)
		{	
			group3team1 = 10;
			group3name1.text = "" + lag2name;
		}

		if (lag3rank == 3)
		{
			group3team1 = 11;
			group3name1.text = "" + lag3name;
		}

		if (lag4rank == 3)
		{
			group3team1 = 12;
			group3name1.text = "" + lag4name;
		}

		if (lag1rank == 2)
		{
			group3team2 = 9;
			group3name2.text = "" + lag1name;
		}

		if (lag2rank == 2)
		{
			group3team2 = 10;
			group3name2.text = "" + lag2name;
		}

		if (lag3rank == 2)
		{
			group3team2 = 11;
			group3name2.text = "" + lag3name;
		}

		if (lag4rank == 2)
		{
			group3team2 = 12;
			group3name2.text = "" + lag4name;
		}

		if (lag1rank == 1)
		{
			group3team3 = 9;
			group3name3.text = "" + lag1name;
		}
		
		if (lag2rank == 1)
		{
			group3team3 = 10;
			group3name3.text = "" + lag2name;
		}
		
		if (lag3rank == 1)
		{
			group3team3 = 11;
			group3name3.text = "" + lag3name;
		}
		
		if (lag4rank == 1)
		{
			group3team3 = 12;
			group3name3.text = "" + lag4name;
		}
		
		if (lag1rank == 0)
		{
			group3team4 = 9;
			group3name4.text = "" + lag1name;
		}
		
		if (lag2rank == 0)
		{
			group3team4 = 10;
			group3name4.text = "" + lag2name;
		}
		
		if (lag3rank == 0)
		{
			group3team4 = 11;
			group3name4.text = "" + lag3name;
		}
		
		if (lag4rank == 0)
		{
			group3team4 = 12;
			group3name4.text = "" + lag4name;
		}



		if (lag1rank == 3)
		{	
			group3points1.text = "" + lag1pts;
		}
		
		if (lag2rank == 3)
		{	
			group3points1.text = "" + lag2pts;
		}
		
		if (lag3rank == 3)
		{	
			group3points1.text = "" + lag3pts;
		}
		
		if (lag4rank == 3)
		{	
			group3points1.text = "" + lag4pts;
		}
		
		if (lag1rank == 2)
		{	
			group3points2.text = "" + lag1pts;
		}
		
		if (lag2rank == 2)
		{	
			group3points2.text = "" + lag2pts;
		}
		
		if (lag3rank == 2)
		{	
			group3points2.text = "" + lag3pts;
		}
		
		if (lag4rank == 2)
		{	
			group3points2.text = "" + lag4pts;
		}
		
		if (lag1rank == 1)
		{	
			group3points3.text = "" + lag1pts;
		}
		
		if (lag2rank == 1)
		{	
			group3points3.text = "" + lag2pts;
		}
		
		if (lag3rank == 1)
		{	
			group3points3.text = "" + lag3pts;
		}
		
		if (lag4rank == 1)
		{	
			group3points3.text = "" + lag4pts;
		}
		
		if (lag1rank == 0)
		{	
			group3points4.text = "" + lag1pts;
		}
		
		if (lag2rank == 0)
		{	
			group3points4.text = "" + lag2pts;
		}
		
		if (lag3rank == 0)
		{	
			group3points4.text = "" + lag3pts;
		}
		
		if (lag4rank == 0)
		{	
			group3points4.text = "" + lag4pts;
		}



		if (lag1rank == 3)
		{	
			group3goals1.text = "" + lag1goals;
		}
		
		if (lag2rank == 3)
		{	
			group3goals1.text = "" + lag2goals;
		}
		
		if (lag3rank == 3)
		{	
			group3goals1.text = "" + lag3goals;
		}
		
		if (lag4rank == 3)
		{	
			group3goals1.text = "" + lag4goals;
		}
		
		if (lag1rank == 2)
		{	
			group3goals2.text = "" + lag1goals;
		}
		
		if (lag2rank == 2)
		{	
			group3goals2.text = "" + lag2goals;
		}
		
		if (lag3rank == 2)
		{	
			group3goals2.text = "" + lag3goals;
		}
		
		if (lag4rank == 2)
		{	
			group3goals2.text = "" + lag4goals;
		}
		
		if (lag1rank == 1)
		{	
			group3goals3.text = "" + lag1goals;
		}
		
		if (lag2rank == 1)
		{	
			group3goals3.text = "" + lag2goals;
		}
		
		if (lag3rank == 1)
		{	
			group3goals3.text = "" + lag3goals;
		}
		
		if (lag4rank == 1)
		{	
			group3goals3.text = "" + lag4goals;
		}
		
		if (lag1rank == 0)
		{	
			group3goals4.text = "" + lag1goals;
		}
		
		if (lag2rank == 0)
		{	
			group3goals4.text = "" + lag2goals;
		}
		
		if (lag3rank == 0)
		{	
			group3goals4.text = "" + lag3goals;
		}
		
		if (lag4rank == 0)
		{	
			group3goals4.text = "" + lag4goals;
		}



		if (lag1rank == 3)
		{	
			group3flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 3)
		{	
			group3flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 3)
		{	
			group3flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 3)
		{	
			group3flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 2)
		{	
			group3flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 2)
		{	
			group3flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 2)
		{	
			group3flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 2)
		{	
			group3flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 1)
		{	
			group3flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 1)
		{	
			group3flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 1)
		{	
			group3flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 1)
		{	
			group3flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 0)
		{	
			group3flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 0)
		{	
			group3flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 0)
		{	
			group3flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 0)
		{	
			group3flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}



		// The qualifiers are collected in gorightbracket1 (winner) and gorightbracket4 (runner-up)
		// and then written to playofftourmain instead of clubdata.
		if (clubdata.ligaomgang > 2)
		{
			if (lag1rank == 3)
			{	
				gorightbracket1 = 9;
			}
			
			if (lag2rank == 3)
			{	
				gorightbracket1 = 10;
			}
			
			if (lag3rank == 3)
			{	
				gorightbracket1 = 11;
			}
			
			if (lag4rank == 3)
			{	
				gorightbracket1 = 12;
			}
			
			if (lag1rank == 2)
			{	
				gorightbracket4 = 9;
			}
			
			if (lag2rank == 2)
			{	
				gorightbracket4 = 10;
			}
			
			if (lag3rank == 2)
			{	
				gorightbracket4 = 11;
			}
			
			if (lag4rank == 2)
			{	
				gorightbracket4 = 12;
			}
			
			// playoffmain must carry a playofftourmain component, otherwise these assignments
			// throw.
			playoffmain.GetComponent<playofftourmain>().rightbracket1 = gorightbracket1;
			playoffmain.GetComponent<playofftourmain>().rightbracket4 = gorightbracket4;
			
		}
	}



	/// <summary>
	/// Group 4 rows store team numbers 13 to 16.
	/// </summary>
	private void showgroup4names()
	{
		if (lag1rank == 3)
		{
			group4team1 = 13;
			group4name1.text = "" + lag1name;
		}
		
		if (lag2rank == 3)
		{	
			group4team1 = 14;
			group4name1.text = "" + lag2name;
		}
		
		if (lag3rank == 3)
		{
			group4team1 = 15;
			group4name1.text = "" + lag3name;
		}
		
		if (lag4rank == 3)
		{
			group4team1 = 16;
			group4name1.text = "" + lag4name;
		}
		
		if (lag1rank == 2)
		{
			group4team2 = 13;
			group4name2.text = "" + lag1name;
		}
		
		if (lag2rank == 2)
		{
			group4team2 = 14;
			group4name2.text = "" + lag2name;
		}
		
		if (lag3rank == 2)
		{
			group4team2 = 15;
			group4name2.text = "" + lag3name;
		}
		
		if (lag4rank == 2)
		{
			group4team2 = 16;
			group4name2.text = "" + lag4name;
		}
		
		if (lag1rank == 1)
		{
			group4team3 = 13;
			group4name3.text = "" + lag1name;
		}
		
		if (lag2rank == 1)
		{
			group4team3 = 14;
			group4name3.text = "" + lag2name;
		}
		
		if (lag3rank == 1)
		{
			group4team3 = 15;
			group4name3.text = "" + lag3name;
		}
		
		if (lag4rank == 1)
		{
			group4team3 = 16;
			group4name3.text = "" + lag4name;
		}
		
		if (lag1rank == 0)
		{
			group4team4 = 13;
			group4name4.text = "" + lag1name;
		}
		
		if (lag2rank == 0)
		{
			group4team4 = 14;
			group4name4.text = "" + lag2name;
		}
		
		if (lag3rank == 0)
		{
			group4team4 = 15;
			group4name4.text = "" + lag3name;
		}
		
		if (lag4rank == 0)
		{
			group4team4 = 16;
			group4name4.text = "" + lag4name;
		}



		if (lag1rank == 3)
		{	
			group4points1.text = "" + lag1pts;
		}
		
		if (lag2rank == 3)
		{	
			group4points1.text = "" + lag2pts;
		}
		
		if (lag3rank == 3)
		{	
			group4points1.text = "" + lag3pts;
		}
		
		if (lag4rank == 3)
		{	
			group4points1.text = "" + lag4pts;
		}
		
		if (lag1rank == 2)
		{	
			group4points2.text = "" + lag1pts;
		}
		
		if (lag2rank == 2)
		{	
			group4points2.text = "" + lag2pts;
		}
		
		if (lag3rank == 2)
		{	
			group4points2.text = "" + lag3pts;
		}
		
		if (lag4rank == 2)
		{	
			group4points2.text = "" + lag4pts;
		}
		
		if (lag1rank == 1)
		{	
			group4points3.text = "" + lag1pts;
		}
		
		if (lag2rank == 1)
		{	
			group4points3.text = "" + lag2pts;
		}
		
		if (lag3rank == 1)
		{	
			group4points3.text = "" + lag3pts;
		}
		
		if (lag4rank == 1)
		{	
			group4points3.text = "" + lag4pts;
		}
		
		if (lag1rank == 0)
		{	
			group4points4.text = "" + lag1pts;
		}
		
		if (lag2rank == 0)
		{	
			group4points4.text = "" + lag2pts;
		}
		
		if (lag3rank == 0)
		{	
			group4points4.text = "" + lag3pts;
		}
		
		if (lag4rank == 0)
		{	
			group4points4.text = "" + lag4pts;
		}



		if (lag1rank == 3)
		{	
			group4goals1.text = "" + lag1goals;
		}
		
		if (lag2rank == 3)
		{	
			group4goals1.text = "" + lag2goals;
		}
		
		if (lag3rank == 3)
		{	
			group4goals1.text = "" + lag3goals;
		}
		
		if (lag4rank == 3)
		{	
			group4goals1.text = "" + lag4goals;
		}
		
		if (lag1rank == 2)
		{	
			group4goals2.text = "" + lag1goals;
		}
		
		if (lag2rank == 2)
		{	
			group4goals2.text = "" + lag2goals;
		}
		
		if (lag3rank == 2)
		{	
			group4goals2.text = "" + lag3goals;
		}
		
		if (lag4rank == 2)
		{	
			group4goals2.text = "" + lag4goals;
		}
		
		if (lag1rank == 1)
		{	
			group4goals3.text = "" + lag1goals;
		}
		
		if (lag2rank == 1)
		{	
			group4goals3.text = "" + lag2goals;
		}
		
		if (lag3rank == 1)
		{	
			group4goals3.text = "" + lag3goals;
		}
		
		if (lag4rank == 1)
		{	
			group4goals3.text = "" + lag4goals;
		}
		
		if (lag1rank == 0)
		{	
			group4goals4.text = "" + lag1goals;
		}
		
		if (lag2rank == 0)
		{	
			group4goals4.text = "" + lag2goals;
		}
		
		if (lag3rank == 0)
		{	
			group4goals4.text = "" + lag3goals;
		}
		
		if (lag4rank == 0)
		{	
			group4goals4.text = "" + lag4goals;
		}



		if (lag1rank == 3)
		{	
			group4flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 3)
		{	
			group4flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 3)
		{	
			group4flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 3)
		{	
			group4flag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 2)
		{	
			group4flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 2)
		{	
			group4flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 2)
		{	
			group4flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 2)
		{	
			group4flag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 1)
		{	
			group4flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 1)
		{	
			group4flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 1)
		{	
			group4flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 1)
		{	
			group4flag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}
		
		if (lag1rank == 0)
		{	
			group4flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag1flag, typeof(Texture)) as Texture;
		}
		
		if (lag2rank == 0)
		{	
			group4flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag2flag, typeof(Texture)) as Texture;
		}
		
		if (lag3rank == 0)
		{	
			group4flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag3flag, typeof(Texture)) as Texture;
		}
		
		if (lag4rank == 0)
		{	
			group4flag4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + lag4flag, typeof(Texture)) as Texture;
		}



		// Winner to rightbracket3 and runner-up to rightbracket2, the same positions group 2 fills
		// in leftbracket3 and leftbracket2.
		if (clubdata.ligaomgang > 2)
		{
			if (lag1rank == 3)
			{	
				gorightbracket3 = 13;
			}
			
			if (lag2rank == 3)
			{	
				gorightbracket3 = 14;
			}
			
			if (lag3rank == 3)
			{	
				gorightbracket3 = 15;
			}
			
			if (lag4rank == 3)
			{	
				gorightbracket3 = 16;
			}
			
			if (lag1rank == 2)
			{	
				gorightbracket2 = 13;
			}
			
			if (lag2rank == 2)
			{	
				gorightbracket2 = 14;
			}
			
			if (lag3rank == 2)
			{	
				gorightbracket2 = 15;
			}
			
			if (lag4rank == 2)
			{	
				gorightbracket2 = 16;
			}
			
			playoffmain.GetComponent<playofftourmain>().rightbracket3 = gorightbracket3;
			playoffmain.GetComponent<playofftourmain>().rightbracket2 = gorightbracket2;
			
		}
	}
	
	
	
	
	/// <summary>
	/// Ranks four teams by points scaled by 10, and on equal points the team with more goals gets
	/// +1 per comparison. For example, 6-6 points with goals 8 and 5 become 62 and 60.
	/// </summary>
	private void fixgroupranks()
	{
		// Keeps the real points for display before lag1points..lag4points are reused as sort keys.
		lag1pts = lag1points;
		lag2pts = lag2points;
		lag3pts = lag3points;
		lag4pts = lag4points;
		
		// Scaling by 10 leaves room for goal bonuses. A tied team can gain at most 2 from each of
		// three rivals, 6 in all, which is less than the 10 one real point adds, so goals only
		// decide between teams on equal points.
		lag1points = lag1pts * 10;
		lag2points = lag2pts * 10;
		lag3points = lag3pts * 10;
		lag4points = lag4pts * 10;
		
		// Ranks start at 0 because they are built by counting below.
		lag1rank = 0;
		lag2rank = 0;
		lag3rank = 0;
		lag4rank = 0;
		
		// Every pair is compared twice, once from each side (1 against 2 here and 2 against 1
		// further down), so the team with more goals gains 2 per tied rival; equal goals give no
		// bonus.
		if (lag1pts == lag2pts)
		{
			if (lag1goals > lag2goals)
			{
				lag1points = lag1points + 1;
			}
			if (lag1goals < lag2goals)
			{
				lag2points = lag2points + 1;
			}
		}
		
		if (lag1pts == lag3pts)
		{
			if (lag1goals > lag3goals)
			{
				lag1points = lag1points + 1;
			}
			if (lag1goals < lag3goals)
			{
				lag3points = lag3points + 1;
			}
		}
		
		if (lag1pts == lag4pts)
		{
			if (lag1goals > lag4goals)
			{
				lag1points = lag1points + 1;
			}
			if (lag1goals < lag4goals)
			{
				lag4points = lag4points + 1;
			}
		}
		
		
		
		if (lag2pts == lag1pts)
		{
			if (lag2goals > lag1goals)
			{
				lag2points = lag2points + 1;
			}
			if (lag2goals < lag1goals)
			{
				lag1points = lag1points + 1;
			}
		}
		
		if (lag2pts == lag3pts)
		{
			if (lag2goals > lag3goals)
			{
				lag2points = lag2points + 1;
			}
			if (lag2goals < lag3goals)
			{
				lag3points = lag3points + 1;
			}
		}
		
		if (lag2pts == lag4pts)
		{
			if (lag2goals > lag4goals)
			{
				lag2points = lag2points + 1;
			}
			if (lag2goals < lag4goals)
			{
				lag4points = lag4points + 1;
			}
		}
		
		
		
		if (lag3pts == lag2pts)
		{
			if (lag3goals > lag2goals)
			{
				lag3points = lag3points + 1;
			}
			if (lag3goals < lag2goals)
			{
				lag2points = lag2points + 1;
			}
		}
		
		if (lag3pts == lag1pts)
		{
			if (lag3goals > lag1goals)
			{
				lag3points = lag3points + 1;
			}
			if (lag3goals < lag1goals)
			{
				lag1points = lag1points + 1;
			}
		}
		
		if (lag3pts == lag4pts)
		{
			if (lag3goals > lag4goals)
			{
				lag3points = lag3points + 1;
			}
			if (lag3goals < lag4goals)
			{
				lag4points = lag4points + 1;
			}
		}
		
		
		
		if (lag4pts == lag2pts)
		{
			if (lag4goals > lag2goals)
			{
				lag4points = lag4points + 1;
			}
			
			if (lag4goals < lag2goals)
			{
				lag2points = lag2points + 1;
			}
		}
		
		if (lag4pts == lag1pts)
		{
			if (lag4goals > lag1goals)
			{
				lag4points = lag4points + 1;
			}
			
			if (lag4goals < lag1goals)
			{
				lag1points = lag1points + 1;
			}
		}
		
		if (lag4pts == lag3pts)
		{
			if (lag4goals > lag3goals)
			{
				lag4points = lag4points + 1;
			}
			
			if (lag4goals < lag3goals)
			{
				lag3points = lag3points + 1;
			}
		}
		
		
		
		
		
		// A rank is the number of rivals with a strictly lower sort key, from 0 to 3. Keys that
		// are still equal (same points and same goals) leave those teams sharing a rank.
		if (lag1points > lag2points)
		{
			lag1rank = lag1rank + 1;
		}
		
		if (lag1points > lag3points)
		{
			lag1rank = lag1rank + 1;
		}
		
		if (lag1points > lag4points)
		{
			lag1rank = lag1rank + 1;
		}
		
		
		
		if (lag2points > lag1points)
		{
			lag2rank = lag2rank + 1;
		}
		
		if (lag2points > lag3points)
		{
			lag2rank = lag2rank + 1;
		}
		
		if (lag2points > lag4points)
		{
			lag2rank = lag2rank + 1;
		}
		
		
		
		if (lag3points > lag2points)
		{
			lag3rank = lag3rank + 1;
		}
		
		if (lag3points > lag1points)
		{
			lag3rank = lag3rank + 1;
		}
		
		if (lag3points > lag4points)
		{
			lag3rank = lag3rank + 1;
		}
		
		
		
		if (lag4points > lag2points)
		{
			lag4rank = lag4rank + 1;
		}
		
		if (lag4points > lag1points)
		{
			lag4rank = lag4rank + 1;
		}
		
		if (lag4points > lag3points)
		{
			lag4rank = lag4rank + 1;
		}
		
		// Shared ranks are pushed upward one slot at a time in slot order. Example with all four
		// keys equal, as in an unplayed group: all ranks start at 0; loop1 moves slot 1 to 1,
		// loop2 moves slot 2 past 1 to 2, loop3 moves slot 3 to 3, and slot 4 keeps 0. The rows
		// then read slot 3, slot 2, slot 1, slot 4.
		if (lag1rank == lag2rank || lag1rank == lag3rank || lag1rank == lag4rank)
		{
			loop1();
		}
		
		if (lag2rank == lag1rank || lag2rank == lag3rank || lag2rank == lag4rank)
		{
			loop2();
		}
		
		if (lag3rank == lag1rank || lag3rank == lag2rank || lag3rank == lag4rank)
		{
			loop3();
		}
		
		if (lag4rank == lag1rank || lag4rank == lag2rank || lag4rank == lag3rank)
		{
			loop4();
		}
	}



	/// <summary>
	/// Adds 1 to lag1rank and recurses while it still equals any other rank, so it stops at the
	/// first value no other slot holds.
	/// </summary>
	private void loop1()
	{
		lag1rank = lag1rank + 1;
		
		if (lag1rank == lag2rank || lag1rank == lag3rank || lag1rank == lag4rank)
		{
			loop1();
		}
	}
	
	/// <summary>
	/// Same upward search for slot 2; it runs after loop1, so it sees slot 1's new rank.
	/// </summary>
	private void loop2()
	{
		lag2rank = lag2rank + 1;
		
		if (lag2rank == lag1rank || lag2rank == lag3rank || lag2rank == lag4rank)
		{
			loop2();
		}
	}
	
	/// <summary>
	/// Same for slot 3, checked against the ranks already moved for slots 1 and 2.
	/// </summary>
	private void loop3()
	{
		lag3rank = lag3rank + 1;
		
		if (lag3rank == lag1rank || lag3rank == lag2rank || lag3rank == lag4rank)
		{
			loop3();
		}
	}
	
	/// <summary>
	/// Same for slot 4, which is handled last and only moves if it still collides.
	/// </summary>
	private void loop4()
	{
		lag4rank = lag4rank + 1;
		
		if (lag4rank == lag1rank || lag4rank == lag2rank || lag4rank == lag3rank)
		{
			loop4();
		}
	}
	

	/// <summary>
	/// Loads the rivals by competition type from worlddata, each type from a consecutive run of
	/// worlddata teams: ligatyp 1 fills slots 2 to 4 from teams 1 to 3, type 2 from teams 4 to 6,
	/// type 3 fills slots 2 to 8 from teams 7 to 13, type 4 fills slots 2 to 16 from teams 14 to
	/// 28, and type 5 fills them from teams 29 to 43. Slot 1 is not touched here. Any other ligatyp
	/// leaves all slots as they were.
	/// </summary>
	private void teamdataconfig()
	{
		curcomptype = clubdata.ligatyp;
		
		
		// Types 1 and 2 fill only the player's group.
		if (curcomptype == 1)
		{
			lag2name = worldmaster.GetComponent<worlddata>().team1name;
			lag2flag = worldmaster.GetComponent<worlddata>().team1flag;
			
			lag3name = worldmaster.GetComponent<worlddata>().team2name;
			lag3flag = worldmaster.GetComponent<worlddata>().team2flag;
			
			lag4name = worldmaster.GetComponent<worlddata>().team3name;
			lag4flag = worldmaster.GetComponent<worlddata>().team3flag;
		}
		
		if (curcomptype == 2)
		{
			lag2name = worldmaster.GetComponent<worlddata>().team4name;
			lag2flag = worldmaster.GetComponent<worlddata>().team4flag;
			
			lag3name = worldmaster.GetComponent<worlddata>().team5name;
			lag3flag = worldmaster.GetComponent<worlddata>().team5flag;
			
			lag4name = worldmaster.GetComponent<worlddata>().team6name;
			lag4flag = worldmaster.GetComponent<worlddata>().team6flag;
		}
		
		// Type 3 also fills group 2's slots 5 to 8, leaving groups 3 and 4 with whatever names and
		// flags they already held.
		if (curcomptype == 3)
		{
			lag2name = worldmaster.GetComponent<worlddata>().team7name;
			lag2flag = worldmaster.GetComponent<worlddata>().team7flag;
			
			lag3name = worldmaster.GetComponent<worlddata>().team8name;
			lag3flag = worldmaster.GetComponent<worlddata>().team8flag;
			
			lag4name = worldmaster.GetComponent<worlddata>().team9name;
			lag4flag = worldmaster.GetComponent<worlddata>().team9flag;
			
			lag5name = worldmaster.GetComponent<worlddata>().team10name;
			lag5flag = worldmaster.GetComponent<worlddata>().team10flag;
			
			lag6name = worldmaster.GetComponent<worlddata>().team11name;
			lag6flag = worldmaster.GetComponent<worlddata>().team11flag;
			
			lag7name = worldmaster.GetComponent<worlddata>().team12name;
			lag7flag = worldmaster.GetComponent<worlddata>().team12flag;
			
			lag8name = worldmaster.GetComponent<worlddata>().team13name;
			lag8flag = worldmaster.GetComponent<worlddata>().team13flag;
		}
		
		// Types 4 and 5 fill all fifteen rival slots across the four groups.
		if (curcomptype == 4)
		{
			lag2name = worldmaster.GetComponent<worlddata>().team14name;
			lag2flag = worldmaster.GetComponent<worlddata>().team14flag;
			
			lag3name = worldmaster.GetComponent<worlddata>().team15name;
			lag3flag = worldmaster.GetComponent<worlddata>().team15flag;
			
			lag4name = worldmaster.GetComponent<worlddata>().team16name;
			lag4flag = worldmaster.GetComponent<worlddata>().team16flag;
			
			lag5name = worldmaster.GetComponent<worlddata>().team17name;
			lag5flag = worldmaster.GetComponent<worlddata>().team17flag;
			
			lag6name = worldmaster.GetComponent<worlddata>().team18name;
			lag6flag = worldmaster.GetComponent<worlddata>().team18flag;
			
			lag7name = worldmaster.GetComponent<worlddata>().team19name;
			lag7flag = worldmaster.GetComponent<worlddata>().team19flag;
			
			lag8name = worldmaster.GetComponent<worlddata>().team20name;
			lag8flag = worldmaster.GetComponent<worlddata>().team20flag;
			
			lag9name = worldmaster.GetComponent<worlddata>().team21name;
			lag9flag = worldmaster.GetComponent<worlddata>().team21flag;
			
			lag10name = worldmaster.GetComponent<worlddata>().team22name;
			lag10flag = worldmaster.GetComponent<worlddata>().team22flag;
			
			lag11name = worldmaster.GetComponent<worlddata>().team23name;
			lag11flag = worldmaster.GetComponent<worlddata>().team23flag;
			
			lag12name = worldmaster.GetComponent<worlddata>().team24name;
			lag12flag = worldmaster.GetComponent<worlddata>().team24flag;
			
			lag13name = worldmaster.GetComponent<worlddata>().team25name;
			lag13flag = worldmaster.GetComponent<worlddata>().team25flag;
			
			lag14name = worldmaster.GetComponent<worlddata>().team26name;
			lag14flag = worldmaster.GetComponent<worlddata>().team26flag;
			
			lag15name = worldmaster.GetComponent<worlddata>().team27name;
			lag15flag = worldmaster.GetComponent<worlddata>().team27flag;
			
			lag16name = worldmaster.GetComponent<worlddata>().team28name;
			lag16flag = worldmaster.GetComponent<worlddata>().team28flag;
		}
		
		if (curcomptype == 5)
		{
			lag2name = worldmaster.GetComponent<worlddata>().team29name;
			lag2flag = worldmaster.GetComponent<worlddata>().team29flag;
			
			lag3name = worldmaster.GetComponent<worlddata>().team30name;
			lag3flag = worldmaster.GetComponent<worlddata>().team30flag;
			
			lag4name = worldmaster.GetComponent<worlddata>().team31name;
			lag4flag = worldmaster.GetComponent<worlddata>().team31flag;
			
			lag5name = worldmaster.GetComponent<worlddata>().team32name;
			lag5flag = worldmaster.GetComponent<worlddata>().team32flag;
			
			lag6name = worldmaster.GetComponent<worlddata>().team33name;
			lag6flag = worldmaster.GetComponent<worlddata>().team33flag;
			
			lag7name = worldmaster.GetComponent<worlddata>().team34name;
			lag7flag = worldmaster.GetComponent<worlddata>().team34flag;
			
			lag8name = worldmaster.GetComponent<worlddata>().team35name;
			lag8flag = worldmaster.GetComponent<worlddata>().team35flag;
			
			lag9name = worldmaster.GetComponent<worlddata>().team36name;
			lag9flag = worldmaster.GetComponent<worlddata>().team36flag;
			
			lag10name = worldmaster.GetComponent<worlddata>().team37name;
			lag10flag = worldmaster.GetComponent<worlddata>().team37flag;
			
			lag11name = worldmaster.GetComponent<worlddata>().team38name;
			lag11flag = worldmaster.GetComponent<worlddata>().team38flag;
			
			lag12name = worldmaster.GetComponent<worlddata>().team39name;
			lag12flag = worldmaster.GetComponent<worlddata>().team39flag;
			
			lag13name = worldmaster.GetComponent<worlddata>().team40name;
			lag13flag = worldmaster.GetComponent<worlddata>().team40flag;
			
			lag14name = worldmaster.GetComponent<worlddata>().team41name;
			lag14flag = worldmaster.GetComponent<worlddata>().team41flag;
			
			lag15name = worldmaster.GetComponent<worlddata>().team42name;
			lag15flag = worldmaster.GetComponent<worlddata>().team42flag;
			
			lag16name = worldmaster.GetComponent<worlddata>().team43name;
			lag16flag = worldmaster.GetComponent<worlddata>().team43flag;
		}
	}
}
