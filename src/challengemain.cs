/*
 * Sets up a screen that offers up to three friendly opponents each time the component is enabled.
 * OnEnable resets the exposed opponent ids and tiers and draws an event number into the shared
 * clubmaster.clubeventpop if it is 0. It then calls friendlygamegen, which turns that number into
 * up to three slot indices (lag1..lag3) and resolves each one to a team name, flag number,
 * competition tier and opponent id read from the worlddata component on worldmaster. OnEnable
 * writes the names and flag textures into the three slots, picks one filled slot at random and
 * shows only that slot's menu. fixopponentbug runs last and puts world team 2 into slot 1 when the
 * pick lands on an empty slot or no slot was filled.
 */
using UnityEngine;
using System;

public class challengemain : MonoBehaviour {

	public GameObject worldmaster;
	public UILabel friendlyname1;
	public UILabel friendlyname2;
	public UILabel friendlyname3;
	public UITexture clubflag1;
	public UITexture clubflag2;
	public UITexture clubflag3;
	public GameObject friendlymenu1;
	public GameObject friendlymenu2;
	public GameObject friendlymenu3;
	public int cupretryid;

	/// <summary>
	/// Result pairs for each slot: opponentid/comptier for slot 1, the 2-suffixed pair for slot 2
	/// and the 3-suffixed pair for slot 3. A pair stays 0 when this enable leaves its slot empty.
	/// Slot 1 tiers are 1 or 2, slot 2 tiers are 3 or 4, and slot 3 is always tier 5.
	/// </summary>
	public int opponentid;
	public int comptier;
	public int opponentid2;
	public int comptier2;
	public int opponentid3;
	public int comptier3;

	/// <summary>
	/// Holds the slot (1 to 3) whose menu is shown. A value of 0 means no slot was filled, and
	/// fixopponentbug changes that to 1.
	/// </summary>
	public int pickteam;

	/// <summary>
	/// Holds the slot indices chosen by friendlygamegen from clubeventpop, where 0 marks an empty
	/// slot. For events 1..93, lag1 runs 1..5, lag2 0..22 and lag3 0..15.
	/// </summary>
	int lag1;
	int lag2;
	int lag3;
	/// <summary>
	/// Hold the flag numbers appended to "flags/flag" for Resources.Load, and the display names,
	/// copied from worlddata for each filled slot. They are never cleared between enables, so an
	/// empty slot keeps the values of an earlier run, but its menu stays hidden.
	/// </summary>
	int lagflag1;
	int lagflag2;
	int lagflag3;
	string lagname1;
	string lagname2;
	string lagname3;

	int totalopponents;
	/// <summary>
	/// Runs on every enable and rebuilds the whole offer. The order of steps matters: the labels
	/// and textures read lagname/lagflag, and the slot pick reads lag1..lag3, and friendlygamegen
	/// sets all of these.
	/// </summary>
	void OnEnable () {
		clubdata.practice5 = 1;
		clubdata.signdocument = 0;
		friendlymenu1.SetActive(false);
		friendlymenu2.SetActive(false);
		friendlymenu3.SetActive(false);
		// Zeroes the exposed ids and tiers first, so a slot that this event leaves empty does not
		// keep the opponent from a previous enable.
		cupretryid = 0;
		opponentid = 0;
		comptier = 0;
		opponentid2 = 0;
		comptier2 = 0;
		opponentid3 = 0;
		comptier3 = 0;
		// The event number is drawn only when it is 0, so a nonzero value set earlier is kept and
		// the same opponent set comes back on the next enable until something resets it.
		// Random.Range with int arguments excludes the maximum, which gives 1 to 93, exactly the
		// range that friendlygamegen maps.
		if (clubmaster.clubeventpop == 0) {
			clubmaster.clubeventpop = UnityEngine.Random.Range(1,94);
		}
		friendlygamegen();
		friendlyname1.text = lagname1;
		friendlyname2.text = lagname2;
		friendlyname3.text = lagname3;
		// Resources.Load returns null when no texture exists at the built path, and that leaves
		// the slot's texture empty.
		clubflag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+lagflag1, typeof(Texture)) as Texture;
		clubflag2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+lagflag2, typeof(Texture)) as Texture;
		clubflag3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+lagflag3, typeof(Texture)) as Texture;
		// Picks the slot. Each later check overwrites the earlier one, so the widest filled range
		// decides. For example, with lag1 and lag2 set and lag3 at 0, Range(1,3) gives 1 or 2;
		// with all three set, Range(1,4) gives 1, 2 or 3 with equal chance. If no slot is filled,
		// pickteam stays 0 and no menu opens until fixopponentbug runs.
		pickteam = 0;
		if (lag1 > 0) {
			pickteam = 1;
		}
		if (lag2 > 0) {
			pickteam = UnityEngine.Random.Range(1,3);
		}
		if (lag3 > 0) {
			pickteam = UnityEngine.Random.Range(1,4);
		}
		// Activates only the picked slot's menu; the other two menus were hidden at the top of
		// OnEnable.
		if (pickteam == 1) {
			friendlymenu1.SetActive(true);
		}
		if (pickteam == 2) {
			friendlymenu2.SetActive(true);
		}
		if (pickteam == 3) {
			friendlymenu3.SetActive(true);
		}
		// Must run after the pick, because it reads pickteam and the lag values.
		fixopponentbug();
	}

	/// <summary>
	/// Replaces the offer with world team 2 in slot 1 (tier 1, opponent id 3), the same result that
	/// lag1 = 1 gives. It does this when the picked slot has no opponent or when pickteam is 0. At
	/// most one branch runs per call, because every branch sets pickteam to 1 and no later
	/// condition accepts 1 together with a nonzero lag1. Only slot 1 fields are rewritten, so
	/// opponentid2/3 and comptier2/3 keep what friendlygamegen set.
	/// </summary>
	void fixopponentbug () {
		if (pickteam == 1 && lag1 == 0) {
			lagname1 = worldmaster.GetComponent<worlddata>().team2name;
			lagflag1 = worldmaster.GetComponent<worlddata>().team2flag;
			comptier = 1;
			opponentid = 3;
			// Hides all three menus before showing slot 1, so the menu that the random pick opened
			// is closed.
			friendlymenu1.SetActive(false);
			friendlymenu2.SetActive(false);
			friendlymenu3.SetActive(false);
			friendlyname1.text = lagname1;
			clubflag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+lagflag1, typeof(Texture)) as Texture;
			friendlymenu1.SetActive(true);
			pickteam = 1;
		}
		if (pickteam == 2 && lag2 == 0) {
			lagname1 = worldmaster.GetComponent<worlddata>().team2name;
			lagflag1 = worldmaster.GetComponent<worlddata>().team2flag;
			comptier = 1;
			opponentid = 3;
			friendlymenu1.SetActive(false);
			friendlymenu2.SetActive(false);
			friendlymenu3.SetActive(false);
			friendlyname1.text = lagname1;
			clubflag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+lagflag1, typeof(Texture)) as Texture;
			friendlymenu1.SetActive(true);
			pickteam = 1;
		}
		if (pickteam == 3 && lag3 == 0) {
			lagname1 = worldmaster.GetComponent<worlddata>().team2name;
			lagflag1 = worldmaster.GetComponent<worlddata>().team2flag;
			comptier = 1;
			opponentid = 3;
			friendlymenu1.SetActive(false);
			friendlymenu2.SetActive(false);
			friendlymenu3.SetActive(false);
			friendlyname1.text = lagname1;
			clubflag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+lagflag1, typeof(Texture)) as Texture;
			friendlymenu1.SetActive(true);
			pickteam = 1;
		}
		// pickteam is 0 when no slot was filled. That happens when clubeventpop holds a value
		// outside 1..93, which leaves every lag value at 0.
		if (pickteam == 0) {
			lagname1 = worldmaster.GetComponent<worlddata>().team2name;
			lagflag1 = worldmaster.GetComponent<worlddata>().team2flag;
			comptier = 1;
			opponentid = 3;
			friendlymenu1.SetActive(false);
			friendlymenu2.SetActive(false);
			friendlymenu3.SetActive(false);
			friendlyname1.text = lagname1;
			clubflag1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag"+lagflag1, typeof(Texture)) as Texture;
			friendlymenu1.SetActive(true);
			pickteam = 1;
		}
	}
	/// <summary>
	/// Maps clubmaster.clubeventpop to slot indices, then resolves each index to a team. All three
	/// lag values are reset first, so an event number outside 1..93 leaves every slot empty. Events
	/// 1..10 fill only slot 1, events 11..53 fill slots 1 and 2, and events 54..93 fill all three;
	/// every listed event sets lag1 to a value from 1 to 5.
	/// </summary>
	void friendlygamegen () {
		lag1 = 0;
		lag2 = 0;
		lag3 = 0;
		// The table is a chain of separate ifs on one value, so only the block that matches runs.
		// Several events repeat a combination: 13 and 33 both give lag1 3 and lag2 3, and 18 and
		// 38 both give 3 and 8. When the event is drawn at random, these pairings come up more
		// often.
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
		if (clubmaster.clubeventpop == 11) {
			// From event 11 on, slot 2 is filled too. lag2 takes values 1..22 over these events,
			// and some values repeat, such as 15 for both 25 and 26.
			lag1 = 1;
			lag2 = 1;
		}
		if (clubmaster.clubeventpop == 12) {
			lag1 = 2;
			lag2 = 2;
		}
		if (clubmaster.clubeventpop == 13) {
			lag1 = 3;
			lag2 = 3;
		}
		if (clubmaster.clubeventpop == 14) {
			lag1 = 4;
			lag2 = 4;
		}
		if (clubmaster.clubeventpop == 15) {
			lag1 = 5;
			lag2 = 5;
		}
		if (clubmaster.clubeventpop == 16) {
			lag1 = 1;
			lag2 = 6;
		}
		if (clubmaster.clubeventpop == 17) {
			lag1 = 2;
			lag2 = 7;
		}
		if (clubmaster.clubeventpop == 18) {
			lag1 = 3;
			lag2 = 8;
		}
		if (clubmaster.clubeventpop == 19) {
			lag1 = 4;
			lag2 = 9;
		}
		if (clubmaster.clubeventpop == 20) {
			lag1 = 5;
			lag2 = 10;
		}
		if (clubmaster.clubeventpop == 21) {
			lag1 = 1;
			lag2 = 11;
		}
		if (clubmaster.clubeventpop == 22) {
			lag1 = 2;
			lag2 = 12;
		}
		if (clubmaster.clubeventpop == 23) {
			lag1 = 3;
			lag2 = 13;
		}
		if (clubmaster.clubeventpop == 24) {
			lag1 = 4;
			lag2 = 14;
		}
		if (clubmaster.clubeventpop == 25) {
			lag1 = 5;
			lag2 = 15;
		}
		if (clubmaster.clubeventpop == 26) {
			lag1 = 1;
			lag2 = 15;
		}
		if (clubmaster.clubeventpop == 27) {
			lag1 = 2;
			lag2 = 16;
		}
		if (clubmaster.clubeventpop == 28) {
			lag1 = 3;
			lag2 = 17;
		}
		if (clubmaster.clubeventpop == 29) {
			lag1 = 4;
			lag2 = 18;
		}
		if (clubmaster.clubeventpop == 30) {
			lag1 = 5;
			lag2 = 19;
		}
		if (clubmaster.clubeventpop == 31) {
			lag1 = 5;
			lag2 = 1;
		}
		if (clubmaster.clubeventpop == 32) {
			lag1 = 3;
			lag2 = 2;
		}
		if (clubmaster.clubeventpop == 33) {
			lag1 = 3;
			lag2 = 3;
		}
		if (clubmaster.clubeventpop == 34) {
			lag1 = 2;
			lag2 = 4;
		}
		if (clubmaster.clubeventpop == 35) {
			lag1 = 1;
			lag2 = 5;
		}
		if (clubmaster.clubeventpop == 36) {
			lag1 = 5;
			lag2 = 6;
		}
		if (clubmaster.clubeventpop == 37) {
			lag1 = 4;
			lag2 = 7;
		}
		if (clubmaster.clubeventpop == 38) {
			lag1 = 3;
			lag2 = 8;
		}
		if (clubmaster.clubeventpop == 39) {
			lag1 = 2;
			lag2 = 9;
		}
		if (clubmaster.clubeventpop == 40) {
			lag1 = 1;
			lag2 = 10;
		}
		if (clubmaster.clubeventpop == 41) {
			lag1 = 5;
			lag2 = 11;
		}
		if (clubmaster.clubeventpop == 42) {
			lag1 = 4;
			lag2 = 12;
		}
		if (clubmaster.clubeventpop == 43) {
			lag1 = 3;
			lag2 = 13;
		}
		if (clubmaster.clubeventpop == 44) {
			lag1 = 2;
			lag2 = 14;
		}
		if (clubmaster.clubeventpop == 45) {
			lag1 = 1;
			lag2 = 15;
		}
		if (clubmaster.clubeventpop == 46) {
			lag1 = 5;
			lag2 = 15;
		}
		if (clubmaster.clubeventpop == 47) {
			lag1 = 4;
			lag2 = 16;
		}
		if (clubmaster.clubeventpop == 48) {
			lag1 = 3;
			lag2 = 17;
		}
		if (clubmaster.clubeventpop == 49) {
			lag1 = 2;
			lag2 = 18;
		}
		if (clubmaster.clubeventpop == 50) {
			lag1 = 1;
			lag2 = 19;
		}
		if (clubmaster.clubeventpop == 51) {
			lag1 = 3;
			lag2 = 20;
		}
		if (clubmaster.clubeventpop == 52) {
			lag1 = 2;
			lag2 = 21;
		}
		if (clubmaster.clubeventpop == 53) {
			lag1 = 1;
			lag2 = 22;
		}
		// From event 54 to 93 slot 3 is filled as well, with lag3 taking values between 1 and 15.
		if (clubmaster.clubeventpop == 54) {
			lag1 = 2;
			lag2 = 4;
			lag3 = 1;
		}
		if (clubmaster.clubeventpop == 55) {
			lag1 = 1;
			lag2 = 5;
			lag3 = 2;
		}
		if (clubmaster.clubeventpop == 56) {
			lag1 = 5;
			lag2 = 6;
			lag3 = 3;
		}
		if (clubmaster.clubeventpop == 57) {
			lag1 = 4;
			lag2 = 7;
			lag3 = 1;
		}
		if (clubmaster.clubeventpop == 58) {
			lag1 = 3;
			lag2 = 8;
			lag3 = 5;
		}
		if (clubmaster.clubeventpop == 59) {
			lag1 = 2;
			lag2 = 9;
			lag3 = 6;
		}
		if (clubmaster.clubeventpop == 60) {
			lag1 = 1;
			lag2 = 10;
			lag3 = 7;
		}
		if (clubmaster.clubeventpop == 61) {
			lag1 = 5;
			lag2 = 11;
			lag3 = 8;
		}
		if (clubmaster.clubeventpop == 62) {
			lag1 = 4;
			lag2 = 12;
			lag3 = 9;
		}
		if (clubmaster.clubeventpop == 63) {
			lag1 = 3;
			lag2 = 13;
			lag3 = 10;
		}
		if (clubmaster.clubeventpop == 64) {
			lag1 = 2;
			lag2 = 14;
			lag3 = 12;
		}
		if (clubmaster.clubeventpop == 65) {
			lag1 = 1;
			lag2 = 15;
			lag3 = 11;
		}
		if (clubmaster.clubeventpop == 66) {
			lag1 = 5;
			lag2 = 15;
			lag3 = 13;
		}
		if (clubmaster.clubeventpop == 67) {
			lag1 = 4;
			lag2 = 16;
			lag3 = 14;
		}
		if (clubmaster.clubeventpop == 68) {
			lag1 = 3;
			lag2 = 17;
			lag3 = 15;
		}
		if (clubmaster.clubeventpop == 69) {
			lag1 = 2;
			lag2 = 18;
			lag3 = 15;
		}
		if (clubmaster.clubeventpop == 70) {
			lag1 = 1;
			lag2 = 19;
			lag3 = 1;
		}
		if (clubmaster.clubeventpop == 71) {
			lag1 = 3;
			lag2 = 20;
			lag3 = 2;
		}
		if (clubmaster.clubeventpop == 72) {
			lag1 = 2;
			lag2 = 21;
			lag3 = 3;
		}
		if (clubmaster.clubeventpop == 73) {
			lag1 = 1;
			lag2 = 22;
			lag3 = 2;
		}
		if (clubmaster.clubeventpop == 74) {
			lag1 = 1;
			lag2 = 11;
			lag3 = 3;
		}
		if (clubmaster.clubeventpop == 75) {
			lag1 = 2;
			lag2 = 10;
			lag3 = 6;
		}
		if (clubmaster.clubeventpop == 76) {
			lag1 = 3;
			lag2 = 4;
			lag3 = 7;
		}
		if (clubmaster.clubeventpop == 77) {
			lag1 = 4;
			lag2 = 5;
			lag3 = 8;
		}
		if (clubmaster.clubeventpop == 78) {
			lag1 = 5;
			lag2 = 3;
			lag3 = 9;
		}
		if (clubmaster.clubeventpop == 79) {
			lag1 = 1;
			lag2 = 2;
			lag3 = 10;
		}
		if (clubmaster.clubeventpop == 80) {
			lag1 = 1;
			lag2 = 1;
			lag3 = 11;
		}
		if (clubmaster.clubeventpop == 81) {
			lag1 = 2;
			lag2 = 12;
			lag3 = 1;
		}
		if (clubmaster.clubeventpop == 82) {
			lag1 = 2;
			lag2 = 11;
			lag3 = 2;
		}
		if (clubmaster.clubeventpop == 83) {
			lag1 = 1;
			lag2 = 10;
			lag3 = 3;
		}
		if (clubmaster.clubeventpop == 84) {
			lag1 = 2;
			lag2 = 9;
			lag3 = 5;
		}
		if (clubmaster.clubeventpop == 85) {
			lag1 = 3;
			lag2 = 8;
			lag3 = 2;
		}
		if (clubmaster.clubeventpop == 86) {
			lag1 = 4;
			lag2 = 7;
			lag3 = 6;
		}
		if (clubmaster.clubeventpop == 87) {
			lag1 = 1;
			lag2 = 6;
			lag3 = 7;
		}
		if (clubmaster.clubeventpop == 88) {
			lag1 = 2;
			lag2 = 5;
			lag3 = 8;
		}
		if (clubmaster.clubeventpop == 89) {
			lag1 = 3;
			lag2 = 4;
			lag3 = 9;
		}
		if (clubmaster.clubeventpop == 90) {
			lag1 = 4;
			lag2 = 5;
			lag3 = 5;
		}
		if (clubmaster.clubeventpop == 91) {
			lag1 = 5;
			lag2 = 3;
			lag3 = 2;
		}
		if (clubmaster.clubeventpop == 92) {
			lag1 = 3;
			lag2 = 1;
			lag3 = 3;
		}
		if (clubmaster.clubeventpop == 93) {
			lag1 = 2;
			lag2 = 2;
			lag3 = 4;
		}

		// lag1 1..5 selects world teams 2..6, so the team number is lag1 + 1. Teams 2 and 3 get
		// tier 1 with opponent ids 3 and 4; teams 4 to 6 get tier 2 with ids 2 to 4. For example,
		// event 17 gives lag1 2, so slot 1 shows team3name with tier 1 and id 4.
		if (lag1 == 1) {
			lagname1 = worldmaster.GetComponent<worlddata>().team2name;
			lagflag1 = worldmaster.GetComponent<worlddata>().team2flag;
			comptier = 1;
			opponentid = 3;
		}
		if (lag1 == 2) {
			lagname1 = worldmaster.GetComponent<worlddata>().team3name;
			lagflag1 = worldmaster.GetComponent<worlddata>().team3flag;
			comptier = 1;
			opponentid = 4;
		}
		if (lag1 == 3) {
			lagname1 = worldmaster.GetComponent<worlddata>().team4name;
			lagflag1 = worldmaster.GetComponent<worlddata>().team4flag;
			comptier = 2;
			opponentid = 2;
		}
		if (lag1 == 4) {
			lagname1 = worldmaster.GetComponent<worlddata>().team5name;
			lagflag1 = worldmaster.GetComponent<worlddata>().team5flag;
			comptier = 2;
			opponentid = 3;
		}
		if (lag1 == 5) {
			lagname1 = worldmaster.GetComponent<worlddata>().team6name;
			lagflag1 = worldmaster.GetComponent<worlddata>().team6flag;
			comptier = 2;
			opponentid = 4;
		}
		// lag2 1..22 selects world teams 7..28, so the team number is lag2 + 6. For lag2 1..7 the
		// tier is 3 and the id is lag2 + 1 (2..8); for lag2 8..22 the tier is 4 and the id is lag2
		// - 6 (2..16). For example, event 17 gives lag2 7, so slot 2 shows team13 with tier 3 and
		// id 8.
		if (lag2 == 1) {
			lagname2 = worldmaster.GetComponent<worlddata>().team7name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team7flag;
			comptier2 = 3;
			opponentid2 = 2;
		}
		if (lag2 == 2) {
			lagname2 = worldmaster.GetComponent<worlddata>().team8name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team8flag;
			comptier2 = 3;
			opponentid2 = 3;
		}
		if (lag2 == 3) {
			lagname2 = worldmaster.GetComponent<worlddata>().team9name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team9flag;
			comptier2 = 3;
			opponentid2 = 4;
		}
		if (lag2 == 4) {
			lagname2 = worldmaster.GetComponent<worlddata>().team10name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team10flag;
			comptier2 = 3;
			opponentid2 = 5;
		}
		if (lag2 == 5) {
			lagname2 = worldmaster.GetComponent<worlddata>().team11name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team11flag;
			comptier2 = 3;
			opponentid2 = 6;
		}
		if (lag2 == 6) {
			lagname2 = worldmaster.GetComponent<worlddata>().team12name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team12flag;
			comptier2 = 3;
			opponentid2 = 7;
		}
		if (lag2 == 7) {
			lagname2 = worldmaster.GetComponent<worlddata>().team13name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team13flag;
			comptier2 = 3;
			opponentid2 = 8;
		}
		// The tier changes to 4 here and the opponent id count starts again at 2.
		if (lag2 == 8) {
			lagname2 = worldmaster.GetComponent<worlddata>().team14name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team14flag;
			comptier2 = 4;
			opponentid2 = 2;
		}
		if (lag2 == 9) {
			lagname2 = worldmaster.GetComponent<worlddata>().team15name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team15flag;
			comptier2 = 4;
			opponentid2 = 3;
		}
		if (lag2 == 10) {
			lagname2 = worldmaster.GetComponent<worlddata>().team16name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team16flag;
			comptier2 = 4;
			opponentid2 = 4;
		}
		if (lag2 == 11) {
			lagname2 = worldmaster.GetComponent<worlddata>().team17name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team17flag;
			comptier2 = 4;
			opponentid2 = 5;
		}
		if (lag2 == 12) {
			lagname2 = worldmaster.GetComponent<worlddata>().team18name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team18flag;
			comptier2 = 4;
			opponentid2 = 6;
		}
		if (lag2 == 13) {
			lagname2 = worldmaster.GetComponent<worlddata>().team19name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team19flag;
			comptier2 = 4;
			opponentid2 = 7;
		}
		if (lag2 == 14) {
			lagname2 = worldmaster.GetComponent<worlddata>().team20name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team20flag;
			comptier2 = 4;
			opponentid2 = 8;
		}
		if (lag2 == 15) {
			lagname2 = worldmaster.GetComponent<worlddata>().team21name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team21flag;
			comptier2 = 4;
			opponentid2 = 9;
		}
		if (lag2 == 16) {
			lagname2 = worldmaster.GetComponent<worlddata>().team22name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team22flag;
			comptier2 = 4;
			opponentid2 = 10;
		}
		if (lag2 == 17) {
			lagname2 = worldmaster.GetComponent<worlddata>().team23name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team23flag;
			comptier2 = 4;
			opponentid2 = 11;
		}
		if (lag2 == 18) {
			lagname2 = worldmaster.GetComponent<worlddata>().team24name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team24flag;
			comptier2 = 4;
			opponentid2 = 12;
		}
		if (lag2 == 19) {
			lagname2 = worldmaster.GetComponent<worlddata>().team25name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team25flag;
			comptier2 = 4;
			opponentid2 = 13;
		}
		if (lag2 == 20) {
			lagname2 = worldmaster.GetComponent<worlddata>().team26name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team26flag;
			comptier2 = 4;
			opponentid2 = 14;
		}
		if (lag2 == 21) {
			lagname2 = worldmaster.GetComponent<worlddata>().team27name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team27flag;
			comptier2 = 4;
			opponentid2 = 15;
		}
		if (lag2 == 22) {
			lagname2 = worldmaster.GetComponent<worlddata>().team28name;
			lagflag2 = worldmaster.GetComponent<worlddata>().team28flag;
			comptier2 = 4;
			opponentid2 = 16;
		}
		// lag3 1..15 selects world teams 29..43, so the team number is lag3 + 28. All of them get
		// tier 5 and id lag3 + 1, which runs 2..16. For example, event 60 gives lag3 7, so slot 3
		// shows team35 with tier 5 and id 8.
		if (lag3 == 1) {
			lagname3 = worldmaster.GetComponent<worlddata>().team29name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team29flag;
			comptier3 = 5;
			opponentid3 = 2;
		}
		if (lag3 == 2) {
			lagname3 = worldmaster.GetComponent<worlddata>().team30name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team30flag;
			comptier3 = 5;
			opponentid3 = 3;
		}
		if (lag3 == 3) {
			lagname3 = worldmaster.GetComponent<worlddata>().team31name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team31flag;
			comptier3 = 5;
			opponentid3 = 4;
		}
		if (lag3 == 4) {
			lagname3 = worldmaster.GetComponent<worlddata>().team32name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team32flag;
			comptier3 = 5;
			opponentid3 = 5;
		}
		if (lag3 == 5) {
			lagname3 = worldmaster.GetComponent<worlddata>().team33name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team33flag;
			comptier3 = 5;
			opponentid3 = 6;
		}
		if (lag3 == 6) {
			lagname3 = worldmaster.GetComponent<worlddata>().team34name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team34flag;
			comptier3 = 5;
			opponentid3 = 7;
		}
		if (lag3 == 7) {
			lagname3 = worldmaster.GetComponent<worlddata>().team35name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team35flag;
			comptier3 = 5;
			opponentid3 = 8;
		}
		if (lag3 == 8) {
			lagname3 = worldmaster.GetComponent<worlddata>().team36name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team36flag;
			comptier3 = 5;
			opponentid3 = 9;
		}
		if (lag3 == 9) {
			lagname3 = worldmaster.GetComponent<worlddata>().team37name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team37flag;
			comptier3 = 5;
			opponentid3 = 10;
		}
		if (lag3 == 10) {
			lagname3 = worldmaster.GetComponent<worlddata>().team38name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team38flag;
			comptier3 = 5;
			opponentid3 = 11;
		}
		if (lag3 == 11) {
			lagname3 = worldmaster.GetComponent<worlddata>().team39name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team39flag;
			comptier3 = 5;
			opponentid3 = 12;
		}
		if (lag3 == 12) {
			lagname3 = worldmaster.GetComponent<worlddata>().team40name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team40flag;
			comptier3 = 5;
			opponentid3 = 13;
		}
		if (lag3 == 13) {
			lagname3 = worldmaster.GetComponent<worlddata>().team41name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team41flag;
			comptier3 = 5;
			opponentid3 = 14;
		}
		if (lag3 == 14) {
			lagname3 = worldmaster.GetComponent<worlddata>().team42name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team42flag;
			comptier3 = 5;
			opponentid3 = 15;
		}
		// 15 is the largest lag3 that the event table produces, so every value it can set has a
		// matching block here.
		if (lag3 == 15) {
			lagname3 = worldmaster.GetComponent<worlddata>().team43name;
			lagflag3 = worldmaster.GetComponent<worlddata>().team43flag;
			comptier3 = 5;
			opponentid3 = 16;
		}
	}
}
