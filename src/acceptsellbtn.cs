/*
 * Sells one of the club's five player slots to another team and, when the sold player is worth
 * enough, makes them that team's star. OnClick reads the slot, the payment and the buying team
 * from static clubmaster temp fields, then prices the player through getmyplayervalues and then
 * askplayervalue while the slot data is still intact. After that it zeroes the slot and credits
 * the payment. The price is compared with the buying team's current star value on the
 * starplayersdata component. If it is at least as high, replacestar copies the player's face,
 * name, position, payment and average skill into that team's fields on starplayersdata and
 * worlddata. The methods share results through private fields rather than parameters, so each call
 * depends on the ones before it having filled those fields.
 */
using UnityEngine;

/// <summary>
/// OnClick has no caller in this class, so it is reached from outside. The private fields below
/// keep their values between clicks on the same component.
/// </summary>
public class acceptsellbtn : MonoBehaviour
{

	/// <summary>
	/// Object whose starplayersdata component supplies each team's current star value and receives
	/// the new star name, class and value.
	/// </summary>
	public GameObject playermaster;
	/// <summary>
	/// Object whose worlddata component receives the new captain face and team skill in
	/// replacestar.
	/// </summary>
	public GameObject worldmaster;
	/// <summary>
	/// Deactivated near the end of OnClick, only after every data change for the sale has been
	/// made.
	/// </summary>
	public GameObject off;
	/// <summary>
	/// Activated as the last step of OnClick, after popupcategory has been set to 31.
	/// </summary>
	public GameObject storyevent;
	/// <summary>
	/// Object carrying the clubmaster instance whose updatecash flag is raised once credits have
	/// changed.
	/// </summary>
	public GameObject clubscript;
	/// <summary>
	/// Filled by GetComponent on every click rather than once at startup.
	/// </summary>
	private clubmaster cashupdate;
	/// <summary>
	/// Slot number 1 to 5 taken from clubmaster.tempvalue1.
	/// </summary>
	private int playerid;
	/// <summary>
	/// Credits paid for the player. The sale adds them to clubdata.credits, and a star replacement
	/// stores them as the buying team's star value.
	/// </summary>
	private int payreward;
	/// <summary>
	/// Buying team index 1 to 43 taken from clubmaster.tempvalue3. It selects the one numbered
	/// field that each group of checks in OnClick and replacestar touches.
	/// </summary>
	private int commentroll;
	/// <summary>
	/// Face and position are captured before the slot is zeroed, because replacestar writes them
	/// after the slot data is already gone.
	/// </summary>
	private int toonface;
	private int toonpos;
	/// <summary>
	/// Computed price of the sold player, compared against curenemyvalue, the buying team's current
	/// star value.
	/// </summary>
	private int curstarvalue;
	private int curenemyvalue;
	/// <summary>
	/// Rounded mean of the sold player's four stats. It sets the price tier in askplayervalue and
	/// becomes the team skill in replacestar.
	/// </summary>
	private int staravgskill;
	private int starsalary;
	/// <summary>
	/// One skill and one power field per slot. A call updates only the pair for the slot being
	/// sold.
	/// </summary>
	private int toon1skill;
	private int toon2skill;
	private int toon3skill;
	private int toon4skill;
	private int toon5skill;
	private int specialskill;
	/// <summary>
	/// Jersey count of the slot, added unscaled to the final price.
	/// </summary>
	private int jerseysold;
	private int playerprice;
	/// <summary>
	/// Bonus from the slot's national count. It is reset to 0 at the start of every
	/// getmyplayervalues call.
	/// </summary>
	private int nationalvalue;
	/// <summary>
	/// Slot selector read by getmyplayervalues. OnClick sets it equal to playerid before pricing.
	/// </summary>
	private int sellplayer;
	/// <summary>
	/// The three partial terms of the price. askplayervalue chooses their formulas by skill tier.
	/// </summary>
	private int setvalue1;
	private int setvalue2;
	private int setvalue3;
	private float toon1power;
	private float toon2power;
	private float toon3power;
	private float toon4power;
	private float toon5power;
	/// <summary>
	/// Read from worlddata.myexpansionN for the slot. It only affects the price at skill 18 and
	/// above.
	/// </summary>
	private int playerscored;
	private int playerfame;
	

	/// <summary>
	/// Completes a sale in a fixed order: capture and price the slot, zero it, fix totals and cash,
	/// compare against the buying team's star, optionally replace that star, then switch popups.
	/// </summary>
	void OnClick ()
	{
		// These are static fields, shared by all code that uses clubmaster, so they must hold this
		// sale's values before the click arrives.
		playerid = clubmaster.tempvalue1;
		payreward = clubmaster.tempvalue2;

		// Each slot branch captures name, face and position and prices the player, and only then
		// zeroes the slot. getmyplayervalues reads playercost, playerfame, playerjersey and
		// playernational from that same slot, so clearing first would price the player from zeros.
		if (playerid == 1) { //check player 1

			// tempstring1 carries the name on to replacestar, which writes it as the team's star
			// name. The playername field itself is not reset here.
			clubmaster.tempstring1 = clubdata.playername1;
			toonface = clubdata.playertoon1;
			toonpos = clubdata.playerpos1;
			sellplayer = 1;
			// getmyplayervalues must run before askplayervalue, because the price formulas read
			// the skill, salary, fame, special, jersey and national values it sets.
			getmyplayervalues ();
			askplayervalue ();
			// The price is copied into its own field, and this copy is what the star comparison
			// below uses.
			curstarvalue = playerprice;
			
						// activelog3 is the slot number plus 9, so slots 1 to 5 give 10 to 14.
						clubdata.activelog3 = 10;
						// Zeroing the slot fields below frees the slot. The playerspecial and stat
						// fields read during pricing are not among them.
						clubdata.playertoon1 = 0;
						clubdata.playercon1 = 0;
						clubdata.playercost1 = 0;
						clubdata.playerexp1 = 0;
						clubdata.playertrain1 = 0;
						clubdata.playerpos1 = 0;
						clubdata.playerexp1 = 0;
						clubdata.playerenergy1 = 0;
						clubdata.playernational1 = 0;
						clubdata.playercustom1 = 0;
						clubdata.playerperk1 = 0;
						clubdata.playerperklvl1 = 0;
				
						clubdata.playermatchexp1 = 0;
						clubdata.playerskillpts1 = 0;
						clubdata.playerrest1 = 0;
						clubdata.playerjersey1 = 0;
						clubdata.playershirt1 = 0;
						clubdata.playerfame1 = 0;
					
		} //end player 1

		else if (playerid == 2) { //check player 2
			
			// Same steps as slot 1, using the slot 2 fields.
			clubmaster.tempstring1 = clubdata.playername2;
			toonface = clubdata.playertoon2;
			toonpos = clubdata.playerpos2;
			sellplayer = 2;
			getmyplayervalues ();
			askplayervalue ();
			curstarvalue = playerprice;
			
						// Slot 2 gives activelog3 11.
						clubdata.activelog3 = 11;
						clubdata.playertoon2 = 0;
						clubdata.playercon2 = 0;
						clubdata.playercost2 = 0;
						clubdata.playerexp2 = 0;
						clubdata.playertrain2 = 0;
						clubdata.playerpos2 = 0;
						clubdata.playerexp2 = 0;
						clubdata.playerenergy2 = 0;
						clubdata.playernational2 = 0;
						clubdata.playercustom2 = 0;
						clubdata.playerperk2 = 0;
						clubdata.playerperklvl2 = 0;
						
						clubdata.playermatchexp2 = 0;
						clubdata.playerskillpts2 = 0;
						clubdata.playerrest2 = 0;
						clubdata.playerjersey2 = 0;
						clubdata.playershirt2 = 0;
						clubdata.playerfame2 = 0;
					
		} //end player 2
		
		else if (playerid == 3) { //check player 3
			
			// Same steps as slot 1, using the slot 3 fields.
			clubmaster.tempstring1 = clubdata.playername3;
			toonface = clubdata.playertoon3;
			toonpos = clubdata.playerpos3;
			sellplayer = 3;
			getmyplayervalues ();
			askplayervalue ();
			curstarvalue = playerprice;
			
						// Slot 3 gives activelog3 12.
						clubdata.activelog3 = 12;
						clubdata.playertoon3 = 0;
						clubdata.playercon3 = 0;
						clubdata.playercost3 = 0;
						clubdata.playerexp3 = 0;
						clubdata.playertrain3 = 0;
						clubdata.playerpos3 = 0;
						clubdata.playerexp3 = 0;
						clubdata.playerenergy3 = 0;
						clubdata.playernational3 = 0;
						clubdata.playercustom3 = 0;
						clubdata.playerperk3 = 0;
						clubdata.playerperklvl3 = 0;
						
						clubdata.playermatchexp3 = 0;
						clubdata.playerskillpts3 = 0;
						clubdata.playerrest3 = 0;
						clubdata.playerjersey3 = 0;
						clubdata.playershirt3 = 0;
						clubdata.playerfame3 = 0;
					
		} //end player 3
		
		else if (playerid == 4) { //check player 4
			
			// Same steps as slot 1, using the slot 4 fields.
			clubmaster.tempstring1 = clubdata.playername4;
			toonface = clubdata.playertoon4;
			toonpos = clubdata.playerpos4;
			sellplayer = 4;
			getmyplayervalues ();
			askplayervalue ();
			curstarvalue = playerprice;
			
						// Slot 4 gives activelog3 13.
						clubdata.activelog3 = 13;
						clubdata.playertoon4 = 0;
						clubdata.playercon4 = 0;
						clubdata.playercost4 = 0;
						clubdata.playerexp4 = 0;
						clubdata.playertrain4 = 0;
						clubdata.playerpos4 = 0;
						clubdata.playerexp4 = 0;
						clubdata.playerenergy4 = 0;
						clubdata.playernational4 = 0;
						clubdata.playercustom4 = 0;
						clubdata.playerperk4 = 0;
						clubdata.playerperklvl4 = 0;
				
						clubdata.playermatchexp4 = 0;
						clubdata.playerskillpts4 = 0;
						clubdata.playerrest4 = 0;
						clubdata.playerjersey4 = 0;
						clubdata.playershirt4 = 0;
						clubdata.playerfame4 = 0;
					
		} //end player 4

		else if (playerid == 5) { //check player 5
			
			// Same steps as slot 1, using the slot 5 fields.
			clubmaster.tempstring1 = clubdata.playername5;
			toonface = clubdata.playertoon5;
			toonpos = clubdata.playerpos5;
			sellplayer = 5;
			getmyplayervalues ();
			askplayervalue ();
			curstarvalue = playerprice;
			
						// Slot 5 gives activelog3 14.
						clubdata.activelog3 = 14;
						clubdata.playertoon5 = 0;
						clubdata.playercon5 = 0;
						clubdata.playercost5 = 0;
						clubdata.playerexp5 = 0;
						clubdata.playertrain5 = 0;
						clubdata.playerpos5 = 0;
						clubdata.playerexp5 = 0;
						clubdata.playerenergy5 = 0;
						clubdata.playernational5 = 0;
						clubdata.playercustom5 = 0;
						clubdata.playerperk5 = 0;
						clubdata.playerperklvl5 = 0;
						
						clubdata.playermatchexp5 = 0;
						clubdata.playerskillpts5 = 0;
						clubdata.playerrest5 = 0;
						clubdata.playerjersey5 = 0;
						clubdata.playershirt5 = 0;
						clubdata.playerfame5 = 0;

		} //end player 5

		
		
		// signdocument holds a slot number. It is reset to 0 only when it names the sold slot, and
		// any other value is kept.
		if (clubdata.signdocument == playerid) {
			clubdata.signdocument = 0;
		}

		// These totals change even when playerid is outside 1 to 5 and no branch ran. In that case
		// no slot was cleared, and curstarvalue, toonface and toonpos still hold the previous
		// click's values, or 0 on the first click.
		clubdata.totalplayers -= 1;
		// payreward is added exactly as given and is not compared with the computed playerprice.
		clubdata.credits += payreward;
		cashupdate = clubscript.GetComponent<clubmaster> ();
		// Sets the instance flag on the clubmaster attached to clubscript. This is separate from
		// the static temp fields read at the top.
		cashupdate.updatecash = true;

		// The buying team index is read after the sale bookkeeping; replacestar reads the same
		// static value again.
		commentroll = clubmaster.tempvalue3;

		// At most one of these 43 checks matches. If tempvalue3 is outside 1 to 43, none matches
		// and curenemyvalue keeps its value from the previous click, or 0 on the first.
		if (commentroll == 1) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue1;
		}
		
		if (commentroll == 2) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue2;
		}
		
		if (commentroll == 3) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue3;
		}
		
		if (commentroll == 4) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue4;
		}
		
		if (commentroll == 5) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue5;
		}
		
		if (commentroll == 6) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue6;
		}
		
		if (commentroll == 7) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue7;
		}
		
		if (commentroll == 8) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue8;
		}
		
		if (commentroll == 9) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue9;
		}
		
		// Each check fetches starplayersdata again with GetComponent. The pattern continues
		// unchanged through team 43.
		if (commentroll == 10) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue10;
		}
		
		if (commentroll == 11) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue11;
		}
		
		if (commentroll == 12) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue12;
		}
		
		if (commentroll == 13) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue13;
		}
		
		if (commentroll == 14) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue14;
		}
		
		if (commentroll == 15) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue15;
		}
		
		if (commentroll == 16) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue16;
		}
		
		if (commentroll == 17) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue17;
		}
		
		if (commentroll == 18) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue18;
		}
		
		if (commentroll == 19) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue19;
		}
		
		if (commentroll == 20) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue20;
		}

		// Teams 21 to 43 follow the same one-field-per-team layout.
		if (commentroll == 21) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue21;
		}
		
		if (commentroll == 22) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue22;
		}
		
		if (commentroll == 23) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue23;
		}
		
		if (commentroll == 24) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue24;
		}
		
		if (commentroll == 25) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue25;
		}
		
		if (commentroll == 26) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue26;
		}
		
		if (commentroll == 27) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue27;
		}
		
		if (commentroll == 28) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue28;
		}
		
		if (commentroll == 29) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue29;
		}
		
		if (commentroll == 30) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue30;
		}
		
		if (commentroll == 31) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue31;
		}
		
		// Team 32 onward, still one numbered field per team.
		if (commentroll == 32) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue32;
		}
		
		if (commentroll == 33) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue33;
		}
		
		if (commentroll == 34) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue34;
		}
		
		if (commentroll == 35) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue35;
		}
		
		if (commentroll == 36) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue36;
		}
		
		if (commentroll == 37) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue37;
		}
		
		if (commentroll == 38) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue38;
		}
		
		if (commentroll == 39) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue39;
		}
		
		if (commentroll == 40) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue40;
		}
		
		if (commentroll == 41) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue41;
		}
		
		if (commentroll == 42) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue42;
		}
		
		// 43 is the highest team index handled here and in replacestar.
		if (commentroll == 43) {
			curenemyvalue = playermaster.GetComponent<starplayersdata>().teamstarvalue43;
		}
		
		
		
		// The comparison is >=, so a tie also replaces the star. Example: a price of 1250000
		// against a team value of 1250000 replaces it, while 1249999 does not. Without a
		// replacement the sale still completes and only the team's star data stays as it was.
		if (curstarvalue >= curenemyvalue) {
			replacestar ();
		}
		
		// The popup is switched only after every data write, including any replacement, is
		// finished.
		off.SetActive (false);
		// The category is set before storyevent is activated.
		clubmaster.popupcategory = 31;
		storyevent.SetActive (true);
		
		
	}

	/// <summary>
	/// Makes the sold player the star of team commentroll. It writes five groups of fields, each as
	/// a chain of 43 checks, using the face, name, position, payment and average skill that OnClick
	/// captured before zeroing the slot.
	/// </summary>
	private void replacestar ()
	{

		// Re-read from the static field rather than relying on OnClick's copy. Both hold the same
		// value within one click.
		commentroll = clubmaster.tempvalue3;

		
		// Captain faces live on the worlddata component. toonface is the playertoon value read
		// before the slot was cleared.
		if (commentroll == 1) {
			worldmaster.GetComponent<worlddata>().team1captain = toonface;
		}
		
		if (commentroll == 2) {
			worldmaster.GetComponent<worlddata>().team2captain = toonface;
		}
		
		if (commentroll == 3) {
			worldmaster.GetComponent<worlddata>().team3captain = toonface;
		}
		
		if (commentroll == 4) {
			worldmaster.GetComponent<worlddata>().team4captain = toonface;
		}
		
		if (commentroll == 5) {
			worldmaster.GetComponent<worlddata>().team5captain = toonface;
		}
		
		if (commentroll == 6) {
			worldmaster.GetComponent<worlddata>().team6captain = toonface;
		}
		
		if (commentroll == 7) {
			worldmaster.GetComponent<worlddata>().team7captain = toonface;
		}
		
		if (commentroll == 8) {
			worldmaster.GetComponent<worlddata>().team8captain = toonface;
		}
		
		if (commentroll == 9) {
			worldmaster.GetComponent<worlddata>().team9captain = toonface;
		}
		
		if (commentroll == 10) {
			worldmaster.GetComponent<worlddata>().team10captain = toonface;
		}
		
		if (commentroll == 11) {
			worldmaster.GetComponent<worlddata>().team11captain = toonface;
		}
		
		if (commentroll == 12) {
			worldmaster.GetComponent<worlddata>().team12captain = toonface;
		}
		
		if (commentroll == 13) {
			worldmaster.GetComponent<worlddata>().team13captain = toonface;
		}
		
		if (commentroll == 14) {
			worldmaster.GetComponent<worlddata>().team14captain = toonface;
		}
		
		if (commentroll == 15) {
			worldmaster.GetComponent<worlddata>().team15captain = toonface;
		}
		
		if (commentroll == 16) {
			worldmaster.GetComponent<worlddata>().team16captain = toonface;
		}
		
		if (commentroll == 17) {
			worldmaster.GetComponent<worlddata>().team17captain = toonface;
		}
		
		if (commentroll == 18) {
			worldmaster.GetComponent<worlddata>().team18captain = toonface;
		}
		
		if (commentroll == 19) {
			worldmaster.GetComponent<worlddata>().team19captain = toonface;
		}
		
		if (commentroll == 20) {
			worldmaster.GetComponent<worlddata>().team20captain = toonface;
		}

		// Same captain assignment for teams 21 to 43.
		if (commentroll == 21) {
			worldmaster.GetComponent<worlddata>().team21captain = toonface;
		}
		
		if (commentroll == 22) {
			worldmaster.GetComponent<worlddata>().team22captain = toonface;
		}
		
		if (commentroll == 23) {
			worldmaster.GetComponent<worlddata>().team23captain = toonface;
		}
		
		if (commentroll == 24) {
			worldmaster.GetComponent<worlddata>().team24captain = toonface;
		}
		
		if (commentroll == 25) {
			worldmaster.GetComponent<worlddata>().team25captain = toonface;
		}
		
		if (commentroll == 26) {
			worldmaster.GetComponent<worlddata>().team26captain = toonface;
		}
		
		if (commentroll == 27) {
			worldmaster.GetComponent<worlddata>().team27captain = toonface;
		}
		
		if (commentroll == 28) {
			worldmaster.GetComponent<worlddata>().team28captain = toonface;
		}
		
		if (commentroll == 29) {
			worldmaster.GetComponent<worlddata>().team29captain = toonface;
		}
		
		if (commentroll == 30) {
			worldmaster.GetComponent<worlddata>().team30captain = toonface;
		}
		
		if (commentroll == 31) {
			worldmaster.GetComponent<worlddata>().team31captain = toonface;
		}
		
		if (commentroll == 32) {
			worldmaster.GetComponent<worlddata>().team32captain = toonface;
		}
		
		if (commentroll == 33) {
			worldmaster.GetComponent<worlddata>().team33captain = toonface;
		}
		
		if (commentroll == 34) {
			worldmaster.GetComponent<worlddata>().team34captain = toonface;
		}
		
		if (commentroll == 35) {
			worldmaster.GetComponent<worlddata>().team35captain = toonface;
		}
		
		if (commentroll == 36) {
			worldmaster.GetComponent<worlddata>().team36captain = toonface;
		}
		
		if (commentroll == 37) {
			worldmaster.GetComponent<worlddata>().team37captain = toonface;
		}
		
		if (commentroll == 38) {
			worldmaster.GetComponent<worlddata>().team38captain = toonface;
		}
		
		if (commentroll == 39) {
			worldmaster.GetComponent<worlddata>().team39captain = toonface;
		}
		
		if (commentroll == 40) {
			worldmaster.GetComponent<worlddata>().team40captain = toonface;
		}
		
		if (commentroll == 41) {
			worldmaster.GetComponent<worlddata>().team41captain = toonface;
		}
		
		if (commentroll == 42) {
			worldmaster.GetComponent<worlddata>().team42captain = toonface;
		}
		
		if (commentroll == 43) {
			worldmaster.GetComponent<worlddata>().team43captain = toonface;
		}
		
		
		
		// The star name comes from tempstring1, which OnClick filled with the sold slot's
		// playername.
		if (commentroll == 1) {
			playermaster.GetComponent<starplayersdata>().team1star = clubmaster.tempstring1;
		}
		
		if (commentroll == 2) {
			playermaster.GetComponent<starplayersdata>().team2star = clubmaster.tempstring1;
		}
		
		if (commentroll == 3) {
			playermaster.GetComponent<starplayersdata>().team3star = clubmaster.tempstring1;

		}
		
		if (commentroll == 4) {
			playermaster.GetComponent<starplayersdata>().team4star = clubmaster.tempstring1;
		}
		
		if (commentroll == 5) {
			playermaster.GetComponent<starplayersdata>().team5star = clubmaster.tempstring1;
		}
		
		if (commentroll == 6) {
			playermaster.GetComponent<starplayersdata>().team6star = clubmaster.tempstring1;
		}
		
		if (commentroll == 7) {
			playermaster.GetComponent<starplayersdata>().team7star = clubmaster.tempstring1;
		}
		
		if (commentroll == 8) {
			playermaster.GetComponent<starplayersdata>().team8star = clubmaster.tempstring1;
		}
		
		if (commentroll == 9) {
			playermaster.GetComponent<starplayersdata>().team9star = clubmaster.tempstring1;
		}
		
		if (commentroll == 10) {
			playermaster.GetComponent<starplayersdata>().team10star = clubmaster.tempstring1;
		}
		
		if (commentroll == 11) {
			playermaster.GetComponent<starplayersdata>().team11star = clubmaster.tempstring1;
		}
		
		if (commentroll == 12) {
			playermaster.GetComponent<starplayersdata>().team12star = clubmaster.tempstring1;
		}
		
		if (commentroll == 13) {
			playermaster.GetComponent<starplayersdata>().team13star = clubmaster.tempstring1;
		}
		
		if (commentroll == 14) {
			playermaster.GetComponent<starplayersdata>().team14star = clubmaster.tempstring1;
		}
		
		if (commentroll == 15) {
			playermaster.GetComponent<starplayersdata>().team15star = clubmaster.tempstring1;
		}
		
		if (commentroll == 16) {
			playermaster.GetComponent<starplayersdata>().team16star = clubmaster.tempstring1;
		}
		
		if (commentroll == 17) {
			playermaster.GetComponent<starplayersdata>().team17star = clubmaster.tempstring1;
		}
		
		if (commentroll == 18) {
			playermaster.GetComponent<starplayersdata>().team18star = clubmaster.tempstring1;
		}
		
		if (commentroll == 19) {
			playermaster.GetComponent<starplayersdata>().team19star = clubmaster.tempstring1;
		}
		
		if (commentroll == 20) {
			playermaster.GetComponent<starplayersdata>().team20star = clubmaster.tempstring1;
		}

		// Same name assignment for teams 21 to 43.
		if (commentroll == 21) {
			playermaster.GetComponent<starplayersdata>().team21star = clubmaster.tempstring1;
		}
		
		if (commentroll == 22) {
			playermaster.GetComponent<starplayersdata>().team22star = clubmaster.tempstring1;
		}
		
		if (commentroll == 23) {
			playermaster.GetComponent<starplayersdata>().team23star = clubmaster.tempstring1;
		}
		
		if (commentroll == 24) {
			playermaster.GetComponent<starplayersdata>().team24star = clubmaster.tempstring1;
		}
		
		if (commentroll == 25) {
			playermaster.GetComponent<starplayersdata>().team25star = clubmaster.tempstring1;
		}
		
		if (commentroll == 26) {
			playermaster.GetComponent<starplayersdata>().team26star = clubmaster.tempstring1;
		}
		
		if (commentroll == 27) {
			playermaster.GetComponent<starplayersdata>().team27star = clubmaster.tempstring1;
		}
		
		if (commentroll == 28) {
			playermaster.GetComponent<starplayersdata>().team28star = clubmaster.tempstring1;
		}
		
		if (commentroll == 29) {
			playermaster.GetComponent<starplayersdata>().team29star = clubmaster.tempstring1;
		}
		
		if (commentroll == 30) {
			playermaster.GetComponent<starplayersdata>().team30star = clubmaster.tempstring1;
		}
		
		if (commentroll == 31) {
			playermaster.GetComponent<starplayersdata>().team31star = clubmaster.tempstring1;
		}
		
		if (commentroll == 32) {
			playermaster.GetComponent<starplayersdata>().team32star = clubmaster.tempstring1;
		}
		
		if (commentroll == 33) {
			playermaster.GetComponent<starplayersdata>().team33star = clubmaster.tempstring1;
		}
		
		if (commentroll == 34) {
			playermaster.GetComponent<starplayersdata>().team34star = clubmaster.tempstring1;
		}
		
		if (commentroll == 35) {
			playermaster.GetComponent<starplayersdata>().team35star = clubmaster.tempstring1;
		}
		
		if (commentroll == 36) {
			playermaster.GetComponent<starplayersdata>().team36star = clubmaster.tempstring1;
		}
		
		if (commentroll == 37) {
			playermaster.GetComponent<starplayersdata>().team37star = clubmaster.tempstring1;
		}
		
		if (commentroll == 38) {
			playermaster.GetComponent<starplayersdata>().team38star = clubmaster.tempstring1;
		}
		
		if (commentroll == 39) {
			playermaster.GetComponent<starplayersdata>().team39star = clubmaster.tempstring1;
		}
		
		if (commentroll == 40) {
			playermaster.GetComponent<starplayersdata>().team40star = clubmaster.tempstring1;
		}
		
		if (commentroll == 41) {
			playermaster.GetComponent<starplayersdata>().team41star = clubmaster.tempstring1;
		}
		
		if (commentroll == 42) {
			playermaster.GetComponent<starplayersdata>().team42star = clubmaster.tempstring1;
		}
		
		if (commentroll == 43) {
			playermaster.GetComponent<starplayersdata>().team43star = clubmaster.tempstring1;
		}
		
		
		// The star class is the sold player's playerpos value, captured as toonpos.
		if (commentroll == 1) {
			playermaster.GetComponent<starplayersdata>().teamstarclass1 = toonpos;
		}
		
		if (commentroll == 2) {
			playermaster.GetComponent<starplayersdata>().teamstarclass2 = toonpos;
		}
		
		if (commentroll == 3) {
			playermaster.GetComponent<starplayersdata>().teamstarclass3 = toonpos;
		}
		
		if (commentroll == 4) {
			playermaster.GetComponent<starplayersdata>().teamstarclass4 = toonpos;
		}
		
		if (commentroll == 5) {
			playermaster.GetComponent<starplayersdata>().teamstarclass5 = toonpos;
		}
		
		if (commentroll == 6) {
			playermaster.GetComponent<starplayersdata>().teamstarclass6 = toonpos;
		}
		
		if (commentroll == 7) {
			playermaster.GetComponent<starplayersdata>().teamstarclass7 = toonpos;
		}
		
		if (commentroll == 8) {
			playermaster.GetComponent<starplayersdata>().teamstarclass8 = toonpos;
		}
		
		if (commentroll == 9) {
			playermaster.GetComponent<starplayersdata>().teamstarclass9 = toonpos;
		}
		
		if (commentroll == 10) {
			playermaster.GetComponent<starplayersdata>().teamstarclass10 = toonpos;
		}
		
		if (commentroll == 11) {
			playermaster.GetComponent<starplayersdata>().teamstarclass11 = toonpos;
		}
		
		if (commentroll == 12) {
			playermaster.GetComponent<starplayersdata>().teamstarclass12 = toonpos;
		}
		
		if (commentroll == 13) {
			playermaster.GetComponent<starplayersdata>().teamstarclass13 = toonpos;
		}
		
		if (commentroll == 14) {
			playermaster.GetComponent<starplayersdata>().teamstarclass14 = toonpos;
		}
		
		if (commentroll == 15) {
			playermaster.GetComponent<starplayersdata>().teamstarclass15 = toonpos;
		}
		
		if (commentroll == 16) {
			playermaster.GetComponent<starplayersdata>().teamstarclass16 = toonpos;
		}
		
		if (commentroll == 17) {
			playermaster.GetComponent<starplayersdata>().teamstarclass17 = toonpos;
		}
		
		if (commentroll == 18) {
			playermaster.GetComponent<starplayersdata>().teamstarclass18 = toonpos;
		}
		
		if (commentroll == 19) {
			playermaster.GetComponent<starplayersdata>().teamstarclass19 = toonpos;
		}
		
		if (commentroll == 20) {
			playermaster.GetComponent<starplayersdata>().teamstarclass20 = toonpos;
		}

		// Same class assignment for teams 21 to 43.
		if (commentroll == 21) {
			playermaster.GetComponent<starplayersdata>().teamstarclass21 = toonpos;
		}
		
		if (commentroll == 22) {
			playermaster.GetComponent<starplayersdata>().teamstarclass22 = toonpos;
		}
		
		if (commentroll == 23) {
			playermaster.GetComponent<starplayersdata>().teamstarclass23 = toonpos;
		}
		
		if (commentroll == 24) {
			playermaster.GetComponent<starplayersdata>().teamstarclass24 = toonpos;
		}
		
		if (commentroll == 25) {
			playermaster.GetComponent<starplayersdata>().teamstarclass25 = toonpos;
		}
		
		if (commentroll == 26) {
			playermaster.GetComponent<starplayersdata>().teamstarclass26 = toonpos;
		}
		
		if (commentroll == 27) {
			playermaster.GetComponent<starplayersdata>().teamstarclass27 = toonpos;
		}
		
		if (commentroll == 28) {
			playermaster.GetComponent<starplayersdata>().teamstarclass28 = toonpos;
		}
		
		if (commentroll == 29) {
			playermaster.GetComponent<starplayersdata>().teamstarclass29 = toonpos;
		}
		
		if (commentroll == 30) {
			playermaster.GetComponent<starplayersdata>().teamstarclass30 = toonpos;
		}
		
		if (commentroll == 31) {
			playermaster.GetComponent<starplayersdata>().teamstarclass31 = toonpos;
		}
		
		if (commentroll == 32) {
			playermaster.GetComponent<starplayersdata>().teamstarclass32 = toonpos;
		}
		
		if (commentroll == 33) {
			playermaster.GetComponent<starplayersdata>().teamstarclass33 = toonpos;
		}
		
		if (commentroll == 34) {
			playermaster.GetComponent<starplayersdata>().teamstarclass34 = toonpos;
		}
		
		if (commentroll == 35) {
			playermaster.GetComponent<starplayersdata>().teamstarclass35 = toonpos;
		}
		
		if (commentroll == 36) {
			playermaster.GetComponent<starplayersdata>().teamstarclass36 = toonpos;
		}
		
		if (commentroll == 37) {
			playermaster.GetComponent<starplayersdata>().teamstarclass37 = toonpos;
		}
		
		if (commentroll == 38) {
			playermaster.GetComponent<starplayersdata>().teamstarclass38 = toonpos;
		}
		
		if (commentroll == 39) {
			playermaster.GetComponent<starplayersdata>().teamstarclass39 = toonpos;
		}
		
		if (commentroll == 40) {
			playermaster.GetComponent<starplayersdata>().teamstarclass40 = toonpos;
		}
		
		if (commentroll == 41) {
			playermaster.GetComponent<starplayersdata>().teamstarclass41 = toonpos;
		}
		
		if (commentroll == 42) {
			playermaster.GetComponent<starplayersdata>().teamstarclass42 = toonpos;
		}
		
		if (commentroll == 43) {
			playermaster.GetComponent<starplayersdata>().teamstarclass43 = toonpos;
		}
		
	

		
		// The team's new star value is the amount paid, not the computed price. Example: a player
		// priced at 1500000 and sold for 1200000 leaves the team at 1200000, so a later sale to
		// this team replaces the star whenever its price reaches 1200000.
		if (commentroll == 1) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue1 = payreward;
		}
		
		if (commentroll == 2) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue2 = payreward;
		}
		
		if (commentroll == 3) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue3 = payreward;
		}
		
		if (commentroll == 4) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue4 = payreward;
		}
		
		if (commentroll == 5) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue5 = payreward;
		}
		
		if (commentroll == 6) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue6 = payreward;
		}
		
		if (commentroll == 7) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue7 = payreward;
		}
		
		if (commentroll == 8) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue8 = payreward;
		}
		
		if (commentroll == 9) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue9 = payreward;
		}
		
		if (commentroll == 10) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue10 = payreward;
		}
		
		if (commentroll == 11) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue11 = payreward;
		}
		
		if (commentroll == 12) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue12 = payreward;
		}
		
		if (commentroll == 13) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue13 = payreward;
		}
		
		if (commentroll == 14) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue14 = payreward;
		}
		
		if (commentroll == 15) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue15 = payreward;
		}
		
		if (commentroll == 16) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue16 = payreward;
		}
		
		if (commentroll == 17) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue17 = payreward;
		}
		
		if (commentroll == 18) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue18 = payreward;
		}
		
		if (commentroll == 19) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue19 = payreward;
		}
		
		if (commentroll == 20) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue20 = payreward;
		}

		// Same value assignment for teams 21 to 43.
		if (commentroll == 21) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue21 = payreward;
		}
		
		if (commentroll == 22) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue22 = payreward;
		}
		
		if (commentroll == 23) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue23 = payreward;
		}
		
		if (commentroll == 24) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue24 = payreward;
		}
		
		if (commentroll == 25) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue25 = payreward;
		}
		
		if (commentroll == 26) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue26 = payreward;
		}
		
		if (commentroll == 27) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue27 = payreward;
		}
		
		if (commentroll == 28) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue28 = payreward;
		}
		
		if (commentroll == 29) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue29 = payreward;
		}
		
		if (commentroll == 30) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue30 = payreward;
		}
		
		if (commentroll == 31) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue31 = payreward;
		}
		
		if (commentroll == 32) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue32 = payreward;
		}
		
		if (commentroll == 33) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue33 = payreward;
		}
		
		if (commentroll == 34) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue34 = payreward;
		}
		
		if (commentroll == 35) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue35 = payreward;
		}
		
		if (commentroll == 36) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue36 = payreward;
		}
		
		if (commentroll == 37) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue37 = payreward;
		}
		
		if (commentroll == 38) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue38 = payreward;
		}
		
		if (commentroll == 39) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue39 = payreward;
		}
		
		if (commentroll == 40) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue40 = payreward;
		}
		
		if (commentroll == 41) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue41 = payreward;
		}
		
		if (commentroll == 42) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue42 = payreward;
		}
		
		if (commentroll == 43) {
			playermaster.GetComponent<starplayersdata>().teamstarvalue43 = payreward;
		}
		
		

		
		// The team skill becomes the sold player's rounded stat average. Example: stats summing to
		// 72 set the team skill to 18.
		if (commentroll == 1) {
			worldmaster.GetComponent<worlddata>().team1skill = staravgskill;
		}
		
		if (commentroll == 2) {
			worldmaster.GetComponent<worlddata>().team2skill = staravgskill;
		}
		
		if (commentroll == 3) {
			worldmaster.GetComponent<worlddata>().team3skill = staravgskill;
		}
		
		if (commentroll == 4) {
			worldmaster.GetComponent<worlddata>().team4skill = staravgskill;
		}
		
		if (commentroll == 5) {
			worldmaster.GetComponent<worlddata>().team5skill = staravgskill;
		}
		
		if (commentroll == 6) {
			worldmaster.GetComponent<worlddata>().team6skill = staravgskill;
		}
		
		if (commentroll == 7) {
			worldmaster.GetComponent<worlddata>().team7skill = staravgskill;
		}
		
		if (commentroll == 8) {
			worldmaster.GetComponent<worlddata>().team8skill = staravgskill;
		}
		
		if (commentroll == 9) {
			worldmaster.GetComponent<worlddata>().team9skill = staravgskill;
		}
		
		if (commentroll == 10) {
			worldmaster.GetComponent<worlddata>().team10skill = staravgskill;
		}
		
		if (commentroll == 11) {
			worldmaster.GetComponent<worlddata>().team11skill = staravgskill;
		}
		
		if (commentroll == 12) {
			worldmaster.GetComponent<worlddata>().team12skill = staravgskill;
		}
		
		if (commentroll == 13) {
			worldmaster.GetComponent<worlddata>().team13skill = staravgskill;
		}
		
		if (commentroll == 14) {
			worldmaster.GetComponent<worlddata>().team14skill = staravgskill;
		}
		
		if (commentroll == 15) {
			worldmaster.GetComponent<worlddata>().team15skill = staravgskill;
		}
		
		if (commentroll == 16) {
			worldmaster.GetComponent<worlddata>().team16skill = staravgskill;
		}
		
		if (commentroll == 17) {
			worldmaster.GetComponent<worlddata>().team17skill = staravgskill;
		}
		
		if (commentroll == 18) {
			worldmaster.GetComponent<worlddata>().team18skill = staravgskill;
		}
		
		if (commentroll == 19) {
			worldmaster.GetComponent<worlddata>().team19skill = staravgskill;
		}
		
		if (commentroll == 20) {
			worldmaster.GetComponent<worlddata>().team20skill = staravgskill;
		}

		// Same skill assignment for teams 21 to 43. No branch matches for an index outside 1 to
		// 43, so nothing is written.
		if (commentroll == 21) {
			worldmaster.GetComponent<worlddata>().team21skill = staravgskill;
		}
		
		if (commentroll == 22) {
			worldmaster.GetComponent<worlddata>().team22skill = staravgskill;
		}
		
		if (commentroll == 23) {
			worldmaster.GetComponent<worlddata>().team23skill = staravgskill;
		}
		
		if (commentroll == 24) {
			worldmaster.GetComponent<worlddata>().team24skill = staravgskill;
		}
		
		if (commentroll == 25) {
			worldmaster.GetComponent<worlddata>().team25skill = staravgskill;
		}
		
		if (commentroll == 26) {
			worldmaster.GetComponent<worlddata>().team26skill = staravgskill;
		}
		
		if (commentroll == 27) {
			worldmaster.GetComponent<worlddata>().team27skill = staravgskill;
		}
		
		if (commentroll == 28) {
			worldmaster.GetComponent<worlddata>().team28skill = staravgskill;
		}
		
		if (commentroll == 29) {
			worldmaster.GetComponent<worlddata>().team29skill = staravgskill;
		}
		
		if (commentroll == 30) {
			worldmaster.GetComponent<worlddata>().team30skill = staravgskill;
		}
		
		if (commentroll == 31) {
			worldmaster.GetComponent<worlddata>().team31skill = staravgskill;
		}
		
		if (commentroll == 32) {
			worldmaster.GetComponent<worlddata>().team32skill = staravgskill;
		}
		
		if (commentroll == 33) {
			worldmaster.GetComponent<worlddata>().team33skill = staravgskill;
		}
		
		if (commentroll == 34) {
			worldmaster.GetComponent<worlddata>().team34skill = staravgskill;
		}
		
		if (commentroll == 35) {
			worldmaster.GetComponent<worlddata>().team35skill = staravgskill;
		}
		
		if (commentroll == 36) {
			worldmaster.GetComponent<worlddata>().team36skill = staravgskill;
		}
		
		if (commentroll == 37) {
			worldmaster.GetComponent<worlddata>().team37skill = staravgskill;
		}
		
		if (commentroll == 38) {
			worldmaster.GetComponent<worlddata>().team38skill = staravgskill;
		}
		
		if (commentroll == 39) {
			worldmaster.GetComponent<worlddata>().team39skill = staravgskill;
		}
		
		if (commentroll == 40) {
			worldmaster.GetComponent<worlddata>().team40skill = staravgskill;
		}
		
		if (commentroll == 41) {
			worldmaster.GetComponent<worlddata>().team41skill = staravgskill;
		}
		
		if (commentroll == 42) {
			worldmaster.GetComponent<worlddata>().team42skill = staravgskill;
		}
		
		if (commentroll == 43) {
			worldmaster.GetComponent<worlddata>().team43skill = staravgskill;
		}
		
		
	}

	/// <summary>
	/// Loads the selected slot's pricing inputs into fields. For a sellplayer outside 1 to 5, only
	/// nationalvalue changes.
	/// </summary>
	private void getmyplayervalues ()
	{
		// Reset because nationalvalue is assigned only when the national count is positive.
		// Without the reset, a previous sale's bonus would carry over to a slot with count 0.
		nationalvalue = 0;

		// Each slot block reads the same set of inputs from its own numbered fields.
		if (sellplayer == 1) {
			specialskill = clubdata.playerspecial1;
			starsalary = clubdata.playercost1;
			playerfame = clubdata.playerfame1;
			// myexpansion1 is read through the worlddata type, not the component on worldmaster
			// that replacestar writes.
			playerscored = worlddata.myexpansion1;
			// The four stats are summed into a float, so the division below is not integer
			// division.
			toon1power = clubdata.playerbody1 + clubdata.playersta1 + clubdata.playerspeed1 + clubdata.playerkick1;
			// Mathf.RoundToInt rounds halves to the even integer. Example: stats 12, 14, 15, 13
			// sum to 54, and 54 / 4 = 13.5 rounds to 14; a sum of 50 gives 12.5, which rounds to
			// 12.
			toon1skill = Mathf.RoundToInt (toon1power / 4);
			staravgskill = toon1skill;
			jerseysold = clubdata.playerjersey1;
			

			// Each national point adds 300000 to the price, so 2 gives 600000. nationalvalue is
			// cleared to 0 above and set here only when the count is positive.
			if (clubdata.playernational1 > 0) { //own country
				nationalvalue = clubdata.playernational1 * 300000;
			}
			
			
		}
		
		// Slot 2 reads its inputs the same way.
		if (sellplayer == 2) {
			specialskill = clubdata.playerspecial2;
			starsalary = clubdata.playercost2;
			playerfame = clubdata.playerfame2;
			playerscored = worlddata.myexpansion2;
			toon2power = clubdata.playerbody2 + clubdata.playersta2 + clubdata.playerspeed2 + clubdata.playerkick2;
			toon2skill = Mathf.RoundToInt (toon2power / 4);
			staravgskill = toon2skill;
			jerseysold = clubdata.playerjersey2;
			

			if (clubdata.playernational2 > 0) { //own country
				nationalvalue = clubdata.playernational2 * 300000;
			}
			
			
		}
		
		// Slot 3 reads its inputs the same way.
		if (sellplayer == 3) {
			specialskill = clubdata.playerspecial3;
			starsalary = clubdata.playercost3;
			playerfame = clubdata.playerfame3;
			playerscored = worlddata.myexpansion3;
			toon3power = clubdata.playerbody3 + clubdata.playersta3 + clubdata.playerspeed3 + clubdata.playerkick3;
			toon3skill = Mathf.RoundToInt (toon3power / 4);
			staravgskill = toon3skill;
			jerseysold = clubdata.playerjersey3;
			

			if (clubdata.playernational3 > 0) { //own country
				nationalvalue = clubdata.playernational3 * 300000;
			}
			
			
		}
		
		// Slot 4 reads its inputs the same way.
		if (sellplayer == 4) {
			specialskill = clubdata.playerspecial4;
			starsalary = clubdata.playercost4;
			playerfame = clubdata.playerfame4;
			playerscored = worlddata.myexpansion4;
			toon4power = clubdata.playerbody4 + clubdata.playersta4 + clubdata.playerspeed4 + clubdata.playerkick4;
			toon4skill = Mathf.RoundToInt (toon4power / 4);
			staravgskill = toon4skill;
			jerseysold = clubdata.playerjersey4;
			

			if (clubdata.playernational4 > 0) { //own country
				nationalvalue = clubdata.playernational4 * 300000;
			}
			
			
		}

		// Slot 5 reads its inputs the same way.
		if (sellplayer == 5) {
			specialskill = clubdata.playerspecial5;
			starsalary = clubdata.playercost5;
			playerfame = clubdata.playerfame5;
			playerscored = worlddata.myexpansion5;
			toon5power = clubdata.playerbody5 + clubdata.playersta5 + clubdata.playerspeed5 + clubdata.playerkick5;
			toon5skill = Mathf.RoundToInt (toon5power / 4);
			staravgskill = toon5skill;
			jerseysold = clubdata.playerjersey5;
			

			if (clubdata.playernational5 > 0) { //own country
				nationalvalue = clubdata.playernational5 * 300000;
			}
			
			
		}


	}

	/// <summary>
	/// Turns the fields from getmyplayervalues into playerprice. A base formula is computed first,
	/// then each tier check whose condition holds overwrites all three terms, so the last matching
	/// tier wins.
	/// </summary>
	private void askplayervalue ()
	{

		// Base tier, used for skill 10 or less. Example: skill 8, salary 1000, fame 20, special 2,
		// days 30 gives 3200 + 1200 + 532 = 4932, plus jersey and national.
		setvalue1 = staravgskill * 400;
		setvalue2 = (starsalary + (playerfame * 10));
		setvalue3 = clubdata.days + specialskill + 500;

		// Skill 11 to 15 tier, where special counts toward setvalue2. Example: skill 12, salary
		// 2000, fame 50, special 3, days 100 gives 5000 + 5350 + 5100 = 15450.
		if (staravgskill > 10) { //skill
			setvalue1 = 5000;
			setvalue2 = (starsalary + (playerfame * 7) + (specialskill * 1000));
			setvalue3 = clubdata.days + 5000;
		}

		// Skill 16 and 17 end on this tier, which adds the club's fans to setvalue3.
		if (staravgskill > 15) { //skill
			setvalue1 = 200000;
			setvalue2 = (starsalary + (playerfame * 10) + (specialskill * 4000));
			setvalue3 = clubdata.fans + clubdata.days + 20000;

		}

		if (staravgskill > 17) { //skill
			setvalue1 = 300000;
			setvalue2 = (starsalary + (playerfame * 200) + (specialskill * 10000));
			setvalue3 = clubdata.fans + clubdata.days + (playerscored * 5000);
			
		}

		// Skill 18 and 19 end on this tier, where playerscored adds 10000 each.
		if (staravgskill >= 18) { //skill
			setvalue1 = 1000000;
			setvalue2 = (starsalary + (playerfame * 300) + (specialskill * 10000));
			setvalue3 = clubdata.fans + clubdata.days + (playerscored * 10000);
			
		}

		// Skill 20 and up ends here. The flat term rises to 3000000, and the other two terms keep
		// the previous tier's formulas.
		if (staravgskill > 19) { //skill
			setvalue1 = 3000000;
			setvalue2 = (starsalary + (playerfame * 300) + (specialskill * 10000));
			setvalue3 = clubdata.fans + clubdata.days + (playerscored * 10000);
			
		}

		
		// Jersey count and national bonus are added outside the tiers, so they apply unchanged at
		// every skill level. Example: the skill 12 case above with 400 jerseys and national count
		// 1 gives 15450 + 400 + 300000 = 315850.
		playerprice = setvalue1 + setvalue2 + setvalue3 + jerseysold + nationalvalue;

	}
}
