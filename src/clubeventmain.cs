/*
 * Builds the club event screen, which offers up to three friendly matches and works out a cup
 * retry code. On each enable, OnEnable resets the menus and opponent fields. If no roll is stored
 * in clubmaster.clubeventpop, it draws one, then calls friendlygamegen. friendlygamegen turns the
 * roll into three slot codes, looks up each slot's team name and flag in the worlddata component
 * on worldmaster, and fills the opponentid and comptier pairs. The labels and flag textures are
 * then set from that lookup, and teameventbtn later reads the public pairs when a friendly is
 * booked.
 */
using UnityEngine;

public class clubeventmain : MonoBehaviour
{

	/// <summary>
	/// Holds the worlddata component that every team name and flag lookup in friendlygamegen reads
	/// from.
	/// </summary>
	public GameObject worldmaster;

	/// <summary>
	/// Text labels for the three friendly slots. All three are written on every generation,
	/// including slots whose menu stays hidden.
	/// </summary>
	public UILabel friendlyname1;
	public UILabel friendlyname2;
	public UILabel friendlyname3;

	/// <summary>
	/// Flag images for the three slots, filled from Resources paths built from the looked-up flag
	/// numbers.
	/// </summary>
	public UITexture clubflag1;
	public UITexture clubflag2;
	public UITexture clubflag3;


	/// <summary>
	/// Shown by default and hidden as soon as any slot gets a team.
	/// </summary>
	public GameObject nofriendlytext;

	public GameObject nocampaigntext;
	/// <summary>
	/// Activated at the end of every OnEnable, whatever the friendly outcome.
	/// </summary>
	public GameObject campaignmenu;
	/// <summary>
	/// One container per friendly slot, hidden on enable and reactivated only when that slot's code
	/// is above zero.
	/// </summary>
	public GameObject friendlymenu1;
	public GameObject friendlymenu2;
	public GameObject friendlymenu3;
	/// <summary>
	/// Cup retry code from 0 to 4, derived from clubdata.cupunlock1 in OnEnable. It is 0 when no
	/// case matched.
	/// </summary>
	public int cupretryid;

	/// <summary>
	/// Opponent id and competition tier for slot 1. teameventbtn with arrangeid 1 copies them into
	/// clubdata.curopponent and clubmaster.tempvalue3. Both stay 0 when the slot is empty.
	/// </summary>
	public int opponentid;
	public int comptier;

	/// <summary>
	/// The same pair for slot 2, read by arrangeid 2.
	/// </summary>
	public int opponentid2;
	public int comptier2;


	/// <summary>
	/// The same pair for slot 3, read by arrangeid 3.
	/// </summary>
	public int opponentid3;
	public int comptier3;


	/// <summary>
	/// Slot codes produced from the roll: lag1 ranges from 0 to 5, lag2 from 0 to 22 and lag3 from
	/// 0 to 15. A code of 0 means the slot is empty.
	/// </summary>
	int lag1;
	int lag2;
	int lag3;
	/// <summary>
	/// Flag numbers copied from worlddata and appended to the resource path prefix flags/flag.
	/// </summary>
	int lagflag1;
	int lagflag2;
	int lagflag3;

	/// <summary>
	/// Team names copied from worlddata for the labels. Neither these nor the flag numbers are
	/// cleared, so an empty slot keeps whatever the last generation left in them.
	/// </summary>
	string lagname1;
	string lagname2;
	string lagname3;


	int totalopponents;


	/// <summary>
	/// The resets must come first. friendlygamegen only ever turns menus on, and it only writes
	/// opponent fields for the slots it fills. Without the resets, a previous visit's menus and ids
	/// would carry over into this one.
	/// </summary>
	void OnEnable()
	{
		friendlymenu1.SetActive(false);
		friendlymenu2.SetActive(false);
		friendlymenu3.SetActive(false);
		campaignmenu.SetActive(false);
		nofriendlytext.SetActive(true);
		cupretryid = 0;

		opponentid = 0;
		comptier = 0;


		opponentid2 = 0;
		comptier2 = 0;


		opponentid3 = 0;
		comptier3 = 0;






		
		// A roll is drawn only when none is stored. Random.Range with int arguments excludes the
		// upper bound, so the result is 1 to 93, exactly the values friendlygamegen maps. Because
		// the value lives in clubmaster, reopening the screen rebuilds the same offers from it.
		if (clubmaster.clubeventpop == 0) {
			clubmaster.clubeventpop = Random.Range (1, 94);
		}


		
		// Skipped once a friendly is booked. teameventbtn sets clubeventpop to 99 and practice5 to
		// 1, and either one blocks this branch, so only the no-friendly text and the campaign menu
		// remain visible.
		if (clubmaster.clubeventpop < 99 && clubdata.practice5 == 0) {
			friendlygamegen ();


			// All three labels are written even when a slot is empty. The empty slot's menu is
			// hidden, so any leftover text stays out of view.
			friendlyname1.text = lagname1;
			friendlyname2.text = lagname2;
			friendlyname3.text = lagname3;



			
			// The path is the prefix plus the flag number, so a flag value of 12 loads
			// flags/flag12.
			clubflag1.GetComponent<UITexture> ().mainTexture = Resources.Load ("flags/flag" + lagflag1, typeof(Texture)) as Texture;
			clubflag2.GetComponent<UITexture> ().mainTexture = Resources.Load ("flags/flag" + lagflag2, typeof(Texture)) as Texture;
			clubflag3.GetComponent<UITexture> ().mainTexture = Resources.Load ("flags/flag" + lagflag3, typeof(Texture)) as Texture;
			
		}




		// cupunlock1 can match at most one branch. Value 1 gives 1 and also needs chapter above 6;
		// 2 gives 2, 4 gives 3 and 6 gives 4. Every case requires compstatus 0, and any other
		// value leaves the code at 0.
		if (clubdata.cupunlock1 == 1 && clubdata.compstatus == 0 && clubdata.chapter > 6) {
			cupretryid = 1;
		}
		if (clubdata.cupunlock1 == 2 && clubdata.compstatus == 0) {
			cupretryid = 2;
		}
		if (clubdata.cupunlock1 == 4 && clubdata.compstatus == 0) {
			cupretryid = 3;
		}
		if (clubdata.cupunlock1 == 6 && clubdata.compstatus == 0) {
			cupretryid = 4;
		}


		
		campaignmenu.SetActive(true);

		
	}



	/// <summary>
	/// First translates clubmaster.clubeventpop into the three slot codes, then resolves each code
	/// into a team, flag, opponent id and tier. Every test is a separate equality check. As a
	/// result, at most one roll branch fires and at most one branch fires per slot, so the order of
	/// the branches does not matter.
	/// </summary>
	void friendlygamegen()
	{

		// Cleared first so slots the roll does not name stay empty. Without this, lag2 and lag3
		// would keep codes from the previous call.
		lag1 = 0;
		lag2=0;
		lag3=0;



	
		// Rolls 1 to 10 fill only slot 1, cycling lag1 through 1 to 5 twice; for example, roll 7
		// gives lag1 2 and leaves the other slots empty.
		if (clubmaster.clubeventpop == 1) {
			lag1 = 1;
		}

		if (clubmaster.clubeventpop == 2) {
			lag1 = 2;
		}

		if (clubmaster.clubeventpop == 3) {
			lag1 = 3;
		}

		if (clubmaster.clubeventpop == 4) {
			lag1 = 4;
		}

		if (clubmaster.clubeventpop == 5) {
			lag1 = 5;
		}




		if (clubmaster.clubeventpop == 6) {
			lag1 = 1;
		}
		
		if (clubmaster.clubeventpop == 7) {
			lag1 = 2;
		}
		
		if (clubmaster.clubeventpop == 8) {
			lag1 = 3;
		}
		
		if (clubmaster.clubeventpop == 9) {
			lag1 = 4;
		}
		
		if (clubmaster.clubeventpop == 10) {
			lag1 = 5;
		}





		// Rolls 11 to 53 fill slots 1 and 2. Rolls 11 to 15 pair equal codes. From 16 to 30, lag2
		// climbs from 6 to 19, with 15 appearing at both 25 and 26, while lag1 cycles from 1 to 5.
		if (clubmaster.clubeventpop == 11) {
			lag1 = 1;
			lag2=1;
		}

		if (clubmaster.clubeventpop == 12) {
			lag1 = 2;
			lag2=2;
		}

		if (clubmaster.clubeventpop == 13) {
			lag1 = 3;
			lag2=3;
		}

		if (clubmaster.clubeventpop == 14) {
			lag1 = 4;
			lag2=4;
		}

		if (clubmaster.clubeventpop == 15) {
			lag1 = 5;
			lag2=5;
		}


		if (clubmaster.clubeventpop == 16) {
			lag1 = 1;
			lag2=6;
		}

		if (clubmaster.clubeventpop == 17) {
			lag1 = 2;
			lag2=7;
		}

		if (clubmaster.clubeventpop == 18) {
			lag1 = 3;
			lag2=8;
		}

		if (clubmaster.clubeventpop == 19) {
			lag1 = 4;
			lag2=9;
		}

		if (clubmaster.clubeventpop == 20) {
			lag1 = 5;
			lag2=10;
		}

		if (clubmaster.clubeventpop == 21) {
			lag1 = 1;
			lag2=11;
		}

		if (clubmaster.clubeventpop == 22) {
			lag1 = 2;
			lag2=12;
		}

		if (clubmaster.clubeventpop == 23) {
			lag1 = 3;
			lag2=13;
		}

		if (clubmaster.clubeventpop == 24) {
			lag1 = 4;
			lag2=14;
		}

		if (clubmaster.clubeventpop == 25) {
			lag1 = 5;
			lag2=15;
		}

		if (clubmaster.clubeventpop == 26) {
			lag1 = 1;
			lag2=15;
		}

		if (clubmaster.clubeventpop == 27) {
			lag1 = 2;
			lag2=16;
		}

		if (clubmaster.clubeventpop == 28) {
			lag1 = 3;
			lag2=17;
		}

		if (clubmaster.clubeventpop == 29) {
			lag1 = 4;
			lag2=18;
		}

		if (clubmaster.clubeventpop == 30) {
			lag1 = 5;
			lag2=19;
		}


		// Rolls 31 to 50 revisit lag2 codes 1 to 19 with a different lag1, so one second-slot team
		// can appear beside several first-slot teams.
		if (clubmaster.clubeventpop == 31) {
			lag1 = 5;
			lag2=1;
		}
		
		if (clubmaster.clubeventpop == 32) {
			lag1 = 3;
			lag2=2;
		}
		
		if (clubmaster.clubeventpop == 33) {
			lag1 = 3;
			lag2=3;
		}
		
		if (clubmaster.clubeventpop == 34) {
			lag1 = 2;
			lag2=4;
		}

		if (clubmaster.clubeventpop == 35) {
			lag1 = 1;
			lag2=5;
		}
		
		if (clubmaster.clubeventpop == 36) {
			lag1 = 5;
			lag2=6;
		}
		
		if (clubmaster.clubeventpop == 37) {
			lag1 = 4;
			lag2=7;
		}
		
		if (clubmaster.clubeventpop == 38) {
			lag1 = 3;
			lag2=8;
		}
		
		if (clubmaster.clubeventpop == 39) {
			lag1 = 2;
			lag2=9;
		}



		if (clubmaster.clubeventpop == 40) {
			lag1 = 1;
			lag2=10;
		}
		
		if (clubmaster.clubeventpop == 41) {
			lag1 = 5;
			lag2=11;
		}
		
		if (clubmaster.clubeventpop == 42) {
			lag1 = 4;
			lag2=12;
		}
		
		if (clubmaster.clubeventpop == 43) {
			lag1 = 3;
			lag2=13;
		}
		
		if (clubmaster.clubeventpop == 44) {
			lag1 = 2;
			lag2=14;
		}

		if (clubmaster.clubeventpop == 45) {
			lag1 = 1;
			lag2=15;
		}
		
		if (clubmaster.clubeventpop == 46) {
			lag1 = 5;
			lag2=15;
		}
		
		if (clubmaster.clubeventpop == 47) {
			lag1 = 4;
			lag2=16;
		}
		
		if (clubmaster.clubeventpop == 48) {
			lag1 = 3;
			lag2=17;
		}
		
		if (clubmaster.clubeventpop == 49) {
			lag1 = 2;
			lag2=18;
		}
		


		if (clubmaster.clubeventpop == 50) {
			lag1 = 1;
			lag2=19;
		}




		// Rolls 51 to 53 are the only two-slot rolls that reach lag2 codes 20 to 22.
		if (clubmaster.clubeventpop == 51) {
			lag1 = 3;
			lag2=20;
		}
		
		if (clubmaster.clubeventpop == 52) {
			lag1 = 2;
			lag2=21;
		}
		
		if (clubmaster.clubeventpop == 53) {
			lag1 = 1;
			lag2=22;
		}










		// Rolls 54 to 93 fill all three slots. For example, roll 58 gives lag1 3, lag2 8 and lag3
		// 5, which resolve below to team4 (tier 2, id 2), team14 (tier 4, id 2) and team33 (tier
		// 5, id 6).
		if (clubmaster.clubeventpop == 54) {
			lag1 = 2;
			lag2=4;
			lag3=1;
		}

		if (clubmaster.clubeventpop == 55) {
			lag1 = 1;
			lag2=5;
			lag3=2;
		}

		if (clubmaster.clubeventpop == 56) {
			lag1 = 5;
			lag2=6;
			lag3=3;
		}

		if (clubmaster.clubeventpop == 57) {
			lag1 = 4;
			lag2=7;
			lag3=1;
		}

		if (clubmaster.clubeventpop == 58) {
			lag1 = 3;
			lag2=8;
			lag3=5;
		}

		if (clubmaster.clubeventpop == 59) {
			lag1 = 2;
			lag2=9;
			lag3=6;
		}

		if (clubmaster.clubeventpop == 60) {
			lag1 = 1;
			lag2=10;
			lag3=7;
		}

		if (clubmaster.clubeventpop == 61) {
			lag1 = 5;
			lag2=11;
			lag3=8;
		}

		if (clubmaster.clubeventpop == 62) {
			lag1 = 4;
			lag2=12;
			lag3=9;
		}

		if (clubmaster.clubeventpop == 63) {
			lag1 = 3;
			lag2=13;
			lag3=10;
		}

		if (clubmaster.clubeventpop == 64) {
			lag1 = 2;
			lag2=14;
			lag3=12;
		}

		if (clubmaster.clubeventpop == 65) {
			lag1 = 1;
			lag2=15;
			lag3=11;
		}

		if (clubmaster.clubeventpop == 66) {
			lag1 = 5;
			lag2=15;
			lag3=13;
		}

		if (clubmaster.clubeventpop == 67) {
			lag1 = 4;
			lag2=16;
			lag3=14;
		}

		if (clubmaster.clubeventpop == 68) {
			lag1 = 3;
			lag2=17;
			lag3=15;
		}

		if (clubmaster.clubeventpop == 69) {
			lag1 = 2;
			lag2=18;
			lag3=15;
		}

		if (clubmaster.clubeventpop == 70) {
			lag1 = 1;
			lag2=19;
			lag3=1;
		}



		if (clubmaster.clubeventpop == 71) {
			lag1 = 3;
			lag2=20;
			lag3=2;
		}

		if (clubmaster.clubeventpop == 72) {
			lag1 = 2;
			lag2=21;
			lag3=3;
		}

		if (clubmaster.clubeventpop == 73) {
			lag1 = 1;
			lag2=22;
			lag3=2;
		}







		// From roll 74 on, lag2 stays between 1 and 12.
		if (clubmaster.clubeventpop == 74) {
			lag1 = 1;
			lag2=11;
			lag3=3;
		}
		
		if (clubmaster.clubeventpop == 75) {
			lag1 = 2;
			lag2=10;
			lag3=6;
		}
		
		if (clubmaster.clubeventpop == 76) {
			lag1 = 3;
			lag2=4;
			lag3=7;
		}
		
		if (clubmaster.clubeventpop == 77) {
			lag1 = 4;
			lag2=5;
			lag3=8;
		}
		
		if (clubmaster.clubeventpop == 78) {
			lag1 = 5;
			lag2=3;
			lag3=9;
		}
		
		if (clubmaster.clubeventpop == 79) {
			lag1 = 1;
			lag2=2;
			lag3=10;
		}
		
		if (clubmaster.clubeventpop == 80) {
			lag1 = 1;
			lag2=1;
			lag3=11;
		}
		
		if (clubmaster.clubeventpop == 81) {
			lag1 = 2;
			lag2=12;
			lag3=1;
		}
		
		if (clubmaster.clubeventpop == 82) {
			lag1 = 2;
			lag2=11;
			lag3=2;
		}
		
		if (clubmaster.clubeventpop == 83) {
			lag1 = 1;
			lag2=10;
			lag3=3;
		}
		
		if (clubmaster.clubeventpop == 84) {
			lag1 = 2;
			lag2=9;
			lag3=5;
		}
		
		if (clubmaster.clubeventpop == 85) {
			lag1 = 3;
			lag2=8;
			lag3=2;
		}
		
		if (clubmaster.clubeventpop == 86) {
			lag1 = 4;
			lag2=7;
			lag3=6;
		}
		
		if (clubmaster.clubeventpop == 87) {
			lag1 = 1;
			lag2=6;
			lag3=7;
		}
		
		if (clubmaster.clubeventpop == 88) {
			lag1 = 2;
			lag2=5;
			lag3=8;
		}
		
		if (clubmaster.clubeventpop == 89) {
			lag1 = 3;
			lag2=4;
			lag3=9;
		}

		if (clubmaster.clubeventpop == 90) {
			lag1 = 4;
			lag2=5;
			lag3=5;
		}

		if (clubmaster.clubeventpop == 91) {
			lag1 = 5;
			lag2=3;
			lag3=2;
		}

		if (clubmaster.clubeventpop == 92) {
			lag1 = 3;
			lag2=1;
			lag3=3;
		}
		
		if (clubmaster.clubeventpop == 93) {
			lag1 = 2;
			lag2=2;
			lag3=4;
		}

		// Any nonzero code reveals that slot's menu and hides the no-friendly text. The text stays
		// up only when all three codes are 0, which no roll from 1 to 93 produces.
		if (lag1 > 0) {
			friendlymenu1.SetActive (true);
			nofriendlytext.SetActive (false);
		}



		// lag1 codes 1 to 5 map to team2 through team6. Codes 1 and 2 are tier 1 with opponent ids
		// 3 and 4; codes 3 to 5 are tier 2 with ids 2 to 4.
		if (lag1 == 1) {
			lagname1 = worldmaster.GetComponent<worlddata> ().team2name;
			lagflag1 = worldmaster.GetComponent<worlddata> ().team2flag;
			comptier = 1;
			opponentid = 3;
		}
		if (lag1 == 2) {
			lagname1 = worldmaster.GetComponent<worlddata> ().team3name;
			lagflag1 = worldmaster.GetComponent<worlddata> ().team3flag;
			comptier = 1;
			opponentid = 4;
		}
		if (lag1 == 3) {
			lagname1 = worldmaster.GetComponent<worlddata> ().team4name;
			lagflag1 = worldmaster.GetComponent<worlddata> ().team4flag;
			comptier = 2;
			opponentid = 2;
		}
		if (lag1 == 4) {
			lagname1 = worldmaster.GetComponent<worlddata> ().team5name;
			lagflag1 = worldmaster.GetComponent<worlddata> ().team5flag;
			comptier = 2;
			opponentid = 3;
		}
		if (lag1 == 5) {
			lagname1 = worldmaster.GetComponent<worlddata> ().team6name;
			lagflag1 = worldmaster.GetComponent<worlddata> ().team6flag;
			comptier = 2;
			opponentid = 4;
		}



		if (lag2 > 0) {
			friendlymenu2.SetActive (true);
			nofriendlytext.SetActive (false);
		}
		
		
		// lag2 codes 1 to 7 map to team7 through team13, all in tier 3, with the opponent id equal
		// to the code plus 1.
		if (lag2 == 1) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team7name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team7flag;
			comptier2 = 3;
			opponentid2 = 2;
		}
		
		if (lag2 == 2) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team8name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team8flag;
			comptier2 = 3;
			opponentid2 = 3;
		}
		
		if (lag2 == 3) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team9name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team9flag;
			comptier2 = 3;
			opponentid2 = 4;
		}
		
		if (lag2 == 4) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team10name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team10flag;
			comptier2 = 3;
			opponentid2 = 5;
		}
		
		if (lag2 == 5) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team11name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team11flag;
			comptier2 = 3;
			opponentid2 = 6;
		}
		
		if (lag2 == 6) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team12name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team12flag;
			comptier2 = 3;
			opponentid2 = 7;
		}
		
		if (lag2 == 7) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team13name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team13flag;
			comptier2 = 3;
			opponentid2 = 8;
		}
		
		// lag2 codes 8 to 22 map to team14 through team28 in tier 4, with the id equal to the code
		// minus 6; for example, code 12 gives id 6.
		if (lag2 == 8) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team14name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team14flag;
			comptier2 = 4;
			opponentid2 = 2;
		}
		
		if (lag2 == 9) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team15name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team15flag;
			comptier2 = 4;
			opponentid2 = 3;
		}
		
		if (lag2 == 10) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team16name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team16flag;
			comptier2 = 4;
			opponentid2 = 4;
		}



		if (lag2 == 11) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team17name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team17flag;
			comptier2 = 4;
			opponentid2 = 5;
		}




		if (lag2 == 12) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team18name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team18flag;
			comptier2 = 4;
			opponentid2 = 6;
		}

		if (lag2 == 13) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team19name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team19flag;
			comptier2 = 4;
			opponentid2 = 7;
		}
		
		if (lag2 == 14) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team20name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team20flag;
			comptier2 = 4;
			opponentid2 = 8;
		}

		if (lag2 == 15) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team21name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team21flag;
			comptier2 = 4;
			opponentid2 = 9;
		}

		if (lag2 == 16) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team22name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team22flag;
			comptier2 = 4;
			opponentid2 = 10;
		}

		if (lag2 == 17) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team23name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team23flag;
			comptier2 = 4;
			opponentid2 = 11;
		}
		
		if (lag2 == 18) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team24name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team24flag;
			comptier2 = 4;
			opponentid2 = 12;
		}
		
		if (lag2 == 19) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team25name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team25flag;
			comptier2 = 4;
			opponentid2 = 13;
		}

		if (lag2 == 20) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team26name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team26flag;
			comptier2 = 4;
			opponentid2 = 14;
		}

		if (lag2 == 21) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team27name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team27flag;
			comptier2 = 4;
			opponentid2 = 15;
		}

		if (lag2 == 22) {
			lagname2 = worldmaster.GetComponent<worlddata> ().team28name;
			lagflag2 = worldmaster.GetComponent<worlddata> ().team28flag;
			comptier2 = 4;
			opponentid2 = 16;
		}







		// Slot 3 follows the same reveal rule.
		if (lag3 > 0) {
			friendlymenu3.SetActive (true);
			nofriendlytext.SetActive (false);
		}
		
		
		// lag3 codes 1 to 15 map to team29 through team43, all in tier 5, with the opponent id
		// equal to the code plus 1; for example, code 9 gives id 10.
		if (lag3 == 1) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team29name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team29flag;
			comptier3 = 5;
			opponentid3 = 2;
		}
		
		if (lag3 == 2) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team30name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team30flag;
			comptier3 = 5;
			opponentid3 = 3;
		}
		
		if (lag3 == 3) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team31name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team31flag;
			comptier3 = 5;
			opponentid3 = 4;
		}
		
		if (lag3 == 4) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team32name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team32flag;
			comptier3 = 5;
			opponentid3 = 5;
		}
		
		if (lag3 == 5) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team33name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team33flag;
			comptier3 = 5;
			opponentid3 = 6;
		}
		
		if (lag3 == 6) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team34name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team34flag;
			comptier3 = 5;
			opponentid3 = 7;
		}
		
		if (lag3 == 7) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team35name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team35flag;
			comptier3 = 5;
			opponentid3 = 8;
		}
		
		if (lag3 == 8) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team36name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team36flag;
			comptier3 = 5;
			opponentid3 = 9;
		}
		
		if (lag3 == 9) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team37name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team37flag;
			comptier3 = 5;
			opponentid3 = 10;
		}
		
		if (lag3 == 10) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team38name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team38flag;
			comptier3 = 5;
			opponentid3 = 11;
		}
		
		if (lag3 == 11) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team39name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team39flag;
			comptier3 = 5;
			opponentid3 = 12;
		}
		
		if (lag3 == 12) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team40name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team40flag;
			comptier3 = 5;
			opponentid3 = 13;
		}
		
		if (lag3 == 13) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team41name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team41flag;
			comptier3 = 5;
			opponentid3 = 14;
		}
		
		if (lag3 == 14) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team42name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team42flag;
			comptier3 = 5;
			opponentid3 = 15;
		}
		
		if (lag3 == 15) {
			lagname3 = worldmaster.GetComponent<worlddata> ().team43name;
			lagflag3 = worldmaster.GetComponent<worlddata> ().team43flag;
			comptier3 = 5;
			opponentid3 = 16;
		}
	
	}




}
