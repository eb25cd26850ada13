/*
 * Fills a club status window with the current week, three recent-activity lines with icons, and
 * four story goals with check marks, all read from static clubdata fields. OnEnable runs
 * activitysection and then goalssection every time the object is enabled, so the panel is rebuilt
 * on each open. activitysection has each activityNlog method turn one numeric log code into text
 * and an icon number, which it then copies to the labels and textures. goalssection first advances
 * clubdata.goal1..goal4 for the current story stage, writing back into clubdata, and then shows
 * check marks and goal texts for that stage.
 */
using UnityEngine;

/// <summary>
/// The public fields are Unity-serialized and must be assigned in the inspector; every method below
/// writes to them without a null check.
/// </summary>
public class activitymain : MonoBehaviour {
	public GameObject thiswindow;
	public UILabel weektext;
	public UILabel activity1;
	public UILabel activity2;
	public UILabel activity3;
	public UITexture activitytex1;
	public UITexture activitytex2;
	public UITexture activitytex3;
	/// <summary>
	/// goal1..goal4 and goalcheck1..goalcheck4 pair by index with clubdata.goal1..goal4: the label
	/// holds the goal text and the check object is shown when that goal counter equals 1.
	/// </summary>
	public UILabel goal1;
	public UILabel goal2;
	public UILabel goal3;
	public UILabel goal4;
	public GameObject goalcheck1;
	public GameObject goalcheck2;
	public GameObject goalcheck3;
	public GameObject goalcheck4;
	/// <summary>
	/// Results carried from activity1log..activity3log to activitysection, which copies the texts
	/// into the labels and the icon numbers into resource paths.
	/// </summary>
	string activetext1;
	string activetext2;
	string activetext3;
	/// <summary>
	/// One buffer shared by all three log methods, so a log code that matches no case leaves the
	/// text produced by the previous method, or by the previous refresh.
	/// </summary>
	string temptext;
	/// <summary>
	/// Suffix words appended to names and features; activitysection assigns them before calling the
	/// log methods, which read them.
	/// </summary>
	string unlocked;
	string recruited;
	string newcontract;
	string upgraded;
	/// <summary>
	/// Recomputed in OnEnable from clubdata.days and only shown in weektext.
	/// </summary>
	int weeks;
	int activityicon1;
	int activityicon2;
	int activityicon3;
	/// <summary>
	/// Set only in the story 1 branch of goalssection; its count is also shown in the story 1 goal3
	/// label.
	/// </summary>
	int contractsdone;
	/// <summary>
	/// Copied from clubdata.recruitment2 at the start of goalssection; used both for the goal
	/// thresholds and for the "x/40", "x/100", "x/200" and final-total labels.
	/// </summary>
	int goalsdone;
	
	/// <summary>
	/// Runs on each enable of this component's object; the two sections are independent and read
	/// only clubdata, so their order does not change either result.
	/// </summary>
	void OnEnable(){
		// Integer division gives 1 for days up to 7, 1 for days 8 through 13, 2 for days 14
		// through 20, and so on; for example, 15 / 7 = 2.
		if (clubdata.days <= 7){
			weeks = 1;
		}
		if (clubdata.days > 7){
			weeks = clubdata.days / 7;
		}
		// The week number is appended as an integer to the prefix, so week 3 shows the prefix
		// followed by 3.
		weektext.text = "周" + weeks;
		activitysection();
		goalssection();
	}
	/// <summary>
	/// Each goal counter only increases while it is 0, so one call moves it from 0 to 1 at most,
	/// and later matching checks in the same stage are skipped. Every check also tests
	/// clubdata.story, so only the current stage's rules apply. After the updates, the check marks
	/// and texts are set from the new values.
	/// </summary>
	void goalssection(){
		// Clearing first means a story value with no matching label branch (for example 0 or a
		// negative value) leaves all four goals blank instead of showing old text.
		goal1.text = string.Empty;
		goal2.text = string.Empty;
		goal3.text = string.Empty;
		goal4.text = string.Empty;
		
		// Read once here, so the goal checks and the labels below use the same count during this
		// call.
		goalsdone = clubdata.recruitment2;
		
		//SECTION 1
		if (clubdata.story == 1){
			//count player contracts
			contractsdone = 0;
			// A contract counts when its playercon field is exactly 0; for example, values 0, 5, 0
			// give contractsdone = 2.
			if (clubdata.playercon1  == 0){contractsdone++;}
			if (clubdata.playercon2  == 0){contractsdone++;}
			if (clubdata.playercon3  == 0){contractsdone++;}
			
			// In story 1 this method advances only goal3, and only once all three contract fields
			// are 0.
			if (clubdata.goal3 == 0 && contractsdone == 3){clubdata.goal3++;}
		}
		//SECTION 3 USER SELECTS COACH SKILLS
		if (clubdata.story == 3){
			// The first player with a nonzero perk sets goal2 to 1; the goal2 == 0 guard makes the
			// remaining four checks no-ops.
			if (clubdata.playerperk1 > 0 && clubdata.goal2 == 0){clubdata.goal2++;}
			if (clubdata.playerperk2 > 0 && clubdata.goal2 == 0){clubdata.goal2++;}
			if (clubdata.playerperk3 > 0 && clubdata.goal2 == 0){clubdata.goal2++;}
			if (clubdata.playerperk4 > 0 && clubdata.goal2 == 0){clubdata.goal2++;}
			if (clubdata.playerperk5 > 0 && clubdata.goal2 == 0){clubdata.goal2++;}
			// A perk level above 1, meaning level 2 or higher, on any of the five players sets
			// goal3 once.
			if (clubdata.playerperklvl1 > 1 && clubdata.goal3 == 0){clubdata.goal3++;}
			if (clubdata.playerperklvl2 > 1 && clubdata.goal3 == 0){clubdata.goal3++;}
			if (clubdata.playerperklvl3 > 1 && clubdata.goal3 == 0){clubdata.goal3++;}
			if (clubdata.playerperklvl4 > 1 && clubdata.goal3 == 0){clubdata.goal3++;}
			if (clubdata.playerperklvl5 > 1 && clubdata.goal3 == 0){clubdata.goal3++;}
		}
		// Either path completes goal4 for story 3: fans of at least 50, or milestone above 0. If
		// the first check passes, the second is skipped because goal4 is no longer 0.
		if (clubdata.story == 3 && clubdata.goal4 == 0 && clubdata.fans > 49){
			clubdata.goal4++;
		}
		if (clubdata.story == 3 && clubdata.goal4 == 0 && clubdata.milestone > 0){
			clubdata.goal4++;
		}
		// This does not touch a goal. It sets signdocument to 10 only once chapter is past 4,
		// story is past 3, and upgrade7, signdocument and goal4 are all 0; after that, the
		// signdocument == 0 test stops it from repeating.
		if (clubdata.chapter > 4 && clubdata.story > 3 && clubdata.upgrade7 == 0 && clubdata.signdocument == 0 && clubdata.goal4 == 0){
			clubdata.signdocument = 10;
		}
		//SECTION 4 USER PURCHASES SEATING MEANS
		if (clubdata.story == 4 && clubdata.goal1 == 0 && clubdata.arenaseats == 30000){
			// goal1 in story 4 requires arenaseats to equal exactly 30000; any other value, higher
			// or lower, does not count.
			clubdata.goal1++;
		}	
		if (clubdata.story == 4 && clubdata.goal2 == 0 && clubdata.upgrade7 > 1){
			clubdata.goal2++;
		}
		// arenaseats above 39, so 40 or more, completes goal3.
		if (clubdata.story == 4 && clubdata.goal3 == 0 && clubdata.arenaseats > 39){
			clubdata.goal3++;
		}
		// In story 4 this sets homearena to 1 while goal4 is still 0 and does not change goal4
		// itself.
		if (clubdata.story == 4 && clubdata.goal4 == 0 && clubdata.homearena == 0){
			clubdata.homearena = 1;
		}
		//SECTION 5 PLAYER ACCEPTS ANY MANAGER SKILLS
		if (clubdata.story == 5 && clubdata.goal1 == 0 && clubdata.managerskill1 > 0){
			clubdata.goal1++;
		}
		// The five manager-skill checks form an "any of" test: the first skill above 0 sets goal1,
		// and the rest see goal1 == 1 and do nothing.
		if (clubdata.story == 5 && clubdata.goal1 == 0 && clubdata.managerskill2 > 0){
			clubdata.goal1++;
		}
		if (clubdata.story == 5 && clubdata.goal1 == 0 && clubdata.managerskill3 > 0){
			clubdata.goal1++;
		}
		if (clubdata.story == 5 && clubdata.goal1 == 0 && clubdata.managerskill4 > 0){
			clubdata.goal1++;
		}
		if (clubdata.story == 5 && clubdata.goal1 == 0 && clubdata.managerskill5 > 0){
			clubdata.goal1++;
		}
		// Story 5 needs at least 100 fans or a milestone above 1; story 10 later uses 200 or above
		// 2, story 14 500 or above 3, story 16 1000 or above 4, and story 19 5000 or above 5.
		if (clubdata.story == 5 && clubdata.goal4 == 0 && clubdata.fans > 99){
			clubdata.goal4++;
		}
		if (clubdata.story == 5 && clubdata.goal4 == 0 && clubdata.milestone > 1){
			clubdata.goal4++;
		}
		//SECTION 6
		if (clubdata.story == 6 && clubdata.goal1 == 0 && clubdata.relaxcenter1 > 0){
			// Story 6 advances only goal1 here, when relaxcenter1 is above 0.
			clubdata.goal1++;
		}
		//SECTION 7 REACH 40 GOALS
		if (clubdata.story == 7 && clubdata.goal1 == 0 && goalsdone > 39){
			// goalsdone > 39 means 40 or more; with recruitment2 = 40 the counter moves to 1, and
			// the story 7 label shows "40/40".
			clubdata.goal1++;
		}
		//SECTION 7 WIN NORTH REGION CUP CHAMP
		if (clubdata.story == 7 && clubdata.goal4 == 0 && clubdata.cupunlock1 >= 2){
			// cupunlock1 is compared with rising minimums across stages: 2 in story 7, 3 in story
			// 11, 5 in story 12, 7 in story 15 and 9 in story 21.
			clubdata.goal4++;
		}
		//SECTION 8 ANY PLAYER HAS FOOT 5+
		if (clubdata.story == 8 && clubdata.goal4 == 0 && clubdata.playerkick1 > 4){
			// Any one of the five playerkick values above 4, so 5 or more, completes goal4; story
			// 12 uses above 9 and story 17 above 14 in the same way.
			clubdata.goal4++;
		}
		if (clubdata.story == 8 && clubdata.goal4 == 0 && clubdata.playerkick2 > 4){
			clubdata.goal4++;
		}
		if (clubdata.story == 8 && clubdata.goal4 == 0 && clubdata.playerkick3 > 4){
			clubdata.goal4++;
		}
		if (clubdata.story == 8 && clubdata.goal4 == 0 && clubdata.playerkick4 > 4){
			clubdata.goal4++;
		}
		if (clubdata.story == 8 && clubdata.goal4 == 0 && clubdata.playerkick5 > 4){
			clubdata.goal4++;
		}
		//SECTION 9 ANY PLAYER HAS SPEED 5+
		if (clubdata.story == 9 && clubdata.goal1 == 0 && clubdata.clubdevelop > 1){
			clubdata.goal1++;
		}
		if (clubdata.story == 9 && clubdata.goal2 == 0 && clubdata.practice1 > 1){
			clubdata.goal2++;
		}
		// The same any-player pattern as for kicks, applied to playerspeed: above 4 here, then
		// above 9 in story 13 and above 14 in story 18.
		if (clubdata.story == 9 && clubdata.goal4 == 0 && clubdata.playerspeed1 > 4){
			clubdata.goal4++;
		}
		if (clubdata.story == 9 && clubdata.goal4 == 0 && clubdata.playerspeed2 > 4){
			clubdata.goal4++;
		}
		if (clubdata.story == 9 && clubdata.goal4 == 0 && clubdata.playerspeed3 > 4){
			clubdata.goal4++;
		}
		if (clubdata.story == 9 && clubdata.goal4 == 0 && clubdata.playerspeed4 > 4){
			clubdata.goal4++;
		}
		if (clubdata.story == 9 && clubdata.goal4 == 0 && clubdata.playerspeed5 > 4){
			clubdata.goal4++;
		}
		//SECTION 10 USE STAFFHOUSES
		if (clubdata.story == 10 && clubdata.goal1 == 0 && clubdata.staffhouses > 0){
			clubdata.goal1++;
		}
		if (clubdata.story == 10 && clubdata.goal2 == 0 && clubdata.staff1 > 1){
			clubdata.goal2++;
		}
		if (clubdata.story == 10 && clubdata.goal3 == 0 && clubdata.staff1 > 2){
			clubdata.goal3++;
		}
		if (clubdata.story == 10 && clubdata.goal4 == 0 && clubdata.fans > 199){
			clubdata.goal4++;
		}
		if (clubdata.story == 10 && clubdata.goal4 == 0 && clubdata.milestone > 2){
			clubdata.goal4++;
		}
		//SECTION 11 USE FANCLUB
		if (clubdata.story == 11 && clubdata.goal1 == 0 && clubdata.fanclub > 0){
			clubdata.goal1++;
		}
		if (clubdata.story == 11 && clubdata.goal4 == 0 && clubdata.cupunlock1 >= 3){
			clubdata.goal4++;
		}
		//SECTION 12 ANY PLAYER HAS STAMINA 5+ / FOOT 10+
		if (clubdata.story == 12 && clubdata.goal2 == 0 && clubdata.playersta1 > 4){
			clubdata.goal2++;
		}
		if (clubdata.story == 12 && clubdata.goal2 == 0 && clubdata.playersta2 > 4){
			clubdata.goal2++;
		}
		if (clubdata.story == 12 && clubdata.goal2 == 0 && clubdata.playersta3 > 4){
			clubdata.goal2++;
		}
		if (clubdata.story == 12 && clubdata.goal2 == 0 && clubdata.playersta4 > 4){
			clubdata.goal2++;
		}
		if (clubdata.story == 12 && clubdata.goal2 == 0 && clubdata.playersta5 > 4){
			clubdata.goal2++;
		}
		// Story 12 goal3 needs a kick value of 10 or more on any player.
		if (clubdata.story == 12 && clubdata.goal3 == 0 && clubdata.playerkick1 > 9){
			clubdata.goal3++;
		}
		if (clubdata.story == 12 && clubdata.goal3 == 0 && clubdata.playerkick2 > 9){
			clubdata.goal3++;
		}
		if (clubdata.story == 12 && clubdata.goal3 == 0 && clubdata.playerkick3 > 9){
			clubdata.goal3++;
		}
		if (clubdata.story == 12 && clubdata.goal3 == 0 && clubdata.playerkick4 > 9){
			clubdata.goal3++;
		}
		if (clubdata.story == 12 && clubdata.goal3 == 0 && clubdata.playerkick5 > 9){
			clubdata.goal3++;
		}
		if (clubdata.story == 12 && clubdata.goal4 == 0 && clubdata.cupunlock1 >= 5){
			clubdata.goal4++;
		}
		//SECTION 13 ANY PLAYER HAS SPEED 10+
		if (clubdata.story == 13 && clubdata.goal1 == 0 && clubdata.clubdevelop > 3){
			clubdata.goal1++;
		}
		if (clubdata.story == 13 && clubdata.goal4 == 0 && clubdata.playerspeed1 > 9){
			clubdata.goal4++;
		}
		if (clubdata.story == 13 && clubdata.goal4 == 0 && clubdata.playerspeed2 > 9){
			clubdata.goal4++;
		}
		if (clubdata.story == 13 && clubdata.goal4 == 0 && clubdata.playerspeed3 > 9){
			clubdata.goal4++;
		}
		if (clubdata.story == 13 && clubdata.goal4 == 0 && clubdata.playerspeed4 > 9){
			clubdata.goal4++;
		}
		if (clubdata.story == 13 && clubdata.goal4 == 0 && clubdata.playerspeed5 > 9){
			clubdata.goal4++;
		}
		//SECTION 14
		if (clubdata.story == 14 && clubdata.goal1 == 0 && clubdata.arenaseats == 30000){
			clubdata.goal1++;
		}
		// upgrade7 thresholds rise by stage: above 1 in story 4, above 3 here, above 5 in story 18
		// and above 6 in story 20.
		if (clubdata.story == 14 && clubdata.goal2 == 0 && clubdata.upgrade7 > 3){
			clubdata.goal2++;
		}
		if (clubdata.story == 14 && clubdata.goal4 == 0 && clubdata.fans > 499){
			clubdata.goal4++;
		}
		if (clubdata.story == 14 && clubdata.goal4 == 0 && clubdata.milestone > 3){
			clubdata.goal4++;
		}
		//SECTION 15
		if (clubdata.story == 15 && clubdata.goal2 == 0 && clubdata.promotion1 > 3){
			clubdata.goal2++;
		}
		// goalsdone of 100 or more; for example, 99 leaves goal3 at 0 and the label shows
		// "99/100".
		if (clubdata.story == 15 && clubdata.goal3 == 0 && goalsdone > 99){
			clubdata.goal3++;
		}
		if (clubdata.story == 15 && clubdata.goal4 == 0 && clubdata.cupunlock1 >= 7){
			clubdata.goal4++;
		}
		//SECTION 16
		if (clubdata.story == 16 && clubdata.goal1 == 0 && clubdata.recruitment1 > 3){
			clubdata.goal1++;
		}
		if (clubdata.story == 16 && clubdata.goal2 == 0 && clubdata.changepos > 0){
			clubdata.goal2++;
		}
		if (clubdata.story == 16 && clubdata.goal3 == 0 && clubdata.managerspecial > 0){
			clubdata.goal3++;
		}
		if (clubdata.story == 16 && clubdata.goal4 == 0 && clubdata.fans > 999){
			clubdata.goal4++;
		}
		if (clubdata.story == 16 && clubdata.goal4 == 0 && clubdata.milestone > 4){
			clubdata.goal4++;
		}
		//SECTION 17
		if (clubdata.story == 17 && clubdata.goal1 == 0 && clubdata.fanclub > 3){
			clubdata.goal1++;
		}
		// Story 17 goal2 needs clubshop2 above 2.
		if (clubdata.story == 17 && clubdata.goal2 == 0 && clubdata.clubshop2 > 2){
			clubdata.goal2++;
		}
		if (clubdata.story == 17 && clubdata.goal3 == 0 && clubdata.arenaseats == 30000){
			clubdata.goal3++;
		}
		// A kick value of 15 or more on any of the five players completes goal4.
		if (clubdata.story == 17 && clubdata.goal4 == 0 && clubdata.playerkick1  > 14){
			clubdata.goal4++;
		}
		if (clubdata.story == 17 && clubdata.goal4 == 0 && clubdata.playerkick2  > 14){
			clubdata.goal4++;
		}
		if (clubdata.story == 17 && clubdata.goal4 == 0 && clubdata.playerkick3  > 14){
			clubdata.goal4++;
		}
		if (clubdata.story == 17 && clubdata.goal4 == 0 && clubdata.playerkick4  > 14){
			clubdata.goal4++;
		}
		if (clubdata.story == 17 && clubdata.goal4 == 0 && clubdata.playerkick5  > 14){
			clubdata.goal4++;
		}
		//SECTION 18 TRAINIMPROVE CENTER 2
		if (clubdata.story == 18 && clubdata.goal1 == 0 && clubdata.trainboost > 0){
			clubdata.goal1++;
		}
		if (clubdata.story == 18 && clubdata.goal2 == 0 && clubdata.relaxcenter2 > 0){
			clubdata.goal2++;
		}
		if (clubdata.story == 18 && clubdata.goal3 == 0 && clubdata.upgrade7 > 5){
			clubdata.goal3++;
		}
		// Story 18 goal4 needs a speed value of 15 or more on any player.
		if (clubdata.story == 18 && clubdata.goal4 == 0 && clubdata.playerspeed1 > 14){
			clubdata.goal4++;
		}
		if (clubdata.story == 18 && clubdata.goal4 == 0 && clubdata.playerspeed2 > 14){
			clubdata.goal4++;
		}
		if (clubdata.story == 18 && clubdata.goal4 == 0 && clubdata.playerspeed3 > 14){
			clubdata.goal4++;
		}
		if (clubdata.story == 18 && clubdata.goal4 == 0 && clubdata.playerspeed4 > 14){
			clubdata.goal4++;
		}
		if (clubdata.story == 18 && clubdata.goal4 == 0 && clubdata.playerspeed5 > 14){
			clubdata.goal4++;
		}
		//SECTION 19
		if (clubdata.story == 19 && clubdata.goal1 == 0 && clubdata.fanclub > 5){
			clubdata.goal1++;
		}
		if (clubdata.story == 19 && clubdata.goal2 == 0 && clubdata.promotion1 > 4){
			clubdata.goal2++;
		}
		// practice1 above 4 here; story 9 goal2 used above 1.
		if (clubdata.story == 19 && clubdata.goal3 == 0 && clubdata.practice1 > 4){
			clubdata.goal3++;
		}
		if (clubdata.story == 19 && clubdata.goal4 == 0 && clubdata.fans > 4999){
			//check for 5000
			clubdata.goal4++;
		}
		if (clubdata.story == 19 && clubdata.goal4 == 0 && clubdata.milestone > 5){
			clubdata.goal4++;
		}
		//SECTION 20 
		if (clubdata.story == 20 && clubdata.goal1 == 0 && clubdata.clubdevelop > 4){
			clubdata.goal1++;
		}
		if (clubdata.story == 20 && clubdata.goal2 == 0 && clubdata.upgrade7 > 6){
			clubdata.goal2++;
		}
		// The outer story and goal3 test gates the block; the inner goal3 == 0 tests stop a second
		// increment after the first perk level above 14 is found.
		if (clubdata.story == 20 && clubdata.goal3 == 0){
			if (clubdata.playerperklvl1 > 14 && clubdata.goal3 == 0){
				clubdata.goal3++;
			}
			if (clubdata.playerperklvl2 > 14 && clubdata.goal3 == 0){
				clubdata.goal3++;
			}
			if (clubdata.playerperklvl3 > 14 && clubdata.goal3 == 0){
				clubdata.goal3++;
			}
			if (clubdata.playerperklvl4 > 14 && clubdata.goal3 == 0){
				clubdata.goal3++;
			}
			if (clubdata.playerperklvl5 > 14 && clubdata.goal3 == 0){
				clubdata.goal3++;
			}
		}
		// goalsdone of 200 or more completes the last goal of story 20.
		if (clubdata.story == 20 && clubdata.goal4 == 0 && goalsdone > 199){
			clubdata.goal4++;
		}
		//SECTION 21
		if (clubdata.story == 21 && clubdata.goal1 == 0){
			clubdata.goal1++;
		}
		// goal2 is reached through either cupunlock1 of at least 9 or championship above 0,
		// whichever is checked true first.
		if (clubdata.story == 21 && clubdata.goal2 == 0  && clubdata.cupunlock1 >= 9){
			clubdata.goal2++;
		}
		if (clubdata.story == 21 && clubdata.goal2 == 0  && clubdata.championship > 0){
			//championship season
			clubdata.goal2++;
		}
		// goal3 needs at least 10000 fans or a milestone above 6.
		if (clubdata.story == 21 && clubdata.goal3 == 0  && clubdata.fans > 9999){
			clubdata.goal3++;
		}
		if (clubdata.story == 21 && clubdata.goal3 == 0 && clubdata.milestone > 6){
			clubdata.goal3++;
		}
		// championship above 0 satisfies goal2 and goal4 alike, so one refresh with championship =
		// 1 can complete both.
		if (clubdata.story == 21 && clubdata.goal4 == 0  && clubdata.championship > 0){
			//finished championship
			clubdata.goal4++;
		}
		
		
		// Hiding all four first means each refresh shows only the goals that are complete now.
		goalcheck1.SetActive(false);
		goalcheck2.SetActive(false);
		goalcheck3.SetActive(false);
		goalcheck4.SetActive(false);
		// A check appears only when the counter is exactly 1; any other value keeps it hidden.
		if (clubdata.goal1 == 1){goalcheck1.SetActive(true);}
		if (clubdata.goal2 == 1){goalcheck2.SetActive(true);}
		if (clubdata.goal3 == 1){goalcheck3.SetActive(true);}
		if (clubdata.goal4 == 1){goalcheck4.SetActive(true);}
		// All four goals met ends the story: clubmaster opens the quest popup (10).
		if (clubdata.goal1 == 1 && clubdata.goal2 == 1 && clubdata.goal3 == 1 && clubdata.goal4 == 1){clubmaster.popupcategory = 10; clubmaster.messagetrigger = 4;}
		
		
		// LABEL TEXT IS IN ORDER FROM TOP TO BOTTOM IF THERE ARE ANY ADJUSTMENTS WHICH YOU WANT TO MAKE PLEASE CHECK THE TOP/BOTTOM GAPS
		
		//INTRO SECTION 1 - ORDER OPEN CLUBHOUSE MENU - SELECT MENU OPTION
		if (clubdata.story == 1){goal1.text = "打开俱乐部会所菜单";} 
		if (clubdata.story == 1){goal2.text = "打开球队花名册菜单";} 
		// The contract count is shown as a fraction; with two fields at 0 the text ends in "2/3".
		if (clubdata.story == 1){goal3.text = "球员合约谈判" + contractsdone + "/3";} 
		if (clubdata.story == 1){goal4.text = "进入下一天";} 

		//SECTION 2 FIRST PRACTICE
		if (clubdata.story == 2 && clubdata.unlockform == 0 && clubdata.practice1 == 0){goal1.text = "安排球员进行脚法训练";} 
		// Story 2 has three text sets chosen by unlockform and practice1; only goal4 differs
		// between them, and this method advances no story 2 goals.
		if (clubdata.story == 2 && clubdata.unlockform == 0 && clubdata.practice1 == 0){goal2.text = "安排球员进行速度训练";} 
		if (clubdata.story == 2 && clubdata.unlockform == 0 && clubdata.practice1 == 0){goal3.text = "安排球员在家休息";} 
		if (clubdata.story == 2 && clubdata.unlockform == 0 && clubdata.practice1 == 0){goal4.text = "进入下一天";} 

		// Once practice1 is above 0 while unlockform is still 0, only the goal4 text changes.
		if (clubdata.story == 2 && clubdata.unlockform == 0 && clubdata.practice1 > 0){goal1.text = "安排球员进行脚法训练";} 
		if (clubdata.story == 2 && clubdata.unlockform == 0 && clubdata.practice1 > 0){goal2.text = "安排球员进行速度训练";} 
		if (clubdata.story == 2 && clubdata.unlockform == 0 && clubdata.practice1 > 0){goal3.text = "安排球员在家休息";} 
		if (clubdata.story == 2 && clubdata.unlockform == 0 && clubdata.practice1 > 0){goal4.text = "进入下一周";} 
		
		// unlockform of 1 or more overrides both earlier story 2 sets, whatever practice1 holds.
		if (clubdata.story == 2 && clubdata.unlockform >= 1){goal1.text = "安排球员进行脚法训练";} 
		if (clubdata.story == 2 && clubdata.unlockform >= 1){goal2.text = "安排球员进行速度训练";} 
		if (clubdata.story == 2 && clubdata.unlockform >= 1){goal3.text = "安排球员在家休息";} 
		if (clubdata.story == 2 && clubdata.unlockform >= 1){goal4.text = "建立球队队形";}
		
		//SECTION 3 COACH SKILLS
		if (clubdata.story == 3){goal1.text = "在球队教练菜单中使用技能点数";} 
		if (clubdata.story == 3){goal2.text = "为任一球员解锁优势";} 
		if (clubdata.story == 3){goal3.text = "将球员优势升至2级";} 
		if (clubdata.story == 3){goal4.text = "达成50球迷里程碑";} 

		//SECTION 4 PURCHASE SEATS
		if (clubdata.story == 4){goal1.text = "为赛场购买10个座位";} 
		if (clubdata.story == 4){goal2.text = "赛场升至2级";} 
		if (clubdata.story == 4){goal3.text = "赛场容量达到40";} 
		if (clubdata.story == 4){goal4.text = "售出50张门票";} 

		//SECTION 5 MANAGER SKILLS
		if (clubdata.story == 5){goal1.text = "在俱乐部会所学习一项经理技能";} 
		if (clubdata.story == 5){goal2.text = "在比赛中使用经理技能";} 
		if (clubdata.story == 5){goal3.text = "升级一项经理技能至2级";} 
		if (clubdata.story == 5){goal4.text = "达成100球迷里程碑";} 

		//SECTION 6 REGIONAL EXPLORATION
		if (clubdata.story == 6){goal1.text = "解锁俱乐部会所的休息中心";} 
		if (clubdata.story == 6){goal2.text = "打开世界地图菜单";} 
		if (clubdata.story == 6){goal3.text = "打开世界地图中的顶级球员";} 
		if (clubdata.story == 6){goal4.text = "打开世界地图中的国家队";} 

		//CHAPTER 2
		//SECTION 7
		if (clubdata.story == 7){goal1.text = "得分" + goalsdone +"/40 进球总数";} 
		if (clubdata.story == 7){goal2.text = "打开世界地图菜单中的达菲尔德俱乐部信息";} 
		if (clubdata.story == 7){goal3.text = "打开世界地图菜单中的纽黑文俱乐部信息";} 
		if (clubdata.story == 7){goal4.text = "赢得北部地方杯3v3锦标赛";} 
		
		//SECTION 8
		if (clubdata.story == 8){goal1.text = "打开菜单中的俱乐部数据";} 
		if (clubdata.story == 8){goal2.text = "打开菜单中的球员数据";} 
		if (clubdata.story == 8){goal3.text = "在运营中安排一次董事会会议";} 
		if (clubdata.story == 8){goal4.text = "将任一球员的脚法升级至5";} 

		//SECTION 9
		if (clubdata.story == 9){goal1.text = "将俱乐部会所大楼升至2级";} 
		if (clubdata.story == 9){goal2.text = "将训练设施升至2级";} 
		if (clubdata.story == 9){goal3.text = "打开世界地图菜单中的长滩俱乐部的信息";} 
		if (clubdata.story == 9){goal4.text = "将任一球员的速度升级至5";} 

		//SECTION 10
		if (clubdata.story == 10){goal1.text = "解锁俱乐部会所中的员工办公室";} 
		if (clubdata.story == 10){goal2.text = "聘请前锋教练";} 
		if (clubdata.story == 10){goal3.text = "升级前锋教练";} 
		if (clubdata.story == 10){goal4.text = "达成200球迷里程碑";} 

		//SECTION 11
		if (clubdata.story == 11){goal1.text = "解锁俱乐部会所中的球迷俱乐部";}
		if (clubdata.story == 11){goal2.text = "在训练菜单中安排一名球员学习";}  
		if (clubdata.story == 11){goal3.text = "在运营中开始球队分析";} 
		if (clubdata.story == 11){goal4.text = "赢得地区杯3v3锦标赛";} 

		//SECTION 12
		if (clubdata.story == 12){goal1.text = "设置4v4球队队形";} 
		if (clubdata.story == 12){goal2.text = "将任一球员的体力升级至5";} 
		if (clubdata.story == 12){goal3.text = "将任一球员的脚法升级至10";} 
		if (clubdata.story == 12){goal4.text = "赢得挑战者杯4v4锦标赛";} 

		//CHAPTER 3
		//SECTION 13
		if (clubdata.story == 13){goal1.text = "将俱乐部会所大楼升至4级";} 
		if (clubdata.story == 13){goal2.text = "打开世界地图菜单中的帕西菲卡地区";} 
		if (clubdata.story == 13){goal3.text = "在运营中安排新闻发布会";} 
		if (clubdata.story == 13){goal4.text = "将任一球员的速度升级至10";} 
		
		//SECTION 14
		if (clubdata.story == 14){goal1.text = "为赛场购买更多座位";} 
		if (clubdata.story == 14){goal2.text = "赛场升至4级";} 
		if (clubdata.story == 14){goal3.text = "在运营中发起推广活动";} 
		if (clubdata.story == 14){goal4.text = "达成500球迷里程碑";} 

		//SECTION 15
		if (clubdata.story == 15){goal1.text = "打开世界地图菜单中的基南图地区";} 
		if (clubdata.story == 15){goal2.text = "升级俱乐部营销";} 
		// Same live fraction as story 7, against 100.
		if (clubdata.story == 15){goal3.text = "得分" + goalsdone +"/100 进球总数";} 
		if (clubdata.story == 15){goal4.text = "赢得国际杯锦标赛";}

		//SECTION 16
		if (clubdata.story == 16){goal1.text = "升级招聘委员会";} 
		if (clubdata.story == 16){goal2.text = "解锁俱乐部会所中的进攻能力";} 
		if (clubdata.story == 16){goal3.text = "解锁俱乐部会所中的电视演播室";} 
		if (clubdata.story == 16){goal4.text = "达成1000球迷里程碑";} 

		//CHAPTER 4
		//SECTION 17
		if (clubdata.story == 17){goal1.text = "升级球迷俱乐部";} 
		if (clubdata.story == 17){goal2.text = "升级旅行社";} 
		if (clubdata.story == 17){goal3.text = "为赛场购买更多座位";} 
		if (clubdata.story == 17){goal4.text = "将任一球员的脚法升级至15";} 

		//SECTION 18
		if (clubdata.story == 18){goal1.text = "解锁俱乐部会所的强化训练";} 
		if (clubdata.story == 18){goal2.text = "解锁俱乐部会所的体能实验室";} 
		if (clubdata.story == 18){goal3.text = "赛场升至6级";} 
		if (clubdata.story == 18){goal4.text = "将任一球员的速度升级至15";} 

		//SECTION 19
		if (clubdata.story == 19){goal1.text = "升级球迷俱乐部";} 
		if (clubdata.story == 19){goal2.text = "将俱乐部营销升至5级";} 
		if (clubdata.story == 19){goal3.text = "将训练设施升至5级";} 
		if (clubdata.story == 19){goal4.text = "达成5000球迷里程碑";} 

		//SECTION 20
		if (clubdata.story == 20){goal1.text = "将俱乐部会所大楼升至5级";} 
		if (clubdata.story == 20){goal2.text = "赛场升至7级或7级以上";} 
		if (clubdata.story == 20){goal3.text = "在球队教练中将任一球员优势升级至15";} 
		// The displayed target of 200 matches the goalsdone > 199 check above.
		if (clubdata.story == 20){goal4.text = "得分" + goalsdone +"/200 进球总数";} 

		//CHAPTER 5
		//SECTION 21
		if (clubdata.story == 21){goal1.text = "达到世界俱乐部声誉状态";} 
		if (clubdata.story == 21){goal2.text = "在斯托姆福尔摩全国联赛上达到前3";} 
		if (clubdata.story == 21){goal3.text = "达成10000球迷里程碑";} 
		if (clubdata.story == 21){goal4.text = "赢得世界杯竞标赛";} 
		
		//Game Over
		if (clubdata.story > 21){goal1.text = "所有目标达成！！！";} 
		// Past story 21 no goal is advanced; the labels switch to a final summary that includes
		// famescore and the goalsdone total.
		if (clubdata.story > 21){goal2.text = "俱乐部声誉：享誉世界";} 
		if (clubdata.story > 21){goal3.text = "俱乐部名望分：" + clubdata.famescore;} 
		if (clubdata.story > 21){goal4.text = "总进球得分：" + goalsdone;} 

		//tick all the boxes
		if (clubdata.story > 21){goalcheck1.SetActive(true);} 
		// These run after the counter-based SetActive calls, so past story 21 all four checks show
		// whatever the goal counters hold.
		if (clubdata.story > 21){goalcheck2.SetActive(true);} 
		if (clubdata.story > 21){goalcheck3.SetActive(true);} 
		if (clubdata.story > 21){goalcheck4.SetActive(true);} 

		
	}
	/// <summary>
	/// Builds the three activity rows. It sets the suffix words, runs the three log methods in
	/// order, and then copies activetext1..3 into the labels. The icons are loaded from Resources
	/// at "activityicons/activity" plus the icon number, so icon 13 loads
	/// "activityicons/activity13"; Resources.Load returns null for a missing asset, which leaves
	/// the texture empty.
	/// </summary>
	void activitysection(){
		unlocked = "已解锁";
		upgraded = "已升级";
		recruited = "已加入球队";
		newcontract = "已签署合约";
		// The order matters only through temptext: a log code with no matching case reuses the
		// text left by the method that ran before it.
		activity1log();
		activity2log();
		activity3log();
		//set labels
		activity1.text = activetext1;
		activity2.text = activetext2;
		activity3.text = activetext3;
		//set icons
		((Component)activitytex1).GetComponent<UITexture>().mainTexture = Resources.Load("activityicons/activity"+ activityicon1, typeof(Texture)) as Texture;
		((Component)activitytex2).GetComponent<UITexture>().mainTexture = Resources.Load("activityicons/activity"+ activityicon2, typeof(Texture)) as Texture;
		((Component)activitytex3).GetComponent<UITexture>().mainTexture = Resources.Load("activityicons/activity"+ activityicon3, typeof(Texture)) as Texture;
	}
	/// <summary>
	/// Maps clubdata.activelog1 values 1 to 16 to a text and an icon number. For other values,
	/// neither temptext nor activityicon1 is assigned, so both keep their previous values.
	/// </summary>
	void activity1log(){
		//CLUB ACTIVITY - 1
		if (clubdata.activelog1 == 1){
			temptext = "clubhouse " + unlocked;
			activityicon1 = 13;
		}
		if (clubdata.activelog1 == 2){
			temptext = "员工办公室" + unlocked;
			activityicon1 = 14;
		}
		if (clubdata.activelog1 == 3){
			// filltext1 is placed before fixed text here, and also at codes 14 and 16; codes 5 and
			// 15 use it alone or after "$".
			temptext = clubdata.filltext1 + "座位已添加至赛场";
			activityicon1 = 3;
		}
		if (clubdata.activelog1 == 4){
			// The current upgrade7 value is appended, so upgrade7 = 3 ends the text with 3.
			temptext = "赛场已升级至" + clubdata.upgrade7;
			activityicon1 = 3;
		}
		if (clubdata.activelog1 == 5){
			temptext = clubdata.filltext1;
			activityicon1 = 11;
		}
		if (clubdata.activelog1 == 6){
			temptext = "俱乐部升级点数已获得";
			activityicon1 = 13;
		}
		if (clubdata.activelog1 == 7){
			temptext = "赛场已解锁";
			activityicon1 = 3;
		}
		if (clubdata.activelog1 == 8){
			temptext = "俱乐部商店" + unlocked;
			activityicon1 = 14;
		}
		if (clubdata.activelog1 == 9){
			temptext = "俱乐部商店" + upgraded;
			activityicon1 = 14;
		}
		if (clubdata.activelog1 == 10){
			temptext = "休息中心" + upgraded;
			activityicon1 = 9;
		}
		if (clubdata.activelog1 == 11){
			temptext = "赞助协议已签署";
			activityicon1 = 2;
		}
		if (clubdata.activelog1 == 12){
			temptext = "已报名参加锦标赛";
			activityicon1 = 15;
		}
		if (clubdata.activelog1 == 13){
			temptext = "已安排友谊赛";
			activityicon1 = 16;
		}
		if (clubdata.activelog1 == 14){
			temptext = clubdata.filltext1 + "工厂产品已预定";
			activityicon1 = 8;
		}
		if (clubdata.activelog1 == 15){
			temptext = "$" + clubdata.filltext1 + "俱乐部商店收益";
			activityicon1 = 8;
		}
		if (clubdata.activelog1 == 16){
			temptext = clubdata.filltext1 + "工厂产品已发货";
			activityicon1 = 8;
		}
		// The result is copied out of the shared buffer before activity2log overwrites it.
		activetext1 = temptext;
	}
	/// <summary>
	/// Handles activelog2 codes 1 to 10 in the same way; any other code keeps the previous temptext
	/// and activityicon2.
	/// </summary>
	void activity2log(){
		//CLUB ACTIVITY - 2
		if (clubdata.activelog2 == 1){
			temptext = "俱乐部注册流程开始";
			activityicon2 = 2;
		}
		if (clubdata.activelog2 == 2){
			// Codes 2 through 6 select playername1 through playername5 in order, each followed by
			// the contract word and icon 2.
			temptext = clubdata.playername1 + " " + newcontract;
			activityicon2 = 2;
		}
		if (clubdata.activelog2 == 3){
			temptext = clubdata.playername2 + " " + newcontract;
			activityicon2 = 2;
		}
		if (clubdata.activelog2 == 4){
			temptext = clubdata.playername3 + " " + newcontract;
			activityicon2 = 2;
		}
		if (clubdata.activelog2 == 5){
			temptext = clubdata.playername4 + " " + newcontract;
			activityicon2 = 2;
		}
		if (clubdata.activelog2 == 6){
			temptext = clubdata.playername5 + " " + newcontract;
			activityicon2 = 2;
		}
		if (clubdata.activelog2 == 7){
			// Codes 7 and 8 put "$" before filltext2; code 10 appends fixed text after it.
			temptext = "$" + clubdata.filltext2 + "每周成本已支付";
			activityicon2 = 4;
		}
		if (clubdata.activelog2 == 8){
			temptext = "$" + clubdata.filltext2 + "比赛门票收益";
			activityicon2 = 4;
		}
		if (clubdata.activelog2 == 9){
			temptext = "在球队会议上阐述了新战术";
			activityicon2 = 19;
		}
		if (clubdata.activelog2 == 10){
			temptext = clubdata.filltext2 + "工厂产品已发货";
			activityicon2 = 8;
		}
		// Copied out before activity3log reuses the buffer.
		activetext2 = temptext;
	}
	/// <summary>
	/// Handles activelog3 codes 1 to 19; other codes keep the previous temptext and activityicon3.
	/// </summary>
	void activity3log(){
		//CLUB ACTIVITY - 3
		if (clubdata.activelog3 == 1){
			// Code 1 uses a fixed text; codes 2 to 6 name one player each, in order playername1 to
			// playername5.
			temptext = "3个新球员" + recruited;
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 2){
			temptext = clubdata.playername1 + " " + recruited;
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 3){
			temptext = clubdata.playername2 + " " + recruited;
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 4){
			temptext = clubdata.playername3 + " " + recruited;
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 5){
			temptext =clubdata.playername4 + " " + recruited;
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 6){
			temptext = clubdata.playername5 + " " + recruited;
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 7){
			// Codes 7, 8 and 9 use filltext3 with icons 18, 5 and 4, which are the only icons in
			// this method other than 1.
			temptext = clubdata.filltext3;
			activityicon3 = 18;
		}
		if (clubdata.activelog3 == 8){
			temptext = clubdata.filltext3 + " " + recruited;
			activityicon3 = 5;
		}
		if (clubdata.activelog3 == 9){
			temptext = "$" + clubdata.filltext3 + "赞助商付款";
			activityicon3 = 4;
		}
		if (clubdata.activelog3 == 10){
			// Codes 10 to 14 repeat the playername1 to playername5 order with a fixed ending.
			temptext = clubdata.playername1 + "离开了球队";
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 11){
			temptext = clubdata.playername2 + "离开了球队";
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 12){
			temptext = clubdata.playername3 + "离开了球队";
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 13){
			temptext = clubdata.playername4 + "离开了球队";
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 14){
			temptext = clubdata.playername5 + "离开了球队";
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 15){
			// Codes 15 to 19 follow the same player order and append filltext3 after a fixed
			// middle word; for example, code 17 gives playername3, the word, then filltext3.
			temptext = clubdata.playername1 + "获得了" + clubdata.filltext3;
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 16){
			temptext = clubdata.playername2 + "获得了" + clubdata.filltext3;
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 17){
			temptext = clubdata.playername3 + "获得了" + clubdata.filltext3;
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 18){
			temptext = clubdata.playername4 + "获得了" + clubdata.filltext3;
			activityicon3 = 1;
		}
		if (clubdata.activelog3 == 19){
			temptext = clubdata.playername5 + "获得了" + clubdata.filltext3;
			activityicon3 = 1;
		}
		// activitysection reads this field once all three log methods have returned.
		activetext3 = temptext;
	}
}
