/*
 * Applies one fixed change to the static clubdata store per click, with the branch chosen by
 * devmodenr, then has the clubmaster on clubscript refresh cash and show a confirmation. Most
 * branches set or add to counters. Case 5 resets a tournament and rolls three distinct groups
 * through the rolltourgroup helpers. Case 6 advances ligaomgang by one round, adding fixed league
 * stats in early rounds and randomly scoring best-of-three bracket pairs in later ones.
 */
using UnityEngine;

public class godmodebtn : MonoBehaviour {

	public GameObject clubscript;
	private clubmaster cashupdate;
	/// <summary>
	/// Values 1 to 29 each select one branch in OnClick; any other value runs only the shared
	/// refresh at the end.
	/// </summary>
	public int devmodenr;
	/// <summary>
	/// matchroll, avgjord1 and playerfinal serve case 6 only, and that case rewrites each of them
	/// before reading it.
	/// </summary>
	private int matchroll;
	private int avgjord1;
	private int playerfinal;

	/// <summary>
	/// The checks are separate ifs, but devmodenr holds one value, so at most one branch runs
	/// before the shared tail.
	/// </summary>
	void OnClick () {
		
		if(devmodenr == 29)
		{
			clubdata.rostersize = 2;
		}
		if(devmodenr == 28)
		{
			clubdata.compstatus = 1; 
			clubdata.tourwinner = 0;
			clubdata.ligaomgang = 0; 
			clubdata.compstatus = 5;
			// Integer Random.Range excludes its upper bound, so rightbracket falls in 1 to 20.
			clubdata.rightbracket = Random.Range (1, 21);
			clubdata.ligatyp = 5;
		}
		if(devmodenr == 27)
		{
			clubdata.week = 5;
		}
		if(devmodenr == 26)
		{
			clubdata.playerskillpts1 = 10;
		}
		if(devmodenr == 25)
		{
			clubdata.clubdevelop = 5;
			clubdata.clubinvestor = 5;
			clubdata.fanclub = 1;
			clubdata.staffhouses = 7;
			clubdata.staff1 = 1;
			clubdata.staff2 = 1;
			clubdata.staff3 = 1;
			clubdata.staff4 = 1;
			clubdata.staff5 = 1;
			clubdata.staff6 = 1;
			clubdata.staff7 = 1;
			clubdata.recruitment1 = 5;
			clubdata.recruitment2 = 5;
			clubdata.relaxcenter1 = 5;
			clubdata.relaxcenter2 = 3;
			clubdata.clubshop1 = 5;
			clubdata.clubshop2 = 5;
			clubdata.clubshop3 = 5;
			clubdata.promotion1 = 5;
			clubdata.promotion2 = 1;
			clubdata.arenadeal = 1;
			clubdata.trainboost = 3;
			clubdata.changepos = 1;
			clubdata.matchexpgain = 5;
			clubdata.winstreak2 = 5;
			clubdata.freeagent2 = 5;
			clubdata.practice1 = 5;
			clubdata.practice2 = 5;
			clubdata.practice3 = 5;
			clubdata.practice4 = 5;
			clubdata.practice5 = 5;
			clubdata.managerskill1 = 5;
			clubdata.managerskill2 = 5;
			clubdata.managerskill3 = 5;
			clubdata.managerskill4 = 5;
			clubdata.managerskill5 = 5;
		}
		if(devmodenr == 24)
		{
			clubdata.clubshop1++;
		}
		if(devmodenr == 23)
		{
			clubdata.totalproducts = clubdata.totalproducts + 100;
		}
		if(devmodenr == 22)
		{
			clubdata.days = clubdata.days + 100;
		}
		//大幅涨粉
		if(devmodenr == 21)
		{
			clubdata.fans = clubdata.fans + 10000;
		}
		if(devmodenr == 20)
		{
			clubdata.playercost1 = 1000000;
		}
		//全属性升级
		if(devmodenr == 19)
		{
			clubdata.playerkick1++;
			clubdata.playersta1++;
			clubdata.playerbody1++;
			clubdata.playerspeed1++;
		}
		//涨粉1000
		if(devmodenr == 18)
		{
			clubdata.fans = clubdata.fans + 1000;
		}
		//涨粉100
		if(devmodenr == 17)
		{
			clubdata.fans = clubdata.fans + 100;
		}
		//涨粉10
		if(devmodenr == 16)
		{
			clubdata.fans = clubdata.fans + 10;
		}
		if(devmodenr == 15)
		{
			clubdata.operationdays = 27;
		}
		//直接进入比赛
		if(devmodenr == 14)
		{
			scoremaster.debugmode = 0;
			Application.LoadLevel("fotbollsmatch");
		}
		if(devmodenr == 13)
		{
			clubdata.playerkick1 = 20;
			clubdata.playersta1 = 20;
			clubdata.playerbody1 = 20;
			clubdata.playerspeed1 = 20;
		}
		if(devmodenr == 12)
		{
			clubdata.playerspecial1 = clubdata.playerspecial1 + 10;
		}
		if(devmodenr == 11)
		{
			clubdata.playercon1 = 0;
			clubdata.playercon2 = 0;
			clubdata.playercon3 = 0;
		}

		if(devmodenr == 10)
		{
			clubdata.signdocument = 10;
		}

		if(devmodenr == 9)
		{
			clubdata.signdocument = 11;
		}
	
		if(devmodenr == 8)
		{
			// Like case 5 but with tourwinner 1, ligatyp 1 and no group rolls, so tourgroup2 to
			// tourgroup4 keep their earlier values.
			clubdata.compstatus = 1; 
			clubdata.tourwinner = 1;
			clubdata.ligaomgang = 0; 
			clubdata.rightbracket = Random.Range (1, 21);
			clubdata.ligatyp = 1;
		}

		if(devmodenr == 7)
		{
			clubdata.today = 6;
		}

		if(devmodenr == 1)
		{
			clubdata.credits = clubdata.credits + 1000;
		}
	
		if(devmodenr == 2)
		{
			clubdata.credits = clubdata.credits + 100000;
		}

		if(devmodenr == 3)
		{
			clubdata.clubpoints = clubdata.clubpoints + 10;
		}

		if(devmodenr == 4)
		{
			clubdata.clubpoints = clubdata.clubpoints + 99;
		}

		if(devmodenr == 5)
		{
			clubdata.compstatus = 1; 
			clubdata.tourwinner = 0; 
			clubdata.ligaomgang = 0; 
			// Order matters: rolltourgroup3 compares with tourgroup2 and rolltourgroup4 with both,
			// which leaves three distinct groups from 1 to 10.
			rolltourgroup2();
			rolltourgroup3();
			rolltourgroup4();
			clubdata.rightbracket = Random.Range (1, 21);
			clubdata.ligatyp = 4;
		}
		
		if(devmodenr == 6)
		{
			playerfinal = 0;
			avgjord1 = 0;
			// Rounds 0 to 3 add fixed stats: team 4 gains 2 points and team 2 gains 3, while goals
			// rise by 6 for teams 1 and 2, by 4 for team 3 and by 2 for team 4.
			if(clubdata.ligaomgang < 4)
			{
				clubdata.ligateam4pts++;
				clubdata.ligateam4pts++;
				clubdata.ligateam2pts++;
				clubdata.ligateam2pts++;
				clubdata.ligateam2pts++;
				clubdata.ligateam1goals++;
				clubdata.ligateam1goals++;
				clubdata.ligateam1goals++;
				clubdata.ligateam2goals++;
				clubdata.ligateam2goals++;
				clubdata.ligateam2goals++;
				clubdata.ligateam3goals++;
				clubdata.ligateam3goals++;
				clubdata.ligateam4goals++;
				clubdata.ligateam1goals++;
				clubdata.ligateam1goals++;
				clubdata.ligateam1goals++;
				clubdata.ligateam2goals++;
				clubdata.ligateam2goals++;
				clubdata.ligateam2goals++;
				clubdata.ligateam3goals++;
				clubdata.ligateam3goals++;
				clubdata.ligateam4goals++;
			}
			
			// Each pair plays best of three: once either side has 2, avgjord1 marks the pair
			// decided and neither score moves; otherwise matchroll (1 or 2) picks the side that
			// scores. Example: leftscore1 1 and leftscore2 0 with matchroll 2 becomes 1 and 1;
			// with leftscore2 at 2 nothing changes. Rounds 5 to 7 advance pairs 1/2 and 3/4, and
			// rounds 8 to 11 advance pair 5/6.
			if(clubdata.ligaomgang > 4 && clubdata.ligaomgang < 8)
			{
				avgjord1 = 0;
				if(clubdata.leftscore1 == 2){avgjord1 = 1;}
				if(clubdata.leftscore2 == 2){avgjord1 = 1;}
				matchroll = Random.Range(1,3);
				if(matchroll == 1 && avgjord1 == 0 && clubdata.leftscore1 < 2){clubdata.leftscore1++;}
				if(matchroll == 2 && avgjord1 == 0 && clubdata.leftscore2 < 2){clubdata.leftscore2++;}
				
				avgjord1 = 0;
				if(clubdata.leftscore3 == 2){avgjord1 = 1;}
				if(clubdata.leftscore4 == 2){avgjord1 = 1;}
				matchroll = Random.Range(1,3);
				if(matchroll == 1 && avgjord1 == 0 && clubdata.leftscore3 < 2){clubdata.leftscore3++;}
				if(matchroll == 2 && avgjord1 == 0 && clubdata.leftscore4 < 2){clubdata.leftscore4++;}
			}
			
			if(clubdata.ligaomgang >= 8 && clubdata.ligaomgang < 12)
			{
				avgjord1 = 0;
				if(clubdata.leftscore5 == 2){avgjord1 = 1;}
				if(clubdata.leftscore6 == 2){avgjord1 = 1;}
				matchroll = Random.Range(1,3);
				if(matchroll == 1 && avgjord1 == 0 && clubdata.leftscore5 < 2){clubdata.leftscore5++;}
				if(matchroll == 2 && avgjord1 == 0 && clubdata.leftscore6 < 2){clubdata.leftscore6++;}
			}

			// The last pair, leftscore7 against rightscore7, plays only when leftbracket7 or
			// rightbracket7 is 1.
			if(clubdata.rightbracket7 == 1){playerfinal = 1;}
			if(clubdata.leftbracket7 == 1){playerfinal = 1;}
			
			if(clubdata.ligaomgang >= 12 && playerfinal == 1)
			{
				avgjord1 = 0;
				if(clubdata.leftscore7 == 2){avgjord1 = 1;}
				if(clubdata.rightscore7 == 2){avgjord1 = 1;}
				matchroll = Random.Range(1,3);
				if(matchroll == 1 && avgjord1 == 0 && clubdata.leftscore7 < 2){clubdata.leftscore7++;}
				if(matchroll == 2 && avgjord1 == 0 && clubdata.rightscore7 < 2){clubdata.rightscore7++;}
			}
			
			// The label printed below is chosen by the incremented value; values above 14 print
			// nothing.
			clubdata.ligaomgang++;
		
			if(clubdata.ligaomgang == 1)
			{
				print("Groups Game1");
			}
			if(clubdata.ligaomgang == 2)
			{
				print("Groups Game2");
			}
			if(clubdata.ligaomgang == 3)
			{
				print("Groups Game3");
			}
			if(clubdata.ligaomgang == 4)
			{
				print("小组赛阶段结束");
			}
			if(clubdata.ligaomgang == 5)
			{
				print("决赛开始");
			}
			if(clubdata.ligaomgang == 6)
			{
				print("Quarterfinals Game1");
			}
			if(clubdata.ligaomgang == 7)
			{
				print("Quarterfinals Game2");
			}
			if(clubdata.ligaomgang == 8)
			{
				print("Quarterfinals Game3");
			}
			if(clubdata.ligaomgang == 9)
			{
				print("Semifinal Game1");
			}
			if(clubdata.ligaomgang == 10)
			{
				print("Semifinal Game2");
			}
			if(clubdata.ligaomgang == 11)
			{
				print("Semifinal Game3");
			}
			if(clubdata.ligaomgang == 12)
			{
				print("Final Game1");
			}
			if(clubdata.ligaomgang == 13)
			{
				print("Final Game2");
			}
			if(clubdata.ligaomgang == 14)
			{
				print("Final Game3");
			}
		}
		
		
		
		// Runs after every value of devmodenr, so each press ends with a cash refresh request and
		// message 5 with trigger 1.
		cashupdate = clubscript.GetComponent<clubmaster>();
		cashupdate.updatecash = true;
		infotext.content = "完成！";
		clubmaster.currentmsg = 5;
		clubmaster.messagetrigger = 1;
	}

	void rolltourgroup2()
	{
		clubdata.tourgroup2 = Random.Range (1, 11);
	}
	
	/// <summary>
	/// Rerolls by recursion until tourgroup3 differs from tourgroup2; each try succeeds nine times
	/// in ten.
	/// </summary>
	void rolltourgroup3()
	{
		clubdata.tourgroup3 = Random.Range (1, 11);	
		if(clubdata.tourgroup3 == clubdata.tourgroup2){rolltourgroup3();}	
	}
	
	/// <summary>
	/// If the first check rerolls, the nested call already guarantees both differences, so the
	/// second check passes; either way tourgroup4 ends up unlike both tourgroup2 and tourgroup3.
	/// </summary>
	void rolltourgroup4()
	{
		clubdata.tourgroup4 = Random.Range (1, 11);	
		if(clubdata.tourgroup4 == clubdata.tourgroup2){rolltourgroup4();}
		if(clubdata.tourgroup4 == clubdata.tourgroup3){rolltourgroup4();}		
	}
	
}
