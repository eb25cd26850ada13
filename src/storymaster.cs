/*
 * Fills and shows one story popup each time its object is activated, choosing the content from the
 * static clubmaster.popupcategory. OnEnable hides every icon, runs the one builder for that
 * category, which writes storytitle and storytext and may change clubdata, and then raises
 * clubmaster's updatecash flag. A click deactivates the object, and OnDisable applies follow-up
 * unlocks for any category a builder queued before setting the category back to 0. The national
 * team builder ranks eight stars against the club's own priced players. Its helpers pass their
 * working state through private fields, so they only give correct results in the order
 * nationalteams calls them.
 */
using UnityEngine;

/// <summary>
/// Has no per-frame work: everything happens on enable, click and disable. Most private fields are
/// scratch values that stay on the component between openings, so a method that does not assign a
/// field first sees whatever an earlier popup left in it.
/// </summary>
public class storymaster : MonoBehaviour {
	
	/// <summary>
	/// Scene object that carries the clubmaster component. OnEnable fetches that component on every
	/// opening rather than keeping one lookup from an earlier run.
	/// </summary>
	public GameObject clubscript;
	/// <summary>
	/// Assigned only in OnEnable, and used there to raise updatecash after the builder has run.
	/// </summary>
	private clubmaster cashupdate;
	/// <summary>
	/// Object holding worlddata, the source of every teamNname read here. The team numbers used run
	/// from 1 to 43.
	/// </summary>
	public GameObject worldmaster;
	/// <summary>
	/// Object holding starplayersdata. Only nationalteams reads it, for the names and values of
	/// eight stars.
	/// </summary>
	public GameObject playermaster;
	
	/// <summary>
	/// NGUI labels that each builder writes as its last step. A category with no builder leaves
	/// them showing the previous popup's content.
	/// </summary>
	public UILabel storytitle;
	public UILabel storytext;

	/// <summary>
	/// Seven header icons. OnEnable hides all of them, and the branch for the category shows one;
	/// earlygame and the league news builders can also switch an icon on themselves.
	/// </summary>
	public GameObject tutorialico;
	public GameObject mayorico;
	public GameObject billsico;
	public GameObject questico;
	public GameObject arenaico;
	public GameObject tourico;
	public GameObject standardico;
	
	/// <summary>
	/// Working title and text. OnEnable sets them to dot placeholders, and a builder whose cases
	/// all miss still copies those placeholders to the labels.
	/// </summary>
	private string text;
	private string title;
	private string commenttext;
	/// <summary>
	/// Name of the idle player that playeridlewarning places in its message.
	/// </summary>
	private string playertext;
	/// <summary>
	/// Opponent names by bracket number 2 to 16, filled by teamdataconfig. A smaller competition
	/// fills only the low slots, and the higher ones keep what an earlier call put there.
	/// </summary>
	private string lag1name;
	private string lag2name;
	private string lag3name;
	private string lag4name;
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
	/// Venue word put after the opponent's name in the away pregame text, chosen by
	/// loadcurteamarena.
	/// </summary>
	private string arenaextra;
	private string curteamname;
	private string billdays;
	/// <summary>
	/// Sponsor bonus sentence. winfinals and firstplaceleaguenews clear it and fill it only when
	/// clubdata.sponsordeal is 3.
	/// </summary>
	private string sponsorplus;
	/// <summary>
	/// Buying club's name shown by transfermsg.
	/// </summary>
	private string lagname;
	
	/// <summary>
	/// Running sum of this week's charges in weeklycosts, taken from credits in a single deduction
	/// at the end.
	/// </summary>
	private int totalsalary;
	/// <summary>
	/// Shared scratch value: in pregame it holds a random title pick from 1 to 8, and in
	/// transfermsg it holds the buyer's team number.
	/// </summary>
	private int commentroll;
	/// <summary>
	/// Expected spectators for a home match: fans, capped at the seat count.
	/// </summary>
	private int totalspec;
	private int arenaseats;
	private int arenarent;
	private int cpgain; 
	/// <summary>
	/// Idle slot number set by playeridlewarning. It is assigned only when an idle slot is found
	/// and is kept between openings.
	/// </summary>
	private int playerid;
	/// <summary>
	/// Per-slot training values, used only inside playeridlewarning. Each starts at 1 there so that
	/// an empty slot can never count as idle.
	/// </summary>
	private int training1;
	private int training2;
	private int training3;
	private int training4;
	private int training5;
	private int morecp;
	/// <summary>
	/// Opponent bracket number, copied from clubdata.curopponent before the name and venue lookups
	/// run.
	/// </summary>
	private int curbracketnr;
	/// <summary>
	/// Loan charge, including interest, and the principal repaid, both worked out in weeklycosts.
	/// </summary>
	private int loancost;
	private int loanpayment;
	/// <summary>
	/// Copy of clubdata.ligatyp that decides which world teams fill the lag names.
	/// </summary>
	private int curcomptype;
	/// <summary>
	/// Progress score read by boardmeetingdone and questcomplete to award 1 to 3 points.
	/// </summary>
	private int talentvalue;

	/// <summary>
	/// A tenth of the loan, the interest factor and the travel discount multiplier, all used by
	/// weeklycosts.
	/// </summary>
	private float weeklyloan;
	private float interestpay;
	private float travelreduce;

	/// <summary>
	/// Star ranks after fixaplayerrank: first the count of other stars with fewer points, then
	/// pushed apart where two are equal. A higher rank means a stronger star.
	/// </summary>
	private int starplayer1rank;
	private int starplayer2rank;
	private int starplayer3rank;
	private int starplayer4rank;
	private int starplayer5rank;
	private int starplayer6rank;
	private int starplayer7rank;
	private int starplayer8rank;
	
	/// <summary>
	/// Star values compared when ranking. An own player who takes a star's slot writes his price
	/// estimate here, so both kinds of value are ranked on one scale.
	/// </summary>
	private int starplayer1points;
	private int starplayer2points;
	private int starplayer3points;
	private int starplayer4points;
	private int starplayer5points;
	private int starplayer6points;
	private int starplayer7points;
	private int starplayer8points;
	
	/// <summary>
	/// Ranks among ten values. Slots 1 to 5 hold the own players' prices and slots 6 to 10 hold the
	/// points of the five weakest stars.
	/// </summary>
	private int otherplayer1rank;
	private int otherplayer2rank;
	private int otherplayer3rank;
	private int otherplayer4rank;
	private int otherplayer5rank;
	private int otherplayer6rank;
	private int otherplayer7rank;
	private int otherplayer8rank;
	private int otherplayer9rank;
	private int otherplayer10rank;
	
	private int otherplayer1points;
	private int otherplayer2points;
	private int otherplayer3points;
	private int otherplayer4points;
	private int otherplayer5points;
	private int otherplayer6points;
	private int otherplayer7points;
	private int otherplayer8points;
	private int otherplayer9points;
	private int otherplayer10points;

	private int enemystarvalue;
	private int staravgskill;
	private int starsalary;

	/// <summary>
	/// Sum of body, stamina, speed and kick for an own slot. toonNskill holds that sum divided by
	/// four and rounded.
	/// </summary>
	private float toon1power;
	private float toon2power;
	private float toon3power;
	private float toon4power;
	private float toon5power;

	private int toon1skill;
	private int toon2skill;
	private int toon3skill;
	private int toon4skill;
	private int toon5skill;
	
	/// <summary>
	/// Inputs to askplayervalue for the slot being priced, loaded by getmyplayervalues. playerprice
	/// receives the result.
	/// </summary>
	private int specialskill;
	private int jerseysold;
	private int playerprice;
	private int nationalvalue;
	/// <summary>
	/// Own slot 1 to 5 that is being priced. getmyplayervalues loads nothing for any other value,
	/// so the previous inputs would stay.
	/// </summary>
	private int sellplayer;
	/// <summary>
	/// The three parts of the price estimate, which are added to the jersey and national values.
	/// </summary>
	private int setvalue1;
	private int setvalue2;
	private int setvalue3;
	
	/// <summary>
	/// Price estimate for each own slot, 0 when the slot holds no player.
	/// </summary>
	private int playervalue1;
	private int playervalue2;
	private int playervalue3;
	private int playervalue4;
	private int playervalue5;
	
	/// <summary>
	/// Points of the stars ranked 0 to 4, the five weakest. enemyvalue8 is the weakest and
	/// enemyvalue4 the fifth weakest.
	/// </summary>
	private int enemyvalue8;
	private int enemyvalue7;
	private int enemyvalue6;
	private int enemyvalue5;
	private int enemyvalue4;
	
	/// <summary>
	/// Own slot numbers that reached the top five of the ten-value ranking, place1 first. A value
	/// of 0 means no own slot holds that place.
	/// </summary>
	private int place1;
	private int place2;
	private int place3;
	private int place4;
	private int place5;
	
	/// <summary>
	/// Star slot numbers ranked 0 to 4. replaceplayer1 is the weakest star, and the best-placed own
	/// player takes over its slot.
	/// </summary>
	private int replaceplayer1;
	private int replaceplayer2;
	private int replaceplayer3;
	private int replaceplayer4;
	private int replaceplayer5;
	
	/// <summary>
	/// Pair handed to the replaceplayersN methods through these fields instead of parameters.
	/// </summary>
	private int curreplace;
	private int curplace;
	private int playerscored;
	private int playerfame;

	/// <summary>
	/// Set to N when own slot N replaced a star. nationalteams reads it to decide rewards.
	/// </summary>
	private int replaceid1;
	private int replaceid2;
	private int replaceid3;
	private int replaceid4;
	private int replaceid5;
	
	/// <summary>
	/// Star slot from 1 to 8 that own slot N took over, or 0 when it took none.
	/// </summary>
	private int replacespot1;
	private int replacespot2;
	private int replacespot3;
	private int replacespot4;
	private int replacespot5;
	
	/// <summary>
	/// Names of the eight candidates. An own player overwrites the entry he replaces.
	/// </summary>
	private string starplayer1name;
	private string starplayer2name;
	private string starplayer3name;
	private string starplayer4name;
	private string starplayer5name;
	private string starplayer6name;
	private string starplayer7name;
	private string starplayer8name;
	
	/// <summary>
	/// Club of each candidate. It is overwritten with clubdata.clubname when an own player takes
	/// the slot.
	/// </summary>
	private string clubnames1;
	private string clubnames2;
	private string clubnames3;
	private string clubnames4;
	private string clubnames5;
	private string clubnames6;
	private string clubnames7;
	private string clubnames8;
	
	/// <summary>
	/// Clubs of the five picks, in the same order as landslag1 to landslag5.
	/// </summary>
	private string lagklubb1;
	private string lagklubb2;
	private string lagklubb3;
	private string lagklubb4;
	private string lagklubb5;
	
	/// <summary>
	/// Names of the five picks: landslag1 is the rank 7 player and landslag5 the rank 3 player.
	/// </summary>
	private string landslag1;
	private string landslag2;
	private string landslag3;
	private string landslag4;
	private string landslag5;
	
	/// <summary>
	/// Each test below is a separate if on the current category, in rising order. Builders that
	/// change the category (winfinals and earlygame) only set values that no later branch here
	/// tests, and nothing sets 0, so exactly one builder runs per opening.
	/// </summary>
	void OnEnable () {
		tutorialico.SetActive(false);
		mayorico.SetActive(false);
		billsico.SetActive(false);
		questico.SetActive(false);
		arenaico.SetActive(false);
		tourico.SetActive(false);
		standardico.SetActive(false);
		// Placeholders reset on every opening. A builder that finds no matching case shows these.
		title = "...";
		text = "....";
		//weeklycosts
		if(clubmaster.popupcategory == 2) {
			weeklycosts();
			billsico.SetActive(true);
		}
		//pre-game message
		if(clubmaster.popupcategory == 3) {
			pregame();
			tutorialico.SetActive(true);
		}
		//Not enough players
		if(clubmaster.popupcategory == 7) {
			notenoughplayers();
			tutorialico.SetActive(true);
		}
		//Arena unlockd
		if(clubmaster.popupcategory == 8) {
			arenaunlocked();
			arenaico.SetActive(true);
		}
		//Milestone reached
		if(clubmaster.popupcategory == 9) {
			milestonepop();
			standardico.SetActive(true);
		}
		//Quest completed
		if(clubmaster.popupcategory == 10) {
			questcomplete();
			questico.SetActive(true);
		}
		//Player idle warning
		if(clubmaster.popupcategory == 11) {
			// Category 11 switches no icon on, so the header stays without one.
			playeridlewarning();
		}
		//Advance from Group stage
		if(clubmaster.popupcategory == 12) {
			advancefromgroup();
			tourico.SetActive(true);
		}
		//Eliminated from Group stage
		if(clubmaster.popupcategory == 13) {
			outfromgroup();
			tourico.SetActive(true);
		}
		//Eliminated from Annual Cup
		if(clubmaster.popupcategory == 14) {
			eliminatedplayoff();
			tourico.SetActive(true);
		}
		//Advance to Semi Final
		if(clubmaster.popupcategory == 15) {
			advancesemi();
			tourico.SetActive(true);
		}
		//Advance to Final
		if(clubmaster.popupcategory == 16) {
			advancefinals();
			tourico.SetActive(true);
		}
		//Winning Final
		if(clubmaster.popupcategory == 17) {
			winfinals();
			tourico.SetActive(true);
		}
		//Lose Final
		if(clubmaster.popupcategory == 18) {
			losefinals();
			tourico.SetActive(true);
		}
		//Sponsor sign
		if(clubmaster.popupcategory == 19) {
			sponsorsigned();
			billsico.SetActive(true);
		}
		//Cup1 Unlocked
		if(clubmaster.popupcategory == 20) {
			cup1unlocked();
			tourico.SetActive(true);
		}
		//Friendly Arranged
		if(clubmaster.popupcategory == 21) {
			friendlyarrange1();
			tourico.SetActive(true);
		}
		//Meeting with Journalists Done
		if(clubmaster.popupcategory == 22) {
			pressmeetingdone();
			tourico.SetActive(true);
		}
		//Board Meeting Done
		if(clubmaster.popupcategory == 23) {
			boardmeetingdone();
			standardico.SetActive(true);
		}
		//Factory Order
		if(clubmaster.popupcategory == 24) {
			factoryorder();
			standardico.SetActive(true);
		}
		//Factory Delivery
		if(clubmaster.popupcategory == 25) {
			factorydelivery();
			standardico.SetActive(true);
		}
		//Board Meeting Operations
		if(clubmaster.popupcategory == 26) {
			boardmeetingops();
			standardico.SetActive(true);
		}
		//Teaching Perk Lessons
		if(clubmaster.popupcategory == 27) {
			unlockperks();
			tutorialico.SetActive(true);
		}
		//Match Analytics Operations
		if(clubmaster.popupcategory == 28) {
			matchanalyticsops();
			standardico.SetActive(true);
		}
		//Match Analytics Done
		if(clubmaster.popupcategory == 29) {
			matchanalyticsdone();
			standardico.SetActive(true);
		}
		//Transfer List Operations
		if(clubmaster.popupcategory == 30) {
			transfersellops();
			standardico.SetActive(true);
		}
		//Player was sold
		if(clubmaster.popupcategory == 31) {
			transfermsg();
			standardico.SetActive(true);
		}
		//New season has started
		if(clubmaster.popupcategory == 66) {
			seasonresetnews();
			tourico.SetActive(true);
		}
		//1st place League
		if(clubmaster.popupcategory == 81) {
			firstplaceleaguenews();
			tourico.SetActive(true);
		}
		//2nd place League
		if(clubmaster.popupcategory == 82) {
			secondplaceleaguenews();
			tourico.SetActive(true);
		}
		//3rd place League
		if(clubmaster.popupcategory == 83) {
			thirdplaceleaguenews();
			tourico.SetActive(true);
		}
		//End of the League
		if(clubmaster.popupcategory == 84) {
			loseleaguenews();
			tourico.SetActive(true);
		}
		//You're on the national teams
		if(clubmaster.popupcategory == 97) {
			nationalteams();
			tourico.SetActive(true);
		}
		//Bank debt message
		if(clubmaster.popupcategory == 99) {
			debtmessage();
			billsico.SetActive(true);
		}
		//Chapter News
		if(clubmaster.popupcategory == 0 && clubdata.chapter < 40) {
			earlygame();
		}
		// Runs after the builder, so changes such as the bill that weeklycosts takes off credits
		// are already in clubdata when updatecash is raised.
		cashupdate = clubscript.GetComponent<clubmaster>();
		cashupdate.updatecash = true;
	}

	/// <summary>
	/// NGUI sends OnClick when the popup is clicked, which closes it.
	/// </summary>
	void OnClick () {
		// Deactivating the object fires OnDisable, which applies queued unlocks and resets the
		// category.
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Closing sets the category back to 0, the chapter news, so a popup opened without a category
	/// shows the next chapter. A closed quest (10) asks clubmaster to open that news at once
	/// (messagetrigger 4). A category the popup queued is handled first: 51, 54 and 61 open cups 1,
	/// 3 and 4 (cupunlock1 1, 4, 6), 53 and 56 give four and five a side (rostersize 1, 2).
	/// </summary>
	void OnDisable () {
		// Example: winning a ligatyp 2 final stores 53 during OnEnable, and closing the popup then
		// sets rostersize 1 before the reset below.
		if (clubmaster.popupcategory == 10) {
			clubmaster.messagetrigger = 4;
		}
		if (clubmaster.popupcategory == 51) {
			clubdata.cupunlock1 = 1;
		}
		if (clubmaster.popupcategory == 54) {
			clubdata.cupunlock1 = 4;
		}
		if (clubmaster.popupcategory == 61) {
			clubdata.cupunlock1 = 6;
		}
		if (clubmaster.popupcategory == 53) {
			clubdata.rostersize = 1;
		}
		if (clubmaster.popupcategory == 56) {
			clubdata.rostersize = 2;
		}
		clubmaster.popupcategory = 0;
	}

	/// <summary>
	/// Names a player who has neither training nor rest assigned. A slot counts as idle when it
	/// holds a player (playertoon &gt; 0) and its playertrain and playerrest values are 0.
	/// </summary>
	void playeridlewarning () {
		// Starting every value at 1 keeps empty slots out of the idle test.
		training1 = 1;
		training2 = 1;
		training3 = 1;
		training4 = 1;
		training5 = 1;
		// A later slot overwrites playerid, so with slots 2 and 4 both idle the warning names slot
		// 4.
		if (clubdata.playertoon1 > 0) {training1 = clubdata.playertrain1; if (training1 == 0 && clubdata.playerrest1 == 0) {playerid = 1;} }
		if (clubdata.playertoon2 > 0) {training2 = clubdata.playertrain2; if (training2 == 0 && clubdata.playerrest2 == 0) {playerid = 2;} }
		if (clubdata.playertoon3 > 0) {training3 = clubdata.playertrain3; if (training3 == 0 && clubdata.playerrest3 == 0) {playerid = 3;} }
		if (clubdata.playertoon4 > 0) {training4 = clubdata.playertrain4; if (training4 == 0 && clubdata.playerrest4 == 0) {playerid = 4;} }
		if (clubdata.playertoon5 > 0) {training5 = clubdata.playertrain5; if (training5 == 0 && clubdata.playerrest5 == 0) {playerid = 5;} }
		if (playerid == 1) {
			playertext = clubdata.playername1;
		}
		if (playerid == 2) {
			playertext = clubdata.playername2;
		}
		if (playerid == 3) {
			playertext = clubdata.playername3;
		}
		if (playerid == 4) {
			playertext = clubdata.playername4;
		}
		if (playerid == 5) {
			playertext = clubdata.playername5;
		}
		title = "没有安排球员！";
		text = "你没有安排"+playertext+ "参加训练或休息。\n\n点击菜单中的练习按钮，分配球员进行训练。";
	storytitle.text = title;
	storytext.text = text;
	}

	/// <summary>
	/// Text only; no club state changes.
	/// </summary>
	void arenaunlocked () {
		title = "赛场已解锁！";
		text = "恭喜！你现在可以在游戏菜单中查看赛场选项了。你可以在这里扩充席位或升级赛场。";
	storytitle.text = title;
	storytext.text = text;
	}

	/// <summary>
	/// rostersize 0, 1 and 2 each choose a message. Any other value leaves the dot placeholder text
	/// set in OnEnable.
	/// </summary>
	void notenoughplayers () {
		title = "球员不足！";
		if (clubdata.rostersize == 2) {
		text = "比赛取消。你的名册上必须至少拥有5名球员。比赛已延期至下周的同一时间。";
		}	else if (clubdata.rostersize == 1) {
		text = "比赛取消。你的名册上必须至少拥有4名球员。比赛已延期至下周的同一时间。";
		}	else if (clubdata.rostersize == 0) {
		text = "比赛取消。你的名册上必须至少拥有3名球员。比赛已延期至下周的同一时间。";
		}
	storytitle.text = title;
	storytext.text = text;
	}

	/// <summary>
	/// Charges the week's bill: salaries of all five slots, arena rent, discounted travel, and a
	/// loan instalment with interest. Everything is taken from credits in one deduction and
	/// recorded for the log.
	/// </summary>
	void weeklycosts () {
		// Clears document 12, the bill itself, before the bill is shown.
		clubdata.signdocument = 0;

		// All five cost fields are added without checking playertoon, so an empty slot adds
		// whatever cost value it still holds.
		totalsalary = clubdata.playercost1 + clubdata.playercost2 + clubdata.playercost3 + clubdata.playercost4 + clubdata.playercost5;
		// Rent applies only once upgrade7 is above 0: 15 plus 5 per seat, so 40 seats cost 15 +
		// 200 = 215. arenadeal 1 makes it 0.
		if (clubdata.upgrade7 > 0) {
			arenarent = 15 + clubdata.arenaseats * 5;
			if (clubdata.arenadeal == 1) {arenarent = 0;}
			totalsalary = totalsalary + arenarent;
		}
		// Travel set by pregame is scaled by clubshop2 level 0 to 5 to 100, 90, 80, 70, 50 or 20
		// percent; 600 at level 2 becomes 480. A level outside 0 to 5 reuses the last multiplier.
		// The cost is cleared after charging, so each trip is billed once.
		if (clubdata.travelcost > 0) {
			if (clubdata.clubshop2 == 0) {travelreduce = 1f;}
			if (clubdata.clubshop2 == 1) {travelreduce = 0.9f;}
			if (clubdata.clubshop2 == 2) {travelreduce = 0.8f;}
			if (clubdata.clubshop2 == 3) {travelreduce = 0.7f;}
			if (clubdata.clubshop2 == 4) {travelreduce = 0.5f;}
			if (clubdata.clubshop2 == 5) {travelreduce = 0.2f;}
			clubdata.travelcost = Mathf.RoundToInt(clubdata.travelcost * travelreduce);
			totalsalary = totalsalary + clubdata.travelcost;
			clubdata.travelcost = 0;
		}
		// A tenth of the loan is repaid each week. With loans at 1000, weeklyloan is 100, loans
		// drops to 900, and the bill gains 1.2 x 100 = 120, the principal plus 20 interest.
		if (clubdata.loans > 0) {
			interestpay = 1.2f;
			weeklyloan = clubdata.loans / 10;
			loanpayment = Mathf.RoundToInt(weeklyloan);
			clubdata.loans -= loanpayment;
			loancost = Mathf.RoundToInt(interestpay * weeklyloan);
			totalsalary = totalsalary + loancost;
		}
		// Taken off with no balance check, so credits can go below zero.
		clubdata.credits -= totalsalary;
		// Passes the total as text to log slot 2 with entry code 7.
		clubdata.filltext2 = "" + totalsalary;
		clubdata.activelog2 = 7;
		title = "你已支付账单！";
		text = "非常好！\n\n你已支付了每周账单: $"+totalsalary+"。\n\n可在 > 经济状况 中查看后续财政状况";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Copies the opponents of competition type 1 to 5 from worlddata into lag2name onward. Types 1
	/// and 2 fill slots 2 to 4 from teams 1 to 3 and 4 to 6, type 3 fills slots 2 to 8 from teams 7
	/// to 13, and types 4 and 5 fill slots 2 to 16 from teams 14 to 28 and 29 to 43. Any other
	/// ligatyp changes nothing.
	/// </summary>
	void teamdataconfig () {
		curcomptype = clubdata.ligatyp;
		if (curcomptype == 1) {
		lag2name = worldmaster.GetComponent<worlddata> ().team1name;
		lag3name = worldmaster.GetComponent<worlddata> ().team2name;
		lag4name = worldmaster.GetComponent<worlddata> ().team3name;
		}
		if (curcomptype == 2) {
		lag2name = worldmaster.GetComponent<worlddata> ().team4name;
		lag3name = worldmaster.GetComponent<worlddata> ().team5name;
		lag4name = worldmaster.GetComponent<worlddata> ().team6name;
		}
		if (curcomptype == 3) {
		lag2name = worldmaster.GetComponent<worlddata> ().team7name;
		lag3name = worldmaster.GetComponent<worlddata> ().team8name;
		lag4name = worldmaster.GetComponent<worlddata> ().team9name;
		lag5name = worldmaster.GetComponent<worlddata> ().team10name;
		lag6name = worldmaster.GetComponent<worlddata> ().team11name;
		lag7name = worldmaster.GetComponent<worlddata> ().team12name;
		lag8name = worldmaster.GetComponent<worlddata> ().team13name;
		}
		if (curcomptype == 4) {
		lag2name = worldmaster.GetComponent<worlddata> ().team14name;
		lag3name = worldmaster.GetComponent<worlddata> ().team15name;
		lag4name = worldmaster.GetComponent<worlddata> ().team16name;
		lag5name = worldmaster.GetComponent<worlddata> ().team17name;
		lag6name = worldmaster.GetComponent<worlddata> ().team18name;
		lag7name = worldmaster.GetComponent<worlddata> ().team19name;
		lag8name = worldmaster.GetComponent<worlddata> ().team20name;
		lag9name = worldmaster.GetComponent<worlddata> ().team21name;
		lag10name = worldmaster.GetComponent<worlddata> ().team22name;
		lag11name = worldmaster.GetComponent<worlddata> ().team23name;
		lag12name = worldmaster.GetComponent<worlddata> ().team24name;
		lag13name = worldmaster.GetComponent<worlddata> ().team25name;
		lag14name = worldmaster.GetComponent<worlddata> ().team26name;
		lag15name = worldmaster.GetComponent<worlddata> ().team27name;
		lag16name = worldmaster.GetComponent<worlddata> ().team28name;
		}
		if (curcomptype == 5) {
		lag2name = worldmaster.GetComponent<worlddata> ().team29name;
		lag3name = worldmaster.GetComponent<worlddata> ().team30name;
		lag4name = worldmaster.GetComponent<worlddata> ().team31name;
		lag5name = worldmaster.GetComponent<worlddata> ().team32name;
		lag6name = worldmaster.GetComponent<worlddata> ().team33name;
		lag7name = worldmaster.GetComponent<worlddata> ().team34name;
		lag8name = worldmaster.GetComponent<worlddata> ().team35name;
		lag9name = worldmaster.GetComponent<worlddata> ().team36name;
		lag10name = worldmaster.GetComponent<worlddata> ().team37name;
		lag11name = worldmaster.GetComponent<worlddata> ().team38name;
		lag12name = worldmaster.GetComponent<worlddata> ().team39name;
		lag13name = worldmaster.GetComponent<worlddata> ().team40name;
		lag14name = worldmaster.GetComponent<worlddata> ().team41name;
		lag15name = worldmaster.GetComponent<worlddata> ().team42name;
		lag16name = worldmaster.GetComponent<worlddata> ().team43name;
		}
	}

	/// <summary>
	/// Picks the venue word for bracket numbers 2 to 16. Number 1, or any value outside that range,
	/// leaves the word from an earlier call.
	/// </summary>
	void loadcurteamarena () {
		if (curbracketnr == 2) {arenaextra = "Arena";}
		if (curbracketnr == 3) {arenaextra = "Park";}
		if (curbracketnr == 4) {arenaextra = "Arena";}
		if (curbracketnr == 5) {arenaextra = "Stadium";}
		if (curbracketnr == 6) {arenaextra = "Stadium";}
		if (curbracketnr == 7) {arenaextra = "Center";}
		if (curbracketnr == 8) {arenaextra = "Park";}
		if (curbracketnr == 9) {arenaextra = "Arena";}
		if (curbracketnr == 10) {arenaextra = "Stadium";}
		if (curbracketnr == 11) {arenaextra = "Park";}
		if (curbracketnr == 12) {arenaextra = "Center";}
		if (curbracketnr == 13) {arenaextra = "Park";}
		if (curbracketnr == 14) {arenaextra = "Arena";}
		if (curbracketnr == 15) {arenaextra = "Stadium";}
		if (curbracketnr == 16) {arenaextra = "Arena";}
	}

	/// <summary>
	/// Maps bracket number N to lagNname, so curbracketnr 5 selects lag5name. This must run after
	/// teamdataconfig has filled the names.
	/// </summary>
	void loadcurteamname () {
		if (curbracketnr == 2) {curteamname = lag2name;}
		if (curbracketnr == 3) {curteamname = lag3name;}
		if (curbracketnr == 4) {curteamname = lag4name;}
		if (curbracketnr == 5) {curteamname = lag5name;}
		if (curbracketnr == 6) {curteamname = lag6name;}
		if (curbracketnr == 7) {curteamname = lag7name;}
		if (curbracketnr == 8) {curteamname = lag8name;}
		if (curbracketnr == 9) {curteamname = lag9name;}
		if (curbracketnr == 10) {curteamname = lag10name;}
		if (curbracketnr == 11) {curteamname = lag11name;}
		if (curbracketnr == 12) {curteamname = lag12name;}
		if (curbracketnr == 13) {curteamname = lag13name;}
		if (curbracketnr == 14) {curteamname = lag14name;}
		if (curbracketnr == 15) {curteamname = lag15name;}
		if (curbracketnr == 16) {curteamname = lag16name;}
	}
	
	/// <summary>
	/// Builds the day-before-match message. For away games it also sets the travel cost that the
	/// next weeklycosts bills and then clears.
	/// </summary>
	void pregame () {
		// compstatus 0 is a friendly, and homearena 0 means the match is away.
		if (clubdata.compstatus == 0) {
			title = "明天就是比赛日了！";
			if (clubdata.homearena == 0) {
				text = "友情提示，明天在达菲尔德公园举行友谊赛。球员们今晚将乘大巴出发，并在酒店过夜。\n\n可在 > 经济状况 中查看本次赛事的旅行总费用";
				// Unity's integer Random.Range excludes its maximum, so this cost is 100 to 249.
				clubdata.travelcost = Random.Range (100, 250);
			}
		}
		if (clubdata.compstatus > 0) {
			// teamdataconfig must run before loadcurteamname, which reads the names it fills;
			// curopponent supplies the bracket number between the two calls.
			teamdataconfig ();
			curbracketnr = clubdata.curopponent;
			loadcurteamname ();
			loadcurteamarena ();
			if (clubdata.homearena == 0) {
				title = "明天就是比赛日了！";
				text = "友情提示，明晚举行的锦标赛，赛场位于"+curteamname+" "+arenaextra+"。球员们今晚出发，并在酒店过夜。\n\n可在 > 经济状况 中查看本次赛事的旅行总费用";
				// Travel for an away competition match: 450 to 749.
				clubdata.travelcost = Random.Range (450, 750);
			}
		}
		// Home games set no travel cost. Spectators are fans capped by seats, so 800 fans and 500
		// seats give 500.
		if (clubdata.homearena == 1) {
		arenaseats = clubdata.arenaseats;
		totalspec = clubdata.fans;
		if (clubdata.fans >= arenaseats) {totalspec = arenaseats;}
			// A value from 1 to 8 picks one of eight titles at random; the body text is the same
			// for all of them.
			commentroll = Random.Range(1, 9);
			if (commentroll == 1) {title = "明天就是比赛日了！";}
			if (commentroll == 2) {title = ""+clubdata.arenaname+"现在已开启！";}
			if (commentroll == 3) {title = ""+totalspec+"张门票已售出！";}
			if (commentroll == 4) {title = ""+totalspec+"名观众已做好准备！";}
			if (commentroll == 5) {title = "一定要做好充分准备！";}
			if (commentroll == 6) {title = "明天在主场举办比赛！";}
			if (commentroll == 7) {title = "球迷已做好准备…";}
			if (commentroll == 8) {title = "明天是个大日子…";}
			text = "友情提示，明天举行赛事，赛场位于"+clubdata.arenaname+"。据说会有" +totalspec+ "名观众将出席。\n\n可在 > 经济状况 中查看本次赛事售出门票总数。";
		}
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Text only. The fan threshold comes from clubmaster.tempstring1, which must be set before
	/// opening.
	/// </summary>
	void milestonepop () {
		title = "巨大成功！！";
		text = "哇！你的俱乐部现在拥有超过"+clubmaster.tempstring1+"人的球迷了。这是一个重要的里程碑。你的球队的人气越来越旺了，门票销售也会增加的！\n\n你一定要保证给所有的支持者留足够的座位。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Puts clubmaster.tempstring1 in as the group finishing place. No club state changes.
	/// </summary>
	void advancefromgroup () {
		title = "获得决赛参赛资格！";
		text = "干得漂亮！你的球队已完成"+clubmaster.tempstring1+"于小组赛阶段，已经晋级到杯赛的决赛了。所有小组优胜者将获得奖励，即可以在他们的主场举办下一轮赛事。\n\n点击比赛查看锦标赛决赛树状图，以及下一个对手的相关信息。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Same form as the advance message: tempstring1 is the finishing place, and nothing else
	/// changes.
	/// </summary>
	void outfromgroup () {
		title = "已被淘汰出局！";
		text = "你的球队完成了A组的"+clubmaster.tempstring1+"，没有获得晋级决赛的资格。祝你下次好运。\n\n点击比赛，查看是哪些球队进入了决赛。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// tempstring1 names the competition the team left. The text changes no state.
	/// </summary>
	void eliminatedplayoff () {
		title = "已被淘汰出局！";
		text = "你的球队已从"+clubmaster.tempstring1+"比赛中被淘汰。\n祝你下次好运！\n\n记得要做好参加所有比赛的准备。在锦标赛菜单中，你可以点击你的对手来查看他们的组合和战术。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// tempstring1 names the competition. Text only.
	/// </summary>
	void advancesemi () {
		title = "获得晋级半决赛资格！";
		text = "恭喜你！你的球队已获得晋级"+clubmaster.tempstring1+"的半决赛资格。真是太惊人了！\n\n下一轮你将在自己的主场进行比赛。你可以在锦标赛菜单中点击你的对手来查看他们的组合和战术。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// tempstring1 names the competition. Text only.
	/// </summary>
	void advancefinals () {
		title = "获得晋级决赛资格！";
		text = "干得漂亮！你的球队已获得晋级"+clubmaster.tempstring1+"的决赛资格。\n球迷们都在街上欢呼雀跃。\n\n决赛将在下一轮在你的主场举行。你可以在锦标赛菜单中点击你的对手来查看他们的组合和战术。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// The prize text uses tempstring2, and the sponsor line appears only with sponsordeal 3. Each
	/// ligatyp queues its next unlock by overwriting popupcategory, for OnDisable to apply on
	/// close. A ligatyp outside 1 to 5 leaves the placeholder text.
	/// </summary>
	void winfinals () {
		sponsorplus = "";
		if (clubdata.sponsordeal == 3) {
			sponsorplus = "赢得锦标赛可获得赞助商的赞助奖励 ( $"+clubdata.sponsorcash+" )";
		}
		// Category 52 has no branch in OnDisable, so closing only resets it.
		if (clubdata.ligatyp == 1) {
			clubmaster.popupcategory = 52;
			title = "竞标赛冠军！";
			text = "球迷们都在庆祝！你的球队赢得了决赛，并且是"+clubmaster.tempstring1+"的锦标赛冠军。\n\n这对俱乐部来说是一个伟大的里程碑。奖金" +clubmaster.tempstring2+ " "+sponsorplus+"已经转到你的账户上了。而且你现在有资格参加下一场比赛。你的一些球员可能会要求和你签订新的合约作为奖励。";
		}
		if (clubdata.ligatyp == 2) {
			unlockroster4();
			title = "竞标赛冠军！";
			text = "你们队赢得了决赛，是"+clubmaster.tempstring1+"的锦标赛冠军。\n这会给俱乐部带来许多新球迷。\n\n奖金" +clubmaster.tempstring2+ " "+sponsorplus+"已经转到你的账户上了。\n而且你现在有资格参加下一场比赛。你的一些球员可能会要求签订新的合约作为奖励。";
		}
		if (clubdata.ligatyp == 3) {
			unlockcup4();
			title = "竞标赛冠军！";
			text = "你们队赢得了决赛，是"+clubmaster.tempstring1+"的锦标赛冠军。\n这会给俱乐部带来许多新球迷。\n\n奖金" +clubmaster.tempstring2+ " "+sponsorplus+"已经转到你的账户上了。\n而且你现在有资格参加下一场比赛。你的一些球员可能会要求签订新的合约作为奖励。";
		}
		if (clubdata.ligatyp == 4) {
			unlockroster5();
			title = "竞标赛冠军！";
			text = "你的球队赢得了决赛，并获得了冠军"+clubmaster.tempstring1+"的锦标赛冠军。\n这会给俱乐部带来许多新球迷。\n\n奖金" +clubmaster.tempstring2+ " "+sponsorplus+"已经转到你的账户上了。\n而且你现在有资格参加下一场比赛。你的一些球员可能会要求签订新的合约作为奖励。";
		}
		// The world title adds a championship, which later lifts talentvalue to 3 in the point
		// awards. No category is queued.
		if (clubdata.ligatyp == 5) {
			clubdata.championship++;
			title = "世界冠军！";
			text = "史诗。神话。传奇。你的俱乐部现在拥有的是世界上最好的足球队。你所有的球员现在都出名了。\n\n奖金" +clubmaster.tempstring2+ " "+sponsorplus+"已经转到你的账户上了。\n镇长正在市政厅举行庆祝活动。是时候通宵庆祝了……";
		}
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Called from earlygame at chapter 8. OnDisable turns 54 into cupunlock1 4.
	/// </summary>
	void unlockcup3 () {
		clubmaster.popupcategory = 54;
	}

	/// <summary>
	/// Queued by a ligatyp 3 final win; it becomes cupunlock1 6 on close.
	/// </summary>
	void unlockcup4 () {
		clubmaster.popupcategory = 61;
	}

	/// <summary>
	/// Queued by a ligatyp 2 final win; it becomes rostersize 1 on close.
	/// </summary>
	void unlockroster4 () {
		clubmaster.popupcategory = 53;
	}

	/// <summary>
	/// Queued by a ligatyp 4 final win; it becomes rostersize 2 on close.
	/// </summary>
	void unlockroster5 () {
		clubmaster.popupcategory = 56;
	}

	/// <summary>
	/// Text only; tempstring1 names the competition.
	/// </summary>
	void losefinals () {
		title = "决赛第2名！";
		text = "球迷们都抱头痛哭。你的球队输掉了决赛，在"+clubmaster.tempstring1+"的锦标赛中排名第2。\n\n你在比赛中表现得很好。祝你下次好运！";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Shows tourico itself as well as through OnEnable. No prize or state change is made here.
	/// </summary>
	void loseleaguenews () {
		tourico.SetActive(true);
		title = "斯托姆福尔摩联赛赛季结束了！";
		text = "你的球队在联赛中的排名没有进入前三，也没有进入世界杯决赛。祝你下个赛季好运。\n\n来自基南图的银溪队在决赛中击败了多斯顿足球俱乐部，再次获得世界冠军。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// The prize amount is only shown, taken from tempstring2. This method changes no credits, and
	/// the sponsor line follows the same sponsordeal 3 rule as winfinals.
	/// </summary>
	void firstplaceleaguenews () {
		sponsorplus = "";
		if (clubdata.sponsordeal == 3) {
			sponsorplus = "赢得锦标赛可获得赞助商的赞助奖励 ( $"+clubdata.sponsorcash+" )";
		}
		tourico.SetActive(true);
		title = "斯托姆福尔摩联赛冠军！";
		text = "太棒了，你的球队已挺进世界杯决赛。赢得联赛的奖金" +clubmaster.tempstring2+ " "+sponsorplus+"已经转到你的账户上了。\n\n祝你在世界杯决赛中好运！";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Shows the runner-up prize from tempstring2 without a sponsor line.
	/// </summary>
	void secondplaceleaguenews () {
		tourico.SetActive(true);
		title = "斯托姆福尔摩联赛亚军！";
		text = "很出色，你的球队已挺进世界杯决赛。联赛亚军的奖金" +clubmaster.tempstring2+ "已经转到你的账户上了。\n\n祝你在世界杯决赛中好运！";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Shows the third-place prize from tempstring2 followed by sponsorplus.
	/// </summary>
	void thirdplaceleaguenews () {
		tourico.SetActive(true);
		title = "斯托姆福尔摩联赛季军！";
		text = "很好，你的球队已挺进世界杯决赛。联赛季军的奖金" +clubmaster.tempstring2+ " "+sponsorplus+"已经转到你的账户上了。\n\n祝你在世界杯决赛中好运！";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// tempstring1 names the sponsor. Text only.
	/// </summary>
	void sponsorsigned () {
		title = "赞助协议已接受！";
		text = "好消息！你的俱乐部已经和一个"+clubmaster.tempstring1+"签订了赞助协议。这是一个重要的里程碑，有助于俱乐部获得资金奖励。\n\n该协议在未来4周内有效。点击 菜单 > 经济状况 可了解更多有关该赞助协议的信息。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Besides the text, ends the current club operation by zeroing curoperation and operationdays,
	/// as each finished-operation builder does.
	/// </summary>
	void cup1unlocked () {
		title = "俱乐部注册手续完成！";
		text = "你的俱乐部现在已经注册并获得参加第一次本地杯比赛的资格了。\n\n现在，挑战世界上其他足球俱乐部的旅程开始了。要参加更高水平的比赛，你的球队必须首先在小比赛中证明自己。\n\n如果你能赢得地方杯，就能晋级地区杯。";
		storytitle.text = title;
		storytext.text = text;
		clubdata.curoperation = 0;
		clubdata.operationdays = 0;
	}

	/// <summary>
	/// Text only; no match is scheduled here.
	/// </summary>
	void friendlyarrange1 () {
		title = "友谊赛已安排！";
		text = "达菲尔德经理已经接受了你的挑战，将在你的主场进行一场友谊赛。\n\n现在是时候试试你的战术了，督促你的球员为未来的比赛做好充分准备。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Ends the operation. The fan boost described in the text is not applied in this method.
	/// </summary>
	void pressmeetingdone () {
		title = "媒体会议完成！";
		text = "体育杂志同意采访这支球队，并在明天发表一篇文章。\n\n2天内获得新球迷的几率+200%。";
		storytitle.text = title;
		storytext.text = text;
		clubdata.curoperation = 0;
		clubdata.operationdays = 0;
	}

	/// <summary>
	/// Text only. Quantity and cost come from tempstring1 and tempstring2, and nothing is deducted
	/// here.
	/// </summary>
	void factoryorder () {
		title = "订单已送至工厂…";
		text = "工厂已开始生产"+clubmaster.tempstring1+"件产品。产品成本$"+clubmaster.tempstring2+"资金已从你的账户中扣除。货物很快就会送达你的俱乐部商店仓库。\n\n在菜单 > 俱乐部目标 > 俱乐部运营中可跟踪查看送货进度";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Adds the order to stock, then caps stock by clubshop1 level: 1 gives 100, 2 gives 500, 3
	/// gives 1000, 4 gives 5000 and 5 gives 10000. With 80 in stock, 50 delivered and level 1,
	/// stock ends at 100 and the extra 30 are dropped. A level of 0 or above 5 has no cap. The log
	/// and text still show the full order.
	/// </summary>
	void factorydelivery () {
		clubdata.totalproducts += clubdata.factoryorder;
		clubdata.activelog1 = 16;
		clubdata.filltext1 = ""+ clubdata.factoryorder;
		if (clubdata.clubshop1 == 1 && clubdata.totalproducts > 100) {clubdata.totalproducts = 100;}
		if (clubdata.clubshop1 == 2 && clubdata.totalproducts > 500) {clubdata.totalproducts = 500;}
		if (clubdata.clubshop1 == 3 && clubdata.totalproducts > 1000) {clubdata.totalproducts = 1000;}
		if (clubdata.clubshop1 == 4 && clubdata.totalproducts > 5000) {clubdata.totalproducts = 5000;}
		if (clubdata.clubshop1 == 5 && clubdata.totalproducts > 10000) {clubdata.totalproducts = 10000;}
		title = "送货完成！";
		text = "你的工厂订单已送达.\n\n"+clubdata.factoryorder+"新产品已送至俱乐部商店仓库。\n\n目前你有"+clubdata.totalproducts+"件存货准备待售。";
		storytitle.text = title;
		storytext.text = text;
		clubdata.curoperation = 0;
		clubdata.operationdays = 0;
	}

	/// <summary>
	/// Text only. The loan amount and repayments are handled by weeklycosts.
	/// </summary>
	void debtmessage () {
		title = "你已申请贷款…";
		text = "你已同意申请贷款。资金已经转至你的账户，之后每周都要还款。\n\n可点击 菜单 > 经济状况 来查看你的总成本。k menu > economy to keep track of your total costs.";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Leaves curoperation running; boardmeetingdone clears it when the meeting finishes.
	/// </summary>
	void boardmeetingops () {
		title = "正在召开董事会议……";
		text = "你在俱乐部会所召开了董事会议。镇长和董事会的成员已经到达。今天还有一位来自商界的嘉宾作为顾问出席此次会议。董事会会议的议程需要几天时间才能结束。\n\n在俱乐部目标中继续关注俱乐部的经营进展…";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Leaves curoperation running; matchanalyticsdone clears it when the analysis finishes.
	/// </summary>
	void matchanalyticsops () {
		title = "正在进行比赛分析…";
		text = "你在俱乐部召开了一次球队会议，你宣布现在必须提高团队表现和团队协作了。此次比赛分析报告需要几天时间才能完成。\n\n在俱乐部目标中继续关注俱乐部的经营进展…";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// talentvalue: chapter above 3 gives 1, above 7 gives 2, and any championship gives 3; then a
	/// sponsor deal and a fan club each add 1. Points: 0 or 1 gives 1, 2 to 4 gives 2, and 5 gives
	/// 3. Example: chapter 9, no title, sponsor and fan club gives 2 + 1 + 1 = 4, so 2 points. At
	/// chapter 3 or below with no title, the value left by an earlier call is the base.
	/// </summary>
	void boardmeetingdone () {
		if (clubdata.chapter > 3) {talentvalue = 1;}
		if (clubdata.chapter > 7) {talentvalue = 2;}
		if (clubdata.championship > 0) {talentvalue = 3;}
		if (clubdata.sponsordeal > 0) {talentvalue = talentvalue + 1;}
		if (clubdata.fanclub > 0) {talentvalue = talentvalue + 1;}
		//morecp
		if (talentvalue == 0) {morecp = 1;}
		if (talentvalue == 1) {morecp = 1;}
		if (talentvalue == 2) {morecp = 2;}
		if (talentvalue == 3) {morecp = 2;}
		if (talentvalue == 4) {morecp = 2;}
		if (talentvalue == 5) {morecp = 3;}
		clubdata.clubpoints += morecp;
		title = "董事会会议完成！";
		text = "与董事会的讨论让你产生了许多关于如何改善俱乐部发展建设的新想法。你获得了+"+morecp+"额外俱乐部点数。";
		storytitle.text = title;
		storytext.text = text;
		clubdata.curoperation = 0;
		clubdata.operationdays = 0;
	}

	/// <summary>
	/// Gives one skill point to each slot that holds a player, then ends the operation.
	/// </summary>
	void matchanalyticsdone () {
		if (clubdata.playertoon1 > 0) {clubdata.playerskillpts1 ++;}
		if (clubdata.playertoon2 > 0) {clubdata.playerskillpts2 ++;}
		if (clubdata.playertoon3 > 0) {clubdata.playerskillpts3 ++;}
		if (clubdata.playertoon4 > 0) {clubdata.playerskillpts4 ++;}
		if (clubdata.playertoon5 > 0) {clubdata.playerskillpts5 ++;}
		title = "球队分析完成！";
		text = "分析最近比赛的录像让你产生了如何提高团队协作和表现的新想法。\n\n所有球员都获得1点额外技能点数。";
		storytitle.text = title;
		storytext.text = text;
		clubdata.curoperation = 0;
		clubdata.operationdays = 0;
	}

	/// <summary>
	/// Text only. The league reset itself is done by earlygame at chapter 10.
	/// </summary>
	void seasonresetnews () {
		title = "新赛季开始！";
		text = "现在是开始斯托姆福尔摩全国联赛新赛季的时候了。\n来自斯托姆福尔摩的10支最佳球队会在全国联赛进行角逐，每场胜利获得3分。排名前3的球队将获得世界杯参赛资格，并将与足球界最佳球队进行对决。\n\n只有一支球队能成为世界冠军。祝你好运！";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// tempstring1 goes into the title. This method changes no roster data.
	/// </summary>
	void transfersellops () {
		title = ""+clubmaster.tempstring1+"转会列出的";
		text = "你已经宣布你的一名球员将在转会中心进行待交易。过几天你会收到另一家足球俱乐部的转会报价。\n\n可在俱乐部目标中查看俱乐部运营进展……";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// tempvalue3 picks the buying club by world team number 1 to 43; a value outside that range
	/// keeps the previous lagname. tempstring1 is the player and tempvalue2 the price. No money or
	/// roster change is made here.
	/// </summary>
	void transfermsg () {
		commentroll = clubmaster.tempvalue3;
		if (commentroll == 1) {
			lagname = worldmaster.GetComponent<worlddata> ().team1name;
		}
		if (commentroll == 2) {
			lagname = worldmaster.GetComponent<worlddata> ().team2name;
		}
		if (commentroll == 3) {
			lagname = worldmaster.GetComponent<worlddata> ().team3name;
		}
		if (commentroll == 4) {
			lagname = worldmaster.GetComponent<worlddata> ().team4name;
		}
		if (commentroll == 5) {
			lagname = worldmaster.GetComponent<worlddata> ().team5name;
		}
		if (commentroll == 6) {
			lagname = worldmaster.GetComponent<worlddata> ().team6name;
		}
		if (commentroll == 7) {
			lagname = worldmaster.GetComponent<worlddata> ().team7name;
		}
		if (commentroll == 8) {
			lagname = worldmaster.GetComponent<worlddata> ().team8name;
		}
		if (commentroll == 9) {
			lagname = worldmaster.GetComponent<worlddata> ().team9name;
		}
		if (commentroll == 10) {
			lagname = worldmaster.GetComponent<worlddata> ().team10name;
		}
		if (commentroll == 11) {
			lagname = worldmaster.GetComponent<worlddata> ().team11name;
		}
		if (commentroll == 12) {
			lagname = worldmaster.GetComponent<worlddata> ().team12name;
		}
		if (commentroll == 13) {
			lagname = worldmaster.GetComponent<worlddata> ().team13name;
		}
		if (commentroll == 14) {
			lagname = worldmaster.GetComponent<worlddata> ().team14name;
		}
		if (commentroll == 15) {
			lagname = worldmaster.GetComponent<worlddata> ().team15name;
		}
		if (commentroll == 16) {
			lagname = worldmaster.GetComponent<worlddata> ().team16name;
		}
		if (commentroll == 17) {
			lagname = worldmaster.GetComponent<worlddata> ().team17name;
		}
		if (commentroll == 18) {
			lagname = worldmaster.GetComponent<worlddata> ().team18name;
		}
		if (commentroll == 19) {
			lagname = worldmaster.GetComponent<worlddata> ().team19name;
		}
		if (commentroll == 20) {
			lagname = worldmaster.GetComponent<worlddata> ().team20name;
		}
		if (commentroll == 21) {
			lagname = worldmaster.GetComponent<worlddata> ().team21name;
		}
		if (commentroll == 22) {
			lagname = worldmaster.GetComponent<worlddata> ().team22name;
		}
		if (commentroll == 23) {
			lagname = worldmaster.GetComponent<worlddata> ().team23name;
		}
		if (commentroll == 24) {
			lagname = worldmaster.GetComponent<worlddata> ().team24name;
		}
		if (commentroll == 25) {
			lagname = worldmaster.GetComponent<worlddata> ().team25name;
		}
		if (commentroll == 26) {
			lagname = worldmaster.GetComponent<worlddata> ().team26name;
		}
		if (commentroll == 27) {
			lagname = worldmaster.GetComponent<worlddata> ().team27name;
		}
		if (commentroll == 28) {
			lagname = worldmaster.GetComponent<worlddata> ().team28name;
		}
		if (commentroll == 29) {
			lagname = worldmaster.GetComponent<worlddata> ().team29name;
		}
		if (commentroll == 30) {
			lagname = worldmaster.GetComponent<worlddata> ().team30name;
		}
		if (commentroll == 31) {
			lagname = worldmaster.GetComponent<worlddata> ().team31name;
		}
		if (commentroll == 32) {
			lagname = worldmaster.GetComponent<worlddata> ().team32name;
		}
		if (commentroll == 33) {
			lagname = worldmaster.GetComponent<worlddata> ().team33name;
		}
		if (commentroll == 34) {
			lagname = worldmaster.GetComponent<worlddata> ().team34name;
		}
		if (commentroll == 35) {
			lagname = worldmaster.GetComponent<worlddata> ().team35name;
		}
		if (commentroll == 36) {
			lagname = worldmaster.GetComponent<worlddata> ().team36name;
		}
		if (commentroll == 37) {
			lagname = worldmaster.GetComponent<worlddata> ().team37name;
		}
		if (commentroll == 38) {
			lagname = worldmaster.GetComponent<worlddata> ().team38name;
		}
		if (commentroll == 39) {
			lagname = worldmaster.GetComponent<worlddata> ().team39name;
		}
		if (commentroll == 40) {
			lagname = worldmaster.GetComponent<worlddata> ().team40name;
		}
		if (commentroll == 41) {
			lagname = worldmaster.GetComponent<worlddata> ().team41name;
		}
		if (commentroll == 42) {
			lagname = worldmaster.GetComponent<worlddata> ().team42name;
		}
		if (commentroll == 43) {
			lagname = worldmaster.GetComponent<worlddata> ().team43name;
		}
		title = "转会协议完成！";
		text = "你已将"+clubmaster.tempstring1+"交易给"+lagname+"，价格 $"+clubmaster.tempvalue2+"。资金已转到你的银行账户上了。\n\n该球员现已离开了俱乐部大楼，和他的新俱乐部签订了合约。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Ranks ten values: own slot prices 1 to 5, then the five weakest stars' points. A value's
	/// rank is the number of others it strictly beats, so a unique top value gets 9. checkmyplayers
	/// must fill playervalue and enemyvalue before this runs.
	/// </summary>
	void checkotherrank() {
		otherplayer1points = playervalue1;
		otherplayer2points = playervalue2;
		otherplayer3points = playervalue3;
		otherplayer4points = playervalue4;
		otherplayer5points = playervalue5;
		otherplayer6points = enemyvalue4;
		otherplayer7points = enemyvalue5;
		otherplayer8points = enemyvalue6;
		otherplayer9points = enemyvalue7;
		otherplayer10points = enemyvalue8;

		otherplayer1rank = 0;
		otherplayer2rank = 0;
		otherplayer3rank = 0;
		otherplayer4rank = 0;
		otherplayer5rank = 0;
		otherplayer6rank = 0;
		otherplayer7rank = 0;
		otherplayer8rank = 0;
		otherplayer9rank = 0;
		otherplayer10rank = 0;

		// Example: for values 50, 30 and 30, the 50 beats both and gets 2, while each 30 beats
		// neither and gets 0, which is a tie.
		if(otherplayer1points > otherplayer2points) { otherplayer1rank ++; }
		if(otherplayer1points > otherplayer3points) { otherplayer1rank ++; }
		if(otherplayer1points > otherplayer4points) { otherplayer1rank ++; }
		if(otherplayer1points > otherplayer5points) { otherplayer1rank ++; }
		if(otherplayer1points > otherplayer6points) { otherplayer1rank ++; }
		if(otherplayer1points > otherplayer7points) { otherplayer1rank ++; }
		if(otherplayer1points > otherplayer8points) { otherplayer1rank ++; }
		if(otherplayer1points > otherplayer9points) { otherplayer1rank ++; }
		if(otherplayer1points > otherplayer10points) { otherplayer1rank ++; }
		if(otherplayer2points > otherplayer1points) { otherplayer2rank ++; }
		if(otherplayer2points > otherplayer3points) { otherplayer2rank ++; }
		if(otherplayer2points > otherplayer4points) { otherplayer2rank ++; }
		if(otherplayer2points > otherplayer5points) { otherplayer2rank ++; }
		if(otherplayer2points > otherplayer6points) { otherplayer2rank ++; }
		if(otherplayer2points > otherplayer7points) { otherplayer2rank ++; }
		if(otherplayer2points > otherplayer8points) { otherplayer2rank ++; }
		if(otherplayer2points > otherplayer9points) { otherplayer2rank ++; }
		if(otherplayer2points > otherplayer10points) { otherplayer2rank ++; }
		if(otherplayer3points > otherplayer2points) { otherplayer3rank ++; }
		if(otherplayer3points > otherplayer1points) { otherplayer3rank ++; }
		if(otherplayer3points > otherplayer4points) { otherplayer3rank ++; }
		if(otherplayer3points > otherplayer5points) { otherplayer3rank ++; }
		if(otherplayer3points > otherplayer6points) { otherplayer3rank ++; }
		if(otherplayer3points > otherplayer7points) { otherplayer3rank ++; }
		if(otherplayer3points > otherplayer8points) { otherplayer3rank ++; }
		if(otherplayer3points > otherplayer9points) { otherplayer3rank ++; }
		if(otherplayer3points > otherplayer10points) { otherplayer3rank ++; }
		if(otherplayer4points > otherplayer2points) { otherplayer4rank ++; }
		if(otherplayer4points > otherplayer1points) { otherplayer4rank ++; }
		if(otherplayer4points > otherplayer3points) { otherplayer4rank ++; }
		if(otherplayer4points > otherplayer5points) { otherplayer4rank ++; }
		if(otherplayer4points > otherplayer6points) { otherplayer4rank ++; }
		if(otherplayer4points > otherplayer7points) { otherplayer4rank ++; }
		if(otherplayer4points > otherplayer8points) { otherplayer4rank ++; }
		if(otherplayer4points > otherplayer9points) { otherplayer4rank ++; }
		if(otherplayer4points > otherplayer10points) { otherplayer4rank ++; }
		if(otherplayer5points > otherplayer2points) { otherplayer5rank ++; }
		if(otherplayer5points > otherplayer1points) { otherplayer5rank ++; }
		if(otherplayer5points > otherplayer3points) { otherplayer5rank ++; }
		if(otherplayer5points > otherplayer4points) { otherplayer5rank ++; }
		if(otherplayer5points > otherplayer6points) { otherplayer5rank ++; }
		if(otherplayer5points > otherplayer7points) { otherplayer5rank ++; }
		if(otherplayer5points > otherplayer8points) { otherplayer5rank ++; }
		if(otherplayer5points > otherplayer9points) { otherplayer5rank ++; }
		if(otherplayer5points > otherplayer10points) { otherplayer5rank ++; }
		if(otherplayer6points > otherplayer2points) { otherplayer6rank ++; }
		if(otherplayer6points > otherplayer1points) { otherplayer6rank ++; }
		if(otherplayer6points > otherplayer3points) { otherplayer6rank ++; }
		if(otherplayer6points > otherplayer4points) { otherplayer6rank ++; }
		if(otherplayer6points > otherplayer5points) { otherplayer6rank ++; }
		if(otherplayer6points > otherplayer7points) { otherplayer6rank ++; }
		if(otherplayer6points > otherplayer8points) { otherplayer6rank ++; }
		if(otherplayer6points > otherplayer9points) { otherplayer6rank ++; }
		if(otherplayer6points > otherplayer10points) { otherplayer6rank ++; }
		if(otherplayer7points > otherplayer2points) { otherplayer7rank ++; }
		if(otherplayer7points > otherplayer1points) { otherplayer7rank ++; }
		if(otherplayer7points > otherplayer3points) { otherplayer7rank ++; }
		if(otherplayer7points > otherplayer4points) { otherplayer7rank ++; }
		if(otherplayer7points > otherplayer6points) { otherplayer7rank ++; }
		if(otherplayer7points > otherplayer5points) { otherplayer7rank ++; }
		if(otherplayer7points > otherplayer8points) { otherplayer7rank ++; }
		if(otherplayer7points > otherplayer9points) { otherplayer7rank ++; }
		if(otherplayer7points > otherplayer10points) { otherplayer7rank ++; }
		if(otherplayer8points > otherplayer2points) { otherplayer8rank ++; }
		if(otherplayer8points > otherplayer1points) { otherplayer8rank ++; }
		if(otherplayer8points > otherplayer3points) { otherplayer8rank ++; }
		if(otherplayer8points > otherplayer4points) { otherplayer8rank ++; }
		if(otherplayer8points > otherplayer6points) { otherplayer8rank ++; }
		if(otherplayer8points > otherplayer5points) { otherplayer8rank ++; }
		if(otherplayer8points > otherplayer7points) { otherplayer8rank ++; }
		if(otherplayer8points > otherplayer9points) { otherplayer8rank ++; }
		if(otherplayer8points > otherplayer10points) { otherplayer8rank ++; }
		if(otherplayer9points > otherplayer2points) { otherplayer9rank ++; }
		if(otherplayer9points > otherplayer1points) { otherplayer9rank ++; }
		if(otherplayer9points > otherplayer3points) { otherplayer9rank ++; }
		if(otherplayer9points > otherplayer4points) { otherplayer9rank ++; }
		if(otherplayer9points > otherplayer6points) { otherplayer9rank ++; }
		if(otherplayer9points > otherplayer5points) { otherplayer9rank ++; }
		if(otherplayer9points > otherplayer7points) { otherplayer9rank ++; }
		if(otherplayer9points > otherplayer8points) { otherplayer9rank ++; }
		if(otherplayer9points > otherplayer10points) { otherplayer9rank ++; }
		if(otherplayer10points > otherplayer2points) { otherplayer10rank ++; }
		if(otherplayer10points > otherplayer1points) { otherplayer10rank ++; }
		if(otherplayer10points > otherplayer3points) { otherplayer10rank ++; }
		if(otherplayer10points > otherplayer4points) { otherplayer10rank ++; }
		if(otherplayer10points > otherplayer6points) { otherplayer10rank ++; }
		if(otherplayer10points > otherplayer5points) { otherplayer10rank ++; }
		if(otherplayer10points > otherplayer7points) { otherplayer10rank ++; }
		if(otherplayer10points > otherplayer8points) { otherplayer10rank ++; }
		if(otherplayer10points > otherplayer9points) { otherplayer10rank ++; }

		// A rank equal to another sends its slot to the matching loop, which raises it. Slots are
		// checked in order and each sees ranks already raised, so in the 30, 30 tie the first
		// moves to 1 and the second stays 0.
		if(otherplayer1rank == otherplayer2rank || otherplayer1rank == otherplayer3rank || otherplayer1rank == otherplayer4rank || otherplayer1rank == otherplayer5rank || otherplayer1rank == otherplayer6rank || otherplayer1rank == otherplayer7rank || otherplayer1rank == otherplayer8rank || otherplayer1rank == otherplayer9rank || otherplayer1rank == otherplayer10rank) { otherloop1(); }
		if(otherplayer2rank == otherplayer1rank || otherplayer2rank == otherplayer3rank || otherplayer2rank == otherplayer4rank || otherplayer2rank == otherplayer5rank || otherplayer2rank == otherplayer6rank || otherplayer2rank == otherplayer7rank || otherplayer2rank == otherplayer8rank || otherplayer2rank == otherplayer9rank || otherplayer2rank == otherplayer10rank) { otherloop2(); }
		if(otherplayer3rank == otherplayer1rank || otherplayer3rank == otherplayer2rank || otherplayer3rank == otherplayer4rank || otherplayer3rank == otherplayer5rank || otherplayer3rank == otherplayer6rank || otherplayer3rank == otherplayer7rank || otherplayer3rank == otherplayer8rank || otherplayer3rank == otherplayer9rank || otherplayer3rank == otherplayer10rank) { otherloop3(); }
		if(otherplayer4rank == otherplayer1rank || otherplayer4rank == otherplayer2rank || otherplayer4rank == otherplayer3rank || otherplayer4rank == otherplayer5rank || otherplayer4rank == otherplayer6rank || otherplayer4rank == otherplayer7rank || otherplayer4rank == otherplayer8rank || otherplayer4rank == otherplayer9rank || otherplayer4rank == otherplayer10rank) { otherloop4(); }
		if(otherplayer5rank == otherplayer1rank || otherplayer5rank == otherplayer2rank || otherplayer5rank == otherplayer3rank || otherplayer5rank == otherplayer4rank || otherplayer5rank == otherplayer6rank || otherplayer5rank == otherplayer7rank || otherplayer5rank == otherplayer8rank || otherplayer5rank == otherplayer9rank || otherplayer5rank == otherplayer10rank) { otherloop5(); }
		if(otherplayer6rank == otherplayer1rank || otherplayer6rank == otherplayer2rank || otherplayer6rank == otherplayer3rank || otherplayer6rank == otherplayer4rank || otherplayer6rank == otherplayer5rank || otherplayer6rank == otherplayer7rank || otherplayer6rank == otherplayer8rank || otherplayer6rank == otherplayer9rank || otherplayer6rank == otherplayer10rank) { otherloop6(); }
		if(otherplayer7rank == otherplayer1rank || otherplayer7rank == otherplayer2rank || otherplayer7rank == otherplayer3rank || otherplayer7rank == otherplayer4rank || otherplayer7rank == otherplayer5rank || otherplayer7rank == otherplayer6rank || otherplayer7rank == otherplayer8rank || otherplayer7rank == otherplayer9rank || otherplayer7rank == otherplayer10rank) { otherloop7(); }
		if(otherplayer8rank == otherplayer1rank || otherplayer8rank == otherplayer2rank || otherplayer8rank == otherplayer3rank || otherplayer8rank == otherplayer4rank || otherplayer8rank == otherplayer5rank || otherplayer8rank == otherplayer6rank || otherplayer8rank == otherplayer7rank || otherplayer8rank == otherplayer9rank || otherplayer8rank == otherplayer10rank) { otherloop8(); }
		if(otherplayer9rank == otherplayer1rank || otherplayer9rank == otherplayer2rank || otherplayer9rank == otherplayer3rank || otherplayer9rank == otherplayer4rank || otherplayer9rank == otherplayer5rank || otherplayer9rank == otherplayer6rank || otherplayer9rank == otherplayer7rank || otherplayer9rank == otherplayer8rank || otherplayer9rank == otherplayer10rank) { otherloop9(); }
		if(otherplayer10rank == otherplayer1rank || otherplayer10rank == otherplayer2rank || otherplayer10rank == otherplayer3rank || otherplayer10rank == otherplayer4rank || otherplayer10rank == otherplayer5rank || otherplayer10rank == otherplayer6rank || otherplayer10rank == otherplayer7rank || otherplayer10rank == otherplayer8rank || otherplayer10rank == otherplayer9rank) { otherloop10(); }
	}

	/// <summary>
	/// Recursive: raises slot 1's rank by one per call until it matches none of the ranks in its
	/// test. The other otherloopN methods do the same for their own slot.
	/// </summary>
	void otherloop1() {
		 otherplayer1rank ++;
		if(otherplayer1rank == otherplayer2rank || otherplayer1rank == otherplayer3rank || otherplayer1rank == otherplayer4rank || otherplayer1rank == otherplayer5rank || otherplayer1rank == otherplayer6rank || otherplayer1rank == otherplayer7rank || otherplayer1rank == otherplayer8rank) { otherloop1(); }
	}
	void otherloop2() {
		 otherplayer2rank ++;
		if(otherplayer2rank == otherplayer1rank || otherplayer2rank == otherplayer3rank || otherplayer2rank == otherplayer4rank || otherplayer2rank == otherplayer5rank || otherplayer2rank == otherplayer6rank || otherplayer2rank == otherplayer7rank || otherplayer2rank == otherplayer8rank) { otherloop2(); }
	}
	void otherloop3() {
		 otherplayer3rank ++;
		if(otherplayer3rank == otherplayer1rank || otherplayer3rank == otherplayer2rank || otherplayer3rank == otherplayer4rank || otherplayer3rank == otherplayer5rank || otherplayer3rank == otherplayer6rank || otherplayer3rank == otherplayer7rank || otherplayer3rank == otherplayer8rank) { otherloop3(); }
	}
	void otherloop4() {
		 otherplayer4rank ++;
		if(otherplayer4rank == otherplayer1rank || otherplayer4rank == otherplayer2rank || otherplayer4rank == otherplayer3rank || otherplayer4rank == otherplayer5rank || otherplayer4rank == otherplayer6rank || otherplayer4rank == otherplayer7rank || otherplayer4rank == otherplayer8rank) { otherloop4(); }
	}
	void otherloop5() {
		 otherplayer5rank ++;
		if(otherplayer5rank == otherplayer1rank || otherplayer5rank == otherplayer2rank || otherplayer5rank == otherplayer3rank || otherplayer5rank == otherplayer4rank || otherplayer5rank == otherplayer6rank || otherplayer5rank == otherplayer7rank || otherplayer5rank == otherplayer8rank) { otherloop5(); }
	}
	void otherloop6() {
		 otherplayer6rank ++;
		if(otherplayer6rank == otherplayer1rank || otherplayer6rank == otherplayer2rank || otherplayer6rank == otherplayer3rank || otherplayer6rank == otherplayer4rank || otherplayer6rank == otherplayer5rank || otherplayer6rank == otherplayer7rank || otherplayer6rank == otherplayer8rank) { otherloop6(); }
	}
	void otherloop7() {
		 otherplayer7rank ++;
		if(otherplayer7rank == otherplayer1rank || otherplayer7rank == otherplayer2rank || otherplayer7rank == otherplayer3rank || otherplayer7rank == otherplayer4rank || otherplayer7rank == otherplayer5rank || otherplayer7rank == otherplayer6rank || otherplayer7rank == otherplayer8rank) { otherloop7(); }
	}
	void otherloop8() {
		 otherplayer8rank ++;
		if(otherplayer8rank == otherplayer1rank || otherplayer8rank == otherplayer2rank || otherplayer8rank == otherplayer3rank || otherplayer8rank == otherplayer4rank || otherplayer8rank == otherplayer5rank || otherplayer8rank == otherplayer6rank || otherplayer8rank == otherplayer7rank) { otherloop8(); }
	}
	void otherloop9() {
		 otherplayer9rank ++;
		if(otherplayer9rank == otherplayer1rank || otherplayer9rank == otherplayer2rank || otherplayer9rank == otherplayer3rank || otherplayer9rank == otherplayer4rank || otherplayer9rank == otherplayer5rank || otherplayer9rank == otherplayer6rank || otherplayer9rank == otherplayer7rank || otherplayer9rank == otherplayer8rank || otherplayer9rank == otherplayer10rank) { otherloop9(); }
	}
	void otherloop10() {
		 otherplayer10rank ++;
		if(otherplayer10rank == otherplayer1rank || otherplayer10rank == otherplayer2rank || otherplayer10rank == otherplayer3rank || otherplayer10rank == otherplayer4rank || otherplayer10rank == otherplayer5rank || otherplayer10rank == otherplayer6rank || otherplayer10rank == otherplayer7rank || otherplayer10rank == otherplayer8rank || otherplayer10rank == otherplayer9rank) { otherloop10(); }
	}

	/// <summary>
	/// Uses the same count-and-raise scheme on the eight stars' points. If all eight are equal,
	/// every count is 0; loops then lift slots 1 to 7 to ranks 1 to 7, and slot 8 stays at 0.
	/// </summary>
	void fixaplayerrank() {
		starplayer1rank = 0;
		starplayer2rank = 0;
		starplayer3rank = 0;
		starplayer4rank = 0;
		starplayer5rank = 0;
		starplayer6rank = 0;
		starplayer7rank = 0;
		starplayer8rank = 0;
		
		// Each comparison is strict, so equal points add nothing and tied stars start with the
		// same rank.
		if(starplayer1points > starplayer2points) { starplayer1rank ++; }
		if(starplayer1points > starplayer3points) { starplayer1rank ++; }
		if(starplayer1points > starplayer4points) { starplayer1rank ++; }
		if(starplayer1points > starplayer5points) { starplayer1rank ++; }
		if(starplayer1points > starplayer6points) { starplayer1rank ++; }
		if(starplayer1points > starplayer7points) { starplayer1rank ++; }
		if(starplayer1points > starplayer8points) { starplayer1rank ++; }
		if(starplayer2points > starplayer1points) { starplayer2rank ++; }
		if(starplayer2points > starplayer3points) { starplayer2rank ++; }
		if(starplayer2points > starplayer4points) { starplayer2rank ++; }
		if(starplayer2points > starplayer5points) { starplayer2rank ++; }
		if(starplayer2points > starplayer6points) { starplayer2rank ++; }
		if(starplayer2points > starplayer7points) { starplayer2rank ++; }
		if(starplayer2points > starplayer8points) { starplayer2rank ++; }
		if(starplayer3points > starplayer2points) { starplayer3rank ++; }
		if(starplayer3points > starplayer1points) { starplayer3rank ++; }
		if(starplayer3points > starplayer4points) { starplayer3rank ++; }
		if(starplayer3points > starplayer5points) { starplayer3rank ++; }
		if(starplayer3points > starplayer6points) { starplayer3rank ++; }
		if(starplayer3points > starplayer7points) { starplayer3rank ++; }
		if(starplayer3points > starplayer8points) { starplayer3rank ++; }
		if(starplayer4points > starplayer2points) { starplayer4rank ++; }
		if(starplayer4points > starplayer1points) { starplayer4rank ++; }
		if(starplayer4points > starplayer3points) { starplayer4rank ++; }
		if(starplayer4points > starplayer5points) { starplayer4rank ++; }
		if(starplayer4points > starplayer6points) { starplayer4rank ++; }
		if(starplayer4points > starplayer7points) { starplayer4rank ++; }
		if(starplayer4points > starplayer8points) { starplayer4rank ++; }
		if(starplayer5points > starplayer2points) { starplayer5rank ++; }
		if(starplayer5points > starplayer1points) { starplayer5rank ++; }
		if(starplayer5points > starplayer3points) { starplayer5rank ++; }
		if(starplayer5points > starplayer4points) { starplayer5rank ++; }
		if(starplayer5points > starplayer6points) { starplayer5rank ++; }
		if(starplayer5points > starplayer7points) { starplayer5rank ++; }
		if(starplayer5points > starplayer8points) { starplayer5rank ++; }
		if(starplayer6points > starplayer2points) { starplayer6rank ++; }
		if(starplayer6points > starplayer1points) { starplayer6rank ++; }
		if(starplayer6points > starplayer3points) { starplayer6rank ++; }
		if(starplayer6points > starplayer4points) { starplayer6rank ++; }
		if(starplayer6points > starplayer5points) { starplayer6rank ++; }
		if(starplayer6points > starplayer7points) { starplayer6rank ++; }
		if(starplayer6points > starplayer8points) { starplayer6rank ++; }
		if(starplayer7points > starplayer2points) { starplayer7rank ++; }
		if(starplayer7points > starplayer1points) { starplayer7rank ++; }
		if(starplayer7points > starplayer3points) { starplayer7rank ++; }
		if(starplayer7points > starplayer4points) { starplayer7rank ++; }
		if(starplayer7points > starplayer6points) { starplayer7rank ++; }
		if(starplayer7points > starplayer5points) { starplayer7rank ++; }
		if(starplayer7points > starplayer8points) { starplayer7rank ++; }
		if(starplayer8points > starplayer2points) { starplayer8rank ++; }
		if(starplayer8points > starplayer1points) { starplayer8rank ++; }
		if(starplayer8points > starplayer3points) { starplayer8rank ++; }
		if(starplayer8points > starplayer4points) { starplayer8rank ++; }
		if(starplayer8points > starplayer6points) { starplayer8rank ++; }
		if(starplayer8points > starplayer5points) { starplayer8rank ++; }
		if(starplayer8points > starplayer7points) { starplayer8rank ++; }

		// Runs in slot order, so a tie is broken in favour of the lower slot number, which ends
		// higher.
		if(starplayer1rank == starplayer2rank || starplayer1rank == starplayer3rank || starplayer1rank == starplayer4rank || starplayer1rank == starplayer5rank || starplayer1rank == starplayer6rank || starplayer1rank == starplayer7rank || starplayer1rank == starplayer8rank) { loop1(); }
		if(starplayer2rank == starplayer1rank || starplayer2rank == starplayer3rank || starplayer2rank == starplayer4rank || starplayer2rank == starplayer5rank || starplayer2rank == starplayer6rank || starplayer2rank == starplayer7rank || starplayer2rank == starplayer8rank) { loop2(); }
		if(starplayer3rank == starplayer1rank || starplayer3rank == starplayer2rank || starplayer3rank == starplayer4rank || starplayer3rank == starplayer5rank || starplayer3rank == starplayer6rank || starplayer3rank == starplayer7rank || starplayer3rank == starplayer8rank) { loop3(); }
		if(starplayer4rank == starplayer1rank || starplayer4rank == starplayer2rank || starplayer4rank == starplayer3rank || starplayer4rank == starplayer5rank || starplayer4rank == starplayer6rank || starplayer4rank == starplayer7rank || starplayer4rank == starplayer8rank) { loop4(); }
		if(starplayer5rank == starplayer1rank || starplayer5rank == starplayer2rank || starplayer5rank == starplayer3rank || starplayer5rank == starplayer4rank || starplayer5rank == starplayer6rank || starplayer5rank == starplayer7rank || starplayer5rank == starplayer8rank) { loop5(); }
		if(starplayer6rank == starplayer1rank || starplayer6rank == starplayer2rank || starplayer6rank == starplayer3rank || starplayer6rank == starplayer4rank || starplayer6rank == starplayer5rank || starplayer6rank == starplayer7rank || starplayer6rank == starplayer8rank) { loop6(); }
		if(starplayer7rank == starplayer1rank || starplayer7rank == starplayer2rank || starplayer7rank == starplayer3rank || starplayer7rank == starplayer4rank || starplayer7rank == starplayer5rank || starplayer7rank == starplayer6rank || starplayer7rank == starplayer8rank) { loop7(); }
		if(starplayer8rank == starplayer1rank || starplayer8rank == starplayer2rank || starplayer8rank == starplayer3rank || starplayer8rank == starplayer4rank || starplayer8rank == starplayer5rank || starplayer8rank == starplayer6rank || starplayer8rank == starplayer7rank) { loop8(); }
	}

	/// <summary>
	/// Recursive: raises star 1's rank by one per call until it differs from the other seven. loop2
	/// to loop8 mirror this for their own slots.
	/// </summary>
	void loop1() {
		 starplayer1rank ++;
		if(starplayer1rank == starplayer2rank || starplayer1rank == starplayer3rank || starplayer1rank == starplayer4rank || starplayer1rank == starplayer5rank || starplayer1rank == starplayer6rank || starplayer1rank == starplayer7rank || starplayer1rank == starplayer8rank) { loop1(); }
	}
	void loop2() {
		 starplayer2rank ++;
		if(starplayer2rank == starplayer1rank || starplayer2rank == starplayer3rank || starplayer2rank == starplayer4rank || starplayer2rank == starplayer5rank || starplayer2rank == starplayer6rank || starplayer2rank == starplayer7rank || starplayer2rank == starplayer8rank) { loop2(); }
	}
	void loop3() {
		 starplayer3rank ++;
		if(starplayer3rank == starplayer1rank || starplayer3rank == starplayer2rank || starplayer3rank == starplayer4rank || starplayer3rank == starplayer5rank || starplayer3rank == starplayer6rank || starplayer3rank == starplayer7rank || starplayer3rank == starplayer8rank) { loop3(); }
	}
	void loop4() {
		 starplayer4rank ++;
		if(starplayer4rank == starplayer1rank || starplayer4rank == starplayer2rank || starplayer4rank == starplayer3rank || starplayer4rank == starplayer5rank || starplayer4rank == starplayer6rank || starplayer4rank == starplayer7rank || starplayer4rank == starplayer8rank) { loop4(); }
	}
	void loop5() {
		 starplayer5rank ++;
		if(starplayer5rank == starplayer1rank || starplayer5rank == starplayer2rank || starplayer5rank == starplayer3rank || starplayer5rank == starplayer4rank || starplayer5rank == starplayer6rank || starplayer5rank == starplayer7rank || starplayer5rank == starplayer8rank) { loop5(); }
	}
	void loop6() {
		 starplayer6rank ++;
		if(starplayer6rank == starplayer1rank || starplayer6rank == starplayer2rank || starplayer6rank == starplayer3rank || starplayer6rank == starplayer4rank || starplayer6rank == starplayer5rank || starplayer6rank == starplayer7rank || starplayer6rank == starplayer8rank) { loop6(); }
	}
	void loop7() {
		 starplayer7rank ++;
		if(starplayer7rank == starplayer1rank || starplayer7rank == starplayer2rank || starplayer7rank == starplayer3rank || starplayer7rank == starplayer4rank || starplayer7rank == starplayer5rank || starplayer7rank == starplayer6rank || starplayer7rank == starplayer8rank) { loop7(); }
	}
	void loop8() {
		 starplayer8rank ++;
		if(starplayer8rank == starplayer1rank || starplayer8rank == starplayer2rank || starplayer8rank == starplayer3rank || starplayer8rank == starplayer4rank || starplayer8rank == starplayer5rank || starplayer8rank == starplayer6rank || starplayer8rank == starplayer7rank) { loop8(); }
	}

	/// <summary>
	/// Loads the price inputs for own slot sellplayer. The average of four attributes is rounded:
	/// body 12, stamina 14, speed 15 and kick 16 sum to 57, and 57 / 4 = 14.25 becomes 14.
	/// Mathf.RoundToInt sends an exact half to the even number. Each national call-up adds 300000,
	/// and nationalvalue is zeroed first so the previous slot's value does not stay.
	/// </summary>
	void getmyplayervalues () {
		nationalvalue = 0;
		if (sellplayer == 1) {
		specialskill = clubdata.playerspecial1;
		starsalary = clubdata.playercost1;
		playerfame = clubdata.playerfame1;
		playerscored = worlddata.myexpansion1;
		toon1power = clubdata.playerbody1 + clubdata.playersta1 + clubdata.playerspeed1 + clubdata.playerkick1;
		toon1skill = Mathf.RoundToInt(toon1power/4);
		staravgskill = toon1skill;
		jerseysold = clubdata.playerjersey1;
			if (clubdata.playernational1 > 0) {
				nationalvalue = (clubdata.playernational1 * 300000);
			}
		}
		if (sellplayer == 2) {
		specialskill = clubdata.playerspecial2;
		starsalary = clubdata.playercost2;
		playerfame = clubdata.playerfame2;
		playerscored = worlddata.myexpansion2;
		toon2power = clubdata.playerbody2 + clubdata.playersta2 + clubdata.playerspeed2 + clubdata.playerkick2;
		toon2skill = Mathf.RoundToInt(toon2power/4);
		staravgskill = toon2skill;
		jerseysold = clubdata.playerjersey2;
			if (clubdata.playernational2 > 0) {
				nationalvalue = (clubdata.playernational2 * 300000);
			}
		}
		if (sellplayer == 3) {
		specialskill = clubdata.playerspecial3;
		starsalary = clubdata.playercost3;
		playerfame = clubdata.playerfame3;
		playerscored = worlddata.myexpansion3;
		toon3power = clubdata.playerbody3 + clubdata.playersta3 + clubdata.playerspeed3 + clubdata.playerkick3;
		toon3skill = Mathf.RoundToInt(toon3power/4);
		staravgskill = toon3skill;
		jerseysold = clubdata.playerjersey3;
			if (clubdata.playernational3 > 0) {
				nationalvalue = (clubdata.playernational3 * 300000);
			}
		}
		if (sellplayer == 4) {
		specialskill = clubdata.playerspecial4;
		starsalary = clubdata.playercost4;
		playerfame = clubdata.playerfame4;
		playerscored = worlddata.myexpansion4;
		toon4power = clubdata.playerbody4 + clubdata.playersta4 + clubdata.playerspeed4 + clubdata.playerkick4;
		toon4skill = Mathf.RoundToInt(toon4power/4);
		staravgskill = toon4skill;
		jerseysold = clubdata.playerjersey4;
			if (clubdata.playernational4 > 0) {
				nationalvalue = (clubdata.playernational4 * 300000);
			}
		}
		if (sellplayer == 5) {
		specialskill = clubdata.playerspecial5;
		starsalary = clubdata.playercost5;
		playerfame = clubdata.playerfame5;
		playerscored = worlddata.myexpansion5;
		toon5power = clubdata.playerbody5 + clubdata.playersta5 + clubdata.playerspeed5 + clubdata.playerkick5;
		toon5skill = Mathf.RoundToInt(toon5power/4);
		staravgskill = toon5skill;
		jerseysold = clubdata.playerjersey5;
			if (clubdata.playernational5 > 0) {
				nationalvalue = (clubdata.playernational5 * 300000);
			}
		}
	}

	/// <summary>
	/// Tiers by average skill; later tests overwrite earlier ones, so the last one that matches
	/// wins. The tiers are 0 to 10, 11 to 15, 16 to 17, 18 to 19, and 20 and above.
	/// </summary>
	void askplayervalue() {
		setvalue1 = staravgskill * 400;
		setvalue2 = starsalary + playerfame * 10;
		setvalue3 = clubdata.days + specialskill + 500;
		// Example in the lowest tier: skill 8, salary 100, fame 20, special 2, days 30, jerseys 50
		// and no call-ups give 3200 + 300 + 532 + 50 = 4082.
		if (staravgskill > 10) {
			setvalue1 = 5000;
			setvalue2 = starsalary + playerfame * 7 + specialskill * 1000;
			setvalue3 = clubdata.days + 5000;
		}
		if (staravgskill > 15) {
			setvalue1 = 200000;
			setvalue2 = starsalary + playerfame * 10 + specialskill * 4000;
			setvalue3 = clubdata.fans + clubdata.days + 20000;
		}
		if (staravgskill > 17) {
			setvalue1 = 300000;
			setvalue2 = starsalary + playerfame * 200 + specialskill * 10000;
			setvalue3 = clubdata.fans + clubdata.days + playerscored * 5000;
		}
		if (staravgskill >= 18) {
			setvalue1 = 1000000;
			setvalue2 = starsalary + playerfame * 300 + specialskill * 10000;
			setvalue3 = clubdata.fans + clubdata.days + playerscored * 10000;
		}
		if (staravgskill > 19) {
			setvalue1 = 3000000;
			setvalue2 = starsalary + playerfame * 300 + specialskill * 10000;
			setvalue3 = clubdata.fans + clubdata.days + playerscored * 10000;
		}
		// The sum is held in an int, so the top tier, which starts at 3000000 plus fame, special
		// and scored terms, carries most of a high price.
		playerprice = setvalue1 + setvalue2 + setvalue3 + jerseysold + nationalvalue;
	}

	/// <summary>
	/// Prices each filled own slot, then takes the five weakest stars from the ranks fixaplayerrank
	/// set. For that reason it must run after fixaplayerrank.
	/// </summary>
	void checkmyplayers () {
		playervalue1 = 0;
		playervalue2 = 0;
		playervalue3 = 0;
		playervalue4 = 0;
		playervalue5 = 0;
		// sellplayer is set before each pair of calls, because getmyplayervalues reads it and
		// askplayervalue reads what that call wrote.
		if (clubdata.playertoon1 > 0) {
			sellplayer = 1;
			getmyplayervalues();
			askplayervalue();
			playervalue1 = playerprice;
		}
		if (clubdata.playertoon2 > 0) {
			sellplayer = 2;
			getmyplayervalues();
			askplayervalue();
			playervalue2 = playerprice;
		}
		if (clubdata.playertoon3 > 0) {
			sellplayer = 3;
			getmyplayervalues();
			askplayervalue();
			playervalue3 = playerprice;
		}
		if (clubdata.playertoon4 > 0) {
			sellplayer = 4;
			getmyplayervalues();
			askplayervalue();
			playervalue4 = playerprice;
		}
		if (clubdata.playertoon5 > 0) {
			sellplayer = 5;
			getmyplayervalues();
			askplayervalue();
			playervalue5 = playerprice;
		}
		// Star rank 0 goes to enemyvalue8 and replaceplayer1, rank 1 to enemyvalue7 and
		// replaceplayer2, and so on up to rank 4 in enemyvalue4 and replaceplayer5.
		if (starplayer1rank == 0) {
			enemyvalue8 = starplayer1points;
			replaceplayer1 = 1;
		}
		if (starplayer2rank == 0) {
			enemyvalue8 = starplayer2points;
			replaceplayer1 = 2;
		}
		if (starplayer3rank == 0) {
			enemyvalue8 = starplayer3points;
			replaceplayer1 = 3;
		}
		if (starplayer4rank == 0) {
			enemyvalue8 = starplayer4points;
			replaceplayer1 = 4;
		}
		if (starplayer5rank == 0) {
			enemyvalue8 = starplayer5points;
			replaceplayer1 = 5;
		}
		if (starplayer6rank == 0) {
			enemyvalue8 = starplayer6points;
			replaceplayer1 = 6;
		}
		if (starplayer7rank == 0) {
			enemyvalue8 = starplayer7points;
			replaceplayer1 = 7;
		}
		if (starplayer8rank == 0) {
			enemyvalue8 = starplayer8points;
			replaceplayer1 = 8;
		}
		if (starplayer1rank == 1) {
			enemyvalue7 = starplayer1points;
			replaceplayer2 = 1;
		}
		if (starplayer2rank == 1) {
			enemyvalue7 = starplayer2points;
			replaceplayer2 = 2;
		}
		if (starplayer3rank == 1) {
			enemyvalue7 = starplayer3points;
			replaceplayer2 = 3;
		}
		if (starplayer4rank == 1) {
			enemyvalue7 = starplayer4points;
			replaceplayer2 = 4;
		}
		if (starplayer5rank == 1) {
			enemyvalue7 = starplayer5points;
			replaceplayer2 = 5;
		}
		if (starplayer6rank == 1) {
			enemyvalue7 = starplayer6points;
			replaceplayer2 = 6;
		}
		if (starplayer7rank == 1) {
			enemyvalue7 = starplayer7points;
			replaceplayer2 = 7;
		}
		if (starplayer8rank == 1) {
			enemyvalue7 = starplayer8points;
			replaceplayer2 = 8;
		}
		if (starplayer1rank == 2) {
			enemyvalue6 = starplayer1points;
			replaceplayer3 = 1;
		}
		if (starplayer2rank == 2) {
			enemyvalue6 = starplayer2points;
			replaceplayer3 = 2;
		}
		if (starplayer3rank == 2) {
			enemyvalue6 = starplayer3points;
			replaceplayer3 = 3;
		}
		if (starplayer4rank == 2) {
			enemyvalue6 = starplayer4points;
			replaceplayer3 = 4;
		}
		if (starplayer5rank == 2) {
			enemyvalue6 = starplayer5points;
			replaceplayer3 = 5;
		}
		if (starplayer6rank == 2) {
			enemyvalue6 = starplayer6points;
			replaceplayer3 = 6;
		}
		if (starplayer7rank == 2) {
			enemyvalue6 = starplayer7points;
			replaceplayer3 = 7;
		}
		if (starplayer8rank == 2) {
			enemyvalue6 = starplayer8points;
			replaceplayer3 = 8;
		}
		if (starplayer1rank == 3) {
			enemyvalue5 = starplayer1points;
			replaceplayer4 = 1;
		}
		if (starplayer2rank == 3) {
			enemyvalue5 = starplayer2points;
			replaceplayer4 = 2;
		}
		if (starplayer3rank == 3) {
			enemyvalue5 = starplayer3points;
			replaceplayer4 = 3;
		}
		if (starplayer4rank == 3) {
			enemyvalue5 = starplayer4points;
			replaceplayer4 = 4;
		}
		if (starplayer5rank == 3) {
			enemyvalue5 = starplayer5points;
			replaceplayer4 = 5;
		}
		if (starplayer6rank == 3) {
			enemyvalue5 = starplayer6points;
			replaceplayer4 = 6;
		}
		if (starplayer7rank == 3) {
			enemyvalue5 = starplayer7points;
			replaceplayer4 = 7;
		}
		if (starplayer8rank == 3) {
			enemyvalue5 = starplayer8points;
			replaceplayer4 = 8;
		}
		if (starplayer1rank == 4) {
			enemyvalue4 = starplayer1points;
			replaceplayer5 = 1;
		}
		if (starplayer2rank == 4) {
			enemyvalue4 = starplayer2points;
			replaceplayer5 = 2;
		}
		if (starplayer3rank == 4) {
			enemyvalue4 = starplayer3points;
			replaceplayer5 = 3;
		}
		if (starplayer4rank == 4) {
			enemyvalue4 = starplayer4points;
			replaceplayer5 = 4;
		}
		if (starplayer5rank == 4) {
			enemyvalue4 = starplayer5points;
			replaceplayer5 = 5;
		}
		if (starplayer6rank == 4) {
			enemyvalue4 = starplayer6points;
			replaceplayer5 = 6;
		}
		if (starplayer7rank == 4) {
			enemyvalue4 = starplayer7points;
			replaceplayer5 = 7;
		}
		if (starplayer8rank == 4) {
			enemyvalue4 = starplayer8points;
			replaceplayer5 = 8;
		}
		// Ranks the own prices against the five weakest stars.
		checkotherrank();
		// Cleared so that slots from an earlier national team popup do not carry over.
		place1 = 0;
		place2 = 0;
		place3 = 0;
		place4 = 0;
		place5 = 0;

		replaceid1 = 0;
		replaceid2 = 0;
		replaceid3 = 0;
		replaceid4 = 0;
		replaceid5 = 0;
		
		replacespot1 = 0;
		replacespot2 = 0;
		replacespot3 = 0;
		replacespot4 = 0;
		replacespot5 = 0;

		// place1 gets the own slot ranked 9, and place5 the one ranked 5. An own slot ranked 4 or
		// lower is not placed. Example: prices 900 and 50 against stars worth 100 to 500 put slot
		// 1 at rank 9, so place1 = 1, while slot 2 ranks 3 and gets no place.
		if (otherplayer1rank == 9) { place1 = 1; }
		if (otherplayer2rank == 9) { place1 = 2; }
		if (otherplayer3rank == 9) { place1 = 3; }
		if (otherplayer4rank == 9) { place1 = 4; }
		if (otherplayer5rank == 9) { place1 = 5; }
		if (otherplayer1rank == 8) { place2 = 1; }
		if (otherplayer2rank == 8) { place2 = 2; }
		if (otherplayer3rank == 8) { place2 = 3; }
		if (otherplayer4rank == 8) { place2 = 4; }
		if (otherplayer5rank == 8) { place2 = 5; }
		if (otherplayer1rank == 7) { place3 = 1; }
		if (otherplayer2rank == 7) { place3 = 2; }
		if (otherplayer3rank == 7) { place3 = 3; }
		if (otherplayer4rank == 7) { place3 = 4; }
		if (otherplayer5rank == 7) { place3 = 5; }
		if (otherplayer1rank == 6) { place4 = 1; }
		if (otherplayer2rank == 6) { place4 = 2; }
		if (otherplayer3rank == 6) { place4 = 3; }
		if (otherplayer4rank == 6) { place4 = 4; }
		if (otherplayer5rank == 6) { place4 = 5; }
		if (otherplayer1rank == 5) { place5 = 1; }
		if (otherplayer2rank == 5) { place5 = 2; }
		if (otherplayer3rank == 5) { place5 = 3; }
		if (otherplayer4rank == 5) { place5 = 4; }
		if (otherplayer5rank == 5) { place5 = 5; }
		// Own players found in the top five are moved to the first places, so they take the
		// slots of the weakest stars.
		for (int i = 0; i < 4; i++) {
			if (place1 == 0) { place1 = place2; place2 = 0; }
			if (place2 == 0) { place2 = place3; place3 = 0; }
			if (place3 == 0) { place3 = place4; place4 = 0; }
			if (place4 == 0) { place4 = place5; place5 = 0; }
		}
		// Writes each placed own player over the star slot paired with it.
		getcorrectlist();
	}

	/// <summary>
	/// Each getlist call handles one own slot, offering it all five place and star pairs.
	/// </summary>
	void getcorrectlist() {
		getlist1();
		getlist2();
		getlist3();
		getlist4();
		getlist5();
	}

	/// <summary>
	/// Pairs place1 with replaceplayer1, the weakest star, place2 with the second weakest, and so
	/// on. replaceplayers1 acts only on the pair whose place is own slot 1.
	/// </summary>
	void getlist1() {
		curplace = place1;
		curreplace = replaceplayer1;
		replaceplayers1();
		curplace = place2;
		curreplace = replaceplayer2;
		replaceplayers1();
		curplace = place3;
		curreplace = replaceplayer3;
		replaceplayers1();
		curplace = place4;
		curreplace = replaceplayer4;
		replaceplayers1();
		curplace = place5;
		curreplace = replaceplayer5;
		replaceplayers1();
	}

	/// <summary>
	/// Same five pairings; replaceplayers2 acts only where the place is own slot 2.
	/// </summary>
	void getlist2() {
		curplace = place1;
		curreplace = replaceplayer1;
		replaceplayers2();
		curplace = place2;
		curreplace = replaceplayer2;
		replaceplayers2();
		curplace = place3;
		curreplace = replaceplayer3;
		replaceplayers2();
		curplace = place4;
		curreplace = replaceplayer4;
		replaceplayers2();
		curplace = place5;
		curreplace = replaceplayer5;
		replaceplayers2();
	}

	/// <summary>
	/// Same five pairings; replaceplayers3 acts only where the place is own slot 3.
	/// </summary>
	void getlist3() {
		curplace = place1;
		curreplace = replaceplayer1;
		replaceplayers3();
		curplace = place2;
		curreplace = replaceplayer2;
		replaceplayers3();
		curplace = place3;
		curreplace = replaceplayer3;
		replaceplayers3();
		curplace = place4;
		curreplace = replaceplayer4;
		replaceplayers3();
		curplace = place5;
		curreplace = replaceplayer5;
		replaceplayers3();
	}

	/// <summary>
	/// Same five pairings; replaceplayers4 acts only where the place is own slot 4.
	/// </summary>
	void getlist4() {
		curplace = place1;
		curreplace = replaceplayer1;
		replaceplayers4();
		curplace = place2;
		curreplace = replaceplayer2;
		replaceplayers4();
		curplace = place3;
		curreplace = replaceplayer3;
		replaceplayers4();
		curplace = place4;
		curreplace = replaceplayer4;
		replaceplayers4();
		curplace = place5;
		curreplace = replaceplayer5;
		replaceplayers4();
	}

	/// <summary>
	/// Same five pairings; replaceplayers5 acts only where the place is own slot 5.
	/// </summary>
	void getlist5() {
		curplace = place1;
		curreplace = replaceplayer1;
		replaceplayers5();
		curplace = place2;
		curreplace = replaceplayer2;
		replaceplayers5();
		curplace = place3;
		curreplace = replaceplayer3;
		replaceplayers5();
		curplace = place4;
		curreplace = replaceplayer4;
		replaceplayers5();
		curplace = place5;
		curreplace = replaceplayer5;
		replaceplayers5();
	}

	/// <summary>
	/// For own slot 1, overwrites star slot curreplace's name, points and club with the player's
	/// name, his price estimate and the club name. It records replaceid1 = 1 and the slot number in
	/// replacespot1, so nationalteams can find him after the second ranking.
	/// </summary>
	void replaceplayers1() {
		if (curplace == 1 && curreplace == 1) {
			replaceid1 = curplace;
			replacespot1 = curreplace;
			starplayer1name = clubdata.playername1;
			starplayer1points = playervalue1;
			clubnames1 = clubdata.clubname;
		}
		if (curplace == 1 && curreplace == 2) {
			replaceid1 = curplace;
			replacespot1 = curreplace;
			starplayer2name = clubdata.playername1;
			starplayer2points = playervalue1;
			clubnames2 = clubdata.clubname;
		}
		if (curplace == 1 && curreplace == 3) {
			replaceid1 = curplace;
			replacespot1 = curreplace;
			starplayer3name = clubdata.playername1;
			starplayer3points = playervalue1;
			clubnames3 = clubdata.clubname;
		}
		if (curplace == 1 && curreplace == 4) {
			replaceid1 = curplace;
			replacespot1 = curreplace;
			starplayer4name = clubdata.playername1;
			starplayer4points = playervalue1;
			clubnames4 = clubdata.clubname;
		}
		if (curplace == 1 && curreplace == 5) {
			replaceid1 = curplace;
			replacespot1 = curreplace;
			starplayer5name = clubdata.playername1;
			starplayer5points = playervalue1;
			clubnames5 = clubdata.clubname;
		}
		if (curplace == 1 && curreplace == 6) {
			replaceid1 = curplace;
			replacespot1 = curreplace;
			starplayer6name = clubdata.playername1;
			starplayer6points = playervalue1;
			clubnames6 = clubdata.clubname;
		}
		if (curplace == 1 && curreplace == 7) {
			replaceid1 = curplace;
			replacespot1 = curreplace;
			starplayer7name = clubdata.playername1;
			starplayer7points = playervalue1;
			clubnames7 = clubdata.clubname;
		}
		if (curplace == 1 && curreplace == 8) {
			replaceid1 = curplace;
			replacespot1 = curreplace;
			starplayer8name = clubdata.playername1;
			starplayer8points = playervalue1;
			clubnames8 = clubdata.clubname;
		}
	}

	/// <summary>
	/// Same as replaceplayers1 for own slot 2, recording replaceid2 and replacespot2.
	/// </summary>
	void replaceplayers2() {
		if (curplace == 2 && curreplace == 1) {
			replaceid2 = curplace;
			replacespot2 = curreplace;
			starplayer1name = clubdata.playername2;
			starplayer1points = playervalue2;
			clubnames1 = clubdata.clubname;
		}
		if (curplace == 2 && curreplace == 2) {
			replaceid2 = curplace;
			replacespot2 = curreplace;
			starplayer2name = clubdata.playername2;
			starplayer2points = playervalue2;
			clubnames2 = clubdata.clubname;
		}
		if (curplace == 2 && curreplace == 3) {
			replaceid2 = curplace;
			replacespot2 = curreplace;
			starplayer3name = clubdata.playername2;
			starplayer3points = playervalue2;
			clubnames3 = clubdata.clubname;
		}
		if (curplace == 2 && curreplace == 4) {
			replaceid2 = curplace;
			replacespot2 = curreplace;
			starplayer4name = clubdata.playername2;
			starplayer4points = playervalue2;
			clubnames4 = clubdata.clubname;
		}
		if (curplace == 2 && curreplace == 5) {
			replaceid2 = curplace;
			replacespot2 = curreplace;
			starplayer5name = clubdata.playername2;
			starplayer5points = playervalue2;
			clubnames5 = clubdata.clubname;
		}
		if (curplace == 2 && curreplace == 6) {
			replaceid2 = curplace;
			replacespot2 = curreplace;
			starplayer6name = clubdata.playername2;
			starplayer6points = playervalue2;
			clubnames6 = clubdata.clubname;
		}
		if (curplace == 2 && curreplace == 7) {
			replaceid2 = curplace;
			replacespot2 = curreplace;
			starplayer7name = clubdata.playername2;
			starplayer7points = playervalue2;
			clubnames7 = clubdata.clubname;
		}
		if (curplace == 2 && curreplace == 8) {
			replaceid2 = curplace;
			replacespot2 = curreplace;
			starplayer8name = clubdata.playername2;
			starplayer8points = playervalue2;
			clubnames8 = clubdata.clubname;
		}
	}

	/// <summary>
	/// Same as replaceplayers1 for own slot 3, recording replaceid3 and replacespot3.
	/// </summary>
	void replaceplayers3() {
		if (curplace == 3 && curreplace == 1) {
			replaceid3 = curplace;
			replacespot3 = curreplace;
			starplayer1name = clubdata.playername3;
			starplayer1points = playervalue3;
			clubnames1 = clubdata.clubname;
		}
		if (curplace == 3 && curreplace == 2) {
			replaceid3 = curplace;
			replacespot3 = curreplace;
			starplayer2name = clubdata.playername3;
			starplayer2points = playervalue3;
			clubnames2 = clubdata.clubname;
		}
		if (curplace == 3 && curreplace == 3) {
			replaceid3 = curplace;
			replacespot3 = curreplace;
			starplayer3name = clubdata.playername3;
			starplayer3points = playervalue3;
			clubnames3 = clubdata.clubname;
		}
		if (curplace == 3 && curreplace == 4) {
			replaceid3 = curplace;
			replacespot3 = curreplace;
			starplayer4name = clubdata.playername3;
			starplayer4points = playervalue3;
			clubnames4 = clubdata.clubname;
		}
		if (curplace == 3 && curreplace == 5) {
			replaceid3 = curplace;
			replacespot3 = curreplace;
			starplayer5name = clubdata.playername3;
			starplayer5points = playervalue3;
			clubnames5 = clubdata.clubname;
		}
		if (curplace == 3 && curreplace == 6) {
			replaceid3 = curplace;
			replacespot3 = curreplace;
			starplayer6name = clubdata.playername3;
			starplayer6points = playervalue3;
			clubnames6 = clubdata.clubname;
		}
		if (curplace == 3 && curreplace == 7) {
			replaceid3 = curplace;
			replacespot3 = curreplace;
			starplayer7name = clubdata.playername3;
			starplayer7points = playervalue3;
			clubnames7 = clubdata.clubname;
		}
		if (curplace == 3 && curreplace == 8) {
			replaceid3 = curplace;
			replacespot3 = curreplace;
			starplayer8name = clubdata.playername3;
			starplayer8points = playervalue3;
			clubnames8 = clubdata.clubname;
		}
	}

	/// <summary>
	/// Same as replaceplayers1 for own slot 4, recording replaceid4 and replacespot4.
	/// </summary>
	void replaceplayers4() {
		if (curplace == 4 && curreplace == 1) {
			replaceid4 = curplace;
			replacespot4 = curreplace;
			starplayer1name = clubdata.playername4;
			starplayer1points = playervalue4;
			clubnames1 = clubdata.clubname;
		}
		if (curplace == 4 && curreplace == 2) {
			replaceid4 = curplace;
			replacespot4 = curreplace;
			starplayer2name = clubdata.playername4;
			starplayer2points = playervalue4;
			clubnames2 = clubdata.clubname;
		}
		if (curplace == 4 && curreplace == 3) {
			replaceid4 = curplace;
			replacespot4 = curreplace;
			starplayer3name = clubdata.playername4;
			starplayer3points = playervalue4;
			clubnames3 = clubdata.clubname;
		}
		if (curplace == 4 && curreplace == 4) {
			replaceid4 = curplace;
			replacespot4 = curreplace;
			starplayer4name = clubdata.playername4;
			starplayer4points = playervalue4;
			clubnames4 = clubdata.clubname;
		}
		if (curplace == 4 && curreplace == 5) {
			replaceid4 = curplace;
			replacespot4 = curreplace;
			starplayer5name = clubdata.playername4;
			starplayer5points = playervalue4;
			clubnames5 = clubdata.clubname;
		}
		if (curplace == 4 && curreplace == 6) {
			replaceid4 = curplace;
			replacespot4 = curreplace;
			starplayer6name = clubdata.playername4;
			starplayer6points = playervalue4;
			clubnames6 = clubdata.clubname;
		}
		if (curplace == 4 && curreplace == 7) {
			replaceid4 = curplace;
			replacespot4 = curreplace;
			starplayer7name = clubdata.playername4;
			starplayer7points = playervalue4;
			clubnames7 = clubdata.clubname;
		}
		if (curplace == 4 && curreplace == 8) {
			replaceid4 = curplace;
			replacespot4 = curreplace;
			starplayer8name = clubdata.playername4;
			starplayer8points = playervalue4;
			clubnames8 = clubdata.clubname;
		}
	}

	/// <summary>
	/// Same as replaceplayers1 for own slot 5, recording replaceid5 and replacespot5.
	/// </summary>
	void replaceplayers5() {
		if (curplace == 5 && curreplace == 1) {
			replaceid5 = curplace;
			replacespot5 = curreplace;
			starplayer1name = clubdata.playername5;
			starplayer1points = playervalue5;
			clubnames1 = clubdata.clubname;
		}
		if (curplace == 5 && curreplace == 2) {
			replaceid5 = curplace;
			replacespot5 = curreplace;
			starplayer2name = clubdata.playername5;
			starplayer2points = playervalue5;
			clubnames2 = clubdata.clubname;
		}
		if (curplace == 5 && curreplace == 3) {
			replaceid5 = curplace;
			replacespot5 = curreplace;
			starplayer3name = clubdata.playername5;
			starplayer3points = playervalue5;
			clubnames3 = clubdata.clubname;
		}
		if (curplace == 5 && curreplace == 4) {
			replaceid5 = curplace;
			replacespot5 = curreplace;
			starplayer4name = clubdata.playername5;
			starplayer4points = playervalue5;
			clubnames4 = clubdata.clubname;
		}
		if (curplace == 5 && curreplace == 5) {
			replaceid5 = curplace;
			replacespot5 = curreplace;
			starplayer5name = clubdata.playername5;
			starplayer5points = playervalue5;
			clubnames5 = clubdata.clubname;
		}
		if (curplace == 5 && curreplace == 6) {
			replaceid5 = curplace;
			replacespot5 = curreplace;
			starplayer6name = clubdata.playername5;
			starplayer6points = playervalue5;
			clubnames6 = clubdata.clubname;
		}
		if (curplace == 5 && curreplace == 7) {
			replaceid5 = curplace;
			replacespot5 = curreplace;
			starplayer7name = clubdata.playername5;
			starplayer7points = playervalue5;
			clubnames7 = clubdata.clubname;
		}
		if (curplace == 5 && curreplace == 8) {
			replaceid5 = curplace;
			replacespot5 = curreplace;
			starplayer8name = clubdata.playername5;
			starplayer8points = playervalue5;
			clubnames8 = clubdata.clubname;
		}
	}
	
	/// <summary>
	/// Builds the five-player national squad. It loads eight stars from world teams 39, 13, 8, 4,
	/// 11, 6, 20 and 35, ranks them, lets own players whose prices beat the weakest stars take
	/// those slots, ranks again, and lists ranks 7 down to 3.
	/// </summary>
	void nationalteams() {
		// Zeroes every rank and points field so that values from an earlier call cannot enter the
		// comparisons.
		starplayer1rank = 0;
		starplayer2rank = 0;
		starplayer3rank = 0;
		starplayer4rank = 0;
		starplayer5rank = 0;
		starplayer6rank = 0;
		starplayer7rank = 0;
		starplayer8rank = 0;
		starplayer1points = 0;
		starplayer2points = 0;
		starplayer3points = 0;
		starplayer4points = 0;
		starplayer5points = 0;
		starplayer6points = 0;
		starplayer7points = 0;
		starplayer8points = 0;
		otherplayer1rank = 0;
		otherplayer2rank = 0;
		otherplayer3rank = 0;
		otherplayer4rank = 0;
		otherplayer5rank = 0;
		otherplayer6rank = 0;
		otherplayer7rank = 0;
		otherplayer8rank = 0;
		otherplayer9rank = 0;
		otherplayer10rank = 0;
		otherplayer1points = 0;
		otherplayer2points = 0;
		otherplayer3points = 0;
		otherplayer4points = 0;
		otherplayer5points = 0;
		otherplayer6points = 0;
		otherplayer7points = 0;
		otherplayer8points = 0;
		otherplayer9points = 0;
		otherplayer10points = 0;
		// Each star slot holds the star's name, his value and his club's name from the same team
		// number.
		starplayer1name = playermaster.GetComponent<starplayersdata> ().team39star;
		starplayer1points = playermaster.GetComponent<starplayersdata> ().teamstarvalue39;
		clubnames1 = worldmaster.GetComponent<worlddata> ().team39name;
		starplayer2name = playermaster.GetComponent<starplayersdata> ().team13star;
		starplayer2points = playermaster.GetComponent<starplayersdata> ().teamstarvalue13;
		clubnames2 = worldmaster.GetComponent<worlddata> ().team13name;
		starplayer3name = playermaster.GetComponent<starplayersdata> ().team8star;
		starplayer3points = playermaster.GetComponent<starplayersdata> ().teamstarvalue8;
		clubnames3 = worldmaster.GetComponent<worlddata> ().team8name;
		starplayer4name = playermaster.GetComponent<starplayersdata> ().team4star;
		starplayer4points = playermaster.GetComponent<starplayersdata> ().teamstarvalue4;
		clubnames4 = worldmaster.GetComponent<worlddata> ().team4name;
		starplayer5name = playermaster.GetComponent<starplayersdata> ().team11star;
		starplayer5points = playermaster.GetComponent<starplayersdata> ().teamstarvalue11;
		clubnames5 = worldmaster.GetComponent<worlddata> ().team11name;
		starplayer6name = playermaster.GetComponent<starplayersdata> ().team6star;
		starplayer6points = playermaster.GetComponent<starplayersdata> ().teamstarvalue6;
		clubnames6 = worldmaster.GetComponent<worlddata> ().team6name;
		starplayer7name = playermaster.GetComponent<starplayersdata> ().team20star;
		starplayer7points = playermaster.GetComponent<starplayersdata> ().teamstarvalue20;
		clubnames7 = worldmaster.GetComponent<worlddata> ().team20name;
		starplayer8name = playermaster.GetComponent<starplayersdata> ().team35star;
		starplayer8points = playermaster.GetComponent<starplayersdata> ().teamstarvalue35;
		clubnames8 = worldmaster.GetComponent<worlddata> ().team35name;
		// The first ranking finds the weakest stars for checkmyplayers. The second ranks again
		// after own players have taken over some star slots.
		fixaplayerrank ();
		checkmyplayers ();
		fixaplayerrank ();
		// Rank 7 becomes landslag1 and rank 3 landslag5; ranks 0 to 2 are not listed. If no slot
		// holds a rank, that name keeps its value from an earlier call.
		if (starplayer1rank == 7) {landslag1 = "" + starplayer1name;}
		if (starplayer2rank == 7) {landslag1 = "" + starplayer2name;}
		if (starplayer3rank == 7) {landslag1 = "" + starplayer3name;}
		if (starplayer4rank == 7) {landslag1 = "" + starplayer4name;}
		if (starplayer5rank == 7) {landslag1 = "" + starplayer5name;}
		if (starplayer6rank == 7) {landslag1 = "" + starplayer6name;}
		if (starplayer7rank == 7) {landslag1 = "" + starplayer7name;}
		if (starplayer8rank == 7) {landslag1 = "" + starplayer8name;}
		if (starplayer1rank == 6) {landslag2 = "" + starplayer1name;}
		if (starplayer2rank == 6) {landslag2 = "" + starplayer2name;}
		if (starplayer3rank == 6) {landslag2 = "" + starplayer3name;}
		if (starplayer4rank == 6) {landslag2 = "" + starplayer4name;}
		if (starplayer5rank == 6) {landslag2 = "" + starplayer5name;}
		if (starplayer6rank == 6) {landslag2 = "" + starplayer6name;}
		if (starplayer7rank == 6) {landslag2 = "" + starplayer7name;}
		if (starplayer8rank == 6) {landslag2 = "" + starplayer8name;}
		if (starplayer1rank == 5) {landslag3 = "" + starplayer1name;}
		if (starplayer2rank == 5) {landslag3 = "" + starplayer2name;}
		if (starplayer3rank == 5) {landslag3 = "" + starplayer3name;}
		if (starplayer4rank == 5) {landslag3 = "" + starplayer4name;}
		if (starplayer5rank == 5) {landslag3 = "" + starplayer5name;}
		if (starplayer6rank == 5) {landslag3 = "" + starplayer6name;}
		if (starplayer7rank == 5) {landslag3 = "" + starplayer7name;}
		if (starplayer8rank == 5) {landslag3 = "" + starplayer8name;}
		if (starplayer1rank == 4) {landslag4 = "" + starplayer1name;}
		if (starplayer2rank == 4) {landslag4 = "" + starplayer2name;}
		if (starplayer3rank == 4) {landslag4 = "" + starplayer3name;}
		if (starplayer4rank == 4) {landslag4 = "" + starplayer4name;}
		if (starplayer5rank == 4) {landslag4 = "" + starplayer5name;}
		if (starplayer6rank == 4) {landslag4 = "" + starplayer6name;}
		if (starplayer7rank == 4) {landslag4 = "" + starplayer7name;}
		if (starplayer8rank == 4) {landslag4 = "" + starplayer8name;}
		if (starplayer1rank == 3) {landslag5 = "" + starplayer1name;}
		if (starplayer2rank == 3) {landslag5 = "" + starplayer2name;}
		if (starplayer3rank == 3) {landslag5 = "" + starplayer3name;}
		if (starplayer4rank == 3) {landslag5 = "" + starplayer4name;}
		if (starplayer5rank == 3) {landslag5 = "" + starplayer5name;}
		if (starplayer6rank == 3) {landslag5 = "" + starplayer6name;}
		if (starplayer7rank == 3) {landslag5 = "" + starplayer7name;}
		if (starplayer8rank == 3) {landslag5 = "" + starplayer8name;}
		// Club names follow the same rank-to-position mapping as the player names above.
		if (starplayer1rank == 7) {lagklubb1 = "" + clubnames1;}
		if (starplayer2rank == 7) {lagklubb1 = "" + clubnames2;}
		if (starplayer3rank == 7) {lagklubb1 = "" + clubnames3;}
		if (starplayer4rank == 7) {lagklubb1 = "" + clubnames4;}
		if (starplayer5rank == 7) {lagklubb1 = "" + clubnames5;}
		if (starplayer6rank == 7) {lagklubb1 = "" + clubnames6;}
		if (starplayer7rank == 7) {lagklubb1 = "" + clubnames7;}
		if (starplayer8rank == 7) {lagklubb1 = "" + clubnames8;}
		if (starplayer1rank == 6) {lagklubb2 = "" + clubnames1;}
		if (starplayer2rank == 6) {lagklubb2 = "" + clubnames2;}
		if (starplayer3rank == 6) {lagklubb2 = "" + clubnames3;}
		if (starplayer4rank == 6) {lagklubb2 = "" + clubnames4;}
		if (starplayer5rank == 6) {lagklubb2 = "" + clubnames5;}
		if (starplayer6rank == 6) {lagklubb2 = "" + clubnames6;}
		if (starplayer7rank == 6) {lagklubb2 = "" + clubnames7;}
		if (starplayer8rank == 6) {lagklubb2 = "" + clubnames8;}
		if (starplayer1rank == 5) {lagklubb3 = "" + clubnames1;}
		if (starplayer2rank == 5) {lagklubb3 = "" + clubnames2;}
		if (starplayer3rank == 5) {lagklubb3 = "" + clubnames3;}
		if (starplayer4rank == 5) {lagklubb3 = "" + clubnames4;}
		if (starplayer5rank == 5) {lagklubb3 = "" + clubnames5;}
		if (starplayer6rank == 5) {lagklubb3 = "" + clubnames6;}
		if (starplayer7rank == 5) {lagklubb3 = "" + clubnames7;}
		if (starplayer8rank == 5) {lagklubb3 = "" + clubnames8;}
		if (starplayer1rank == 4) {lagklubb4 = "" + clubnames1;}
		if (starplayer2rank == 4) {lagklubb4 = "" + clubnames2;}
		if (starplayer3rank == 4) {lagklubb4 = "" + clubnames3;}
		if (starplayer4rank == 4) {lagklubb4 = "" + clubnames4;}
		if (starplayer5rank == 4) {lagklubb4 = "" + clubnames5;}
		if (starplayer6rank == 4) {lagklubb4 = "" + clubnames6;}
		if (starplayer7rank == 4) {lagklubb4 = "" + clubnames7;}
		if (starplayer8rank == 4) {lagklubb4 = "" + clubnames8;}
		if (starplayer1rank == 3) {lagklubb5 = "" + clubnames1;}
		if (starplayer2rank == 3) {lagklubb5 = "" + clubnames2;}
		if (starplayer3rank == 3) {lagklubb5 = "" + clubnames3;}
		if (starplayer4rank == 3) {lagklubb5 = "" + clubnames4;}
		if (starplayer5rank == 3) {lagklubb5 = "" + clubnames5;}
		if (starplayer6rank == 3) {lagklubb5 = "" + clubnames6;}
		if (starplayer7rank == 3) {lagklubb5 = "" + clubnames7;}
		if (starplayer8rank == 3) {lagklubb5 = "" + clubnames8;}

		// An own player is rewarded only if he replaced a star (replaceidN equals N) and the slot
		// he took ended at rank 3 or above, that is among the five listed. Example: the 900 price
		// from the place example takes the weakest slot, re-ranks to 7 and is rewarded.
		if (replaceid1 == 1 && replacespot1 == 1) {
			if (starplayer1rank >=3){
				player1national();
			}
		} else if (replaceid1 == 1 && replacespot1 == 2) {
			if (starplayer2rank >=3){
				player1national();
			}
		}else if (replaceid1 == 1 && replacespot1 == 3) {
			if (starplayer3rank >=3){
				player1national();
			}
		}else if (replaceid1 == 1 && replacespot1 == 4) {
			if (starplayer4rank >=3){
				player1national();
			}
		}
		else if (replaceid1 == 1 && replacespot1 == 5) {
			if (starplayer5rank >=3){
				player1national();
			}
		}else if (replaceid1 == 1 && replacespot1 == 6) {
			if (starplayer6rank >=3){
				player1national();
			}
		}else if (replaceid1 == 1 && replacespot1 == 7) {
			if (starplayer7rank >=3){
				player1national();
			}
		}else if (replaceid1 == 1 && replacespot1 == 8) {
			if (starplayer8rank >=3){
				player1national();
			}
		}
		if (replaceid2 == 2 && replacespot2 == 1) {
			if (starplayer1rank >=3){
				player2national();
			}
		}else if (replaceid2 == 2 && replacespot2 == 2) {
			if (starplayer2rank >=3){
				player2national();
			}
		}else if (replaceid2 == 2 && replacespot2 == 3) {
			if (starplayer3rank >=3){
				player2national();
			}
		}else if (replaceid2 == 2 && replacespot2 == 4) {
			if (starplayer4rank >=3){
				player2national();
			}
		}else if (replaceid2 == 2 && replacespot2 == 5) {
			if (starplayer5rank >=3){
				player2national();
			}
		}else if (replaceid2 == 2 && replacespot2 == 6) {
			if (starplayer6rank >=3){
				player2national();
			}
		}else if (replaceid2 == 2 && replacespot2 == 7) {
			if (starplayer7rank >=3){
				player2national();
			}
		}else if (replaceid2 == 2 && replacespot2 == 8) {
			if (starplayer8rank >=3){
				player2national();
			}
		}
		if (replaceid3 == 3 && replacespot3 == 1) {
			if (starplayer1rank >=3){
				player3national();
			}
		}else if (replaceid3 == 3 && replacespot3 == 2) {
			if (starplayer2rank >=3){
				player3national();
			}
		}else if (replaceid3 == 3 && replacespot3 == 3) {
			if (starplayer3rank >=3){
				player3national();
			}
		}else if (replaceid3 == 3 && replacespot3 == 4) {
			if (starplayer4rank >=3){
				player3national();
			}
		}else if (replaceid3 == 3 && replacespot3 == 5) {
			if (starplayer5rank >=3){
				player3national();
			}
		}else if (replaceid3 == 3 && replacespot3 == 6) {
			if (starplayer6rank >=3){
				player3national();
			}
		}else if (replaceid3 == 3 && replacespot3 == 7) {
			if (starplayer7rank >=3){
				player3national();
			}
		}else if (replaceid3 == 3 && replacespot3 == 8) {
			if (starplayer8rank >=3){
				player3national();
			}
		}
		if (replaceid4 == 4 && replacespot4 == 1) {
			if (starplayer1rank >=3){
				player4national();
			}
		}else if (replaceid4 == 4 && replacespot4 == 2) {
			if (starplayer2rank >=3){
				player4national();
			}
		}else if (replaceid4 == 4 && replacespot4 == 3) {
			if (starplayer3rank >=3){
				player4national();
			}
		}else if (replaceid4 == 4 && replacespot4 == 4) {
			if (starplayer4rank >=3){
				player4national();
			}
		}else if (replaceid4 == 4 && replacespot4 == 5) {
			if (starplayer5rank >=3){
				player4national();
			}
		}else if (replaceid4 == 4 && replacespot4 == 6) {
			if (starplayer6rank >=3){
				player4national();
			}
		}else if (replaceid4 == 4 && replacespot4 == 7) {
			if (starplayer7rank >=3){
				player4national();
			}
		}else if (replaceid4 == 4 && replacespot4 == 8) {
			if (starplayer8rank >=3){
				player4national();
			}
		}
		if (replaceid5 == 5 && replacespot5 == 1) {
			if (starplayer1rank >=3){
				player5national();
			}
		}else if (replaceid5 == 5 && replacespot5 == 2) {
			if (starplayer2rank >=3){
				player5national();
			}
		}else if (replaceid5 == 5 && replacespot5 == 3) {
			if (starplayer3rank >=3){
				player5national();
			}
		}else if (replaceid5 == 5 && replacespot5 == 4) {
			if (starplayer4rank >=3){
				player5national();
			}
		}else if (replaceid5 == 5 && replacespot5 == 5) {
			if (starplayer5rank >=3){
				player5national();
			}
		}else if (replaceid5 == 5 && replacespot5 == 6) {
			if (starplayer6rank >=3){
				player5national();
			}
		}else if (replaceid5 == 5 && replacespot5 == 7) {
			if (starplayer7rank >=3){
				player5national();
			}
		}else if (replaceid5 == 5 && replacespot5 == 8) {
			if (starplayer8rank >=3){
				player5national();
			}
		}
		title = "斯托姆福尔摩国家队";
		text = "国家队阵容刚刚公布了：\n\n"+landslag1+" (  "+lagklubb1 +"  )\n"+landslag2+" (  "+lagklubb2+"  )\n"+landslag3+" (  "+lagklubb3+"  )\n"+landslag4+" (  "+lagklubb4+"  )\n"+landslag5+" (  "+lagklubb5+")\n\n\n国家队的所有球员都获得了名望和大量奖金。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Counts a call-up and adds 200 fame. getmyplayervalues later prices each call-up at 300000.
	/// </summary>
	void player1national() {
		clubdata.playernational1 ++;
		clubdata.playerfame1 += 200;
	}
	void player2national() {
		clubdata.playernational2 ++;
		clubdata.playerfame2 += 200;
	}
	void player3national() {
		clubdata.playernational3 ++;
		clubdata.playerfame3 += 200;
	}
	void player4national() {
		clubdata.playernational4 ++;
		clubdata.playerfame4 += 200;
	}
	void player5national() {
		clubdata.playernational5 ++;
		clubdata.playerfame5 += 200;
	}
	/// <summary>
	/// Advances the story, clears the four goal fields, and awards upgrade points with the same
	/// talentvalue table as boardmeetingdone. Example: chapter 5, no title or sponsor, and a fan
	/// club give 1 + 1 = 2, so 2 points.
	/// </summary>
	void questcomplete () {
		clubdata.story ++;
		clubdata.goal1 = 0;
		clubdata.goal2 = 0;
		clubdata.goal3 = 0;
		clubdata.goal4 = 0;
		if (clubdata.chapter > 3) {talentvalue = 1;}
		if (clubdata.chapter > 7) {talentvalue = 2;}
		if (clubdata.championship > 0) {talentvalue = 3;}
		if (clubdata.sponsordeal > 0) {talentvalue = talentvalue + 1;}
		if (clubdata.fanclub > 0) {talentvalue = talentvalue + 1;}
		//cp points
		if (talentvalue == 0) {cpgain = 1;}
		if (talentvalue == 1) {cpgain = 1;}
		if (talentvalue == 2) {cpgain = 2;}
		if (talentvalue == 3) {cpgain = 2;}
		if (talentvalue == 4) {cpgain = 2;}
		if (talentvalue == 5) {cpgain = 3;}
		clubdata.clubpoints += cpgain;
		title = "俱乐部目标达成！";
		text = "干得漂亮！\n\n你的俱乐部获得了"+cpgain+"升级点数。\n\n进入俱乐部会所来对俱乐部进行建设。好好规划一下，将点数用在该用的地方。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Sets unlockform 3 and gives a skill point to slots 1 to 3, without checking whether they
	/// hold a player.
	/// </summary>
	void unlockperks () {
		clubdata.unlockform = 3;
		clubdata.playerskillpts1 ++;
		clubdata.playerskillpts2 ++;
		clubdata.playerskillpts3 ++;
		title = "教程：升级球员…";
		text = "球队每踢一场友谊赛或竞争性的足球比赛，将根据其表现获得经验。评分最高的球员将获得赛事奖励。\n\n点击球队教练，使用技能点数，提高球员的特殊能力和优势。";
		storytitle.text = title;
		storytext.text = text;
	}

	/// <summary>
	/// Chapter script: each call shows the current chapter's message, may change state and queue a
	/// category, then increments the chapter, so each chapter's message appears once.
	/// </summary>
	void earlygame () {
		title = "...";
		text = "....";
		// The opening text shows credits as they stand at this moment.
		if (clubdata.chapter == 0) {
			tutorialico.SetActive(true);
			title = "那就开始了……";
			text = "你现在运营着一个足球俱乐部，拥有一栋俱乐部大楼，有基础训练设施，还有$"+clubdata.credits+"资金存款。\n\n首先要做的是与你的球员会面并协商合同。\n\n在下一个菜单的右下角就能看到这些文件。祝你好运！";
		}
		// Category 40, like 41, 42 and 86 below, has no branch in OnDisable, so closing resets it.
		// Until then, any reader of clubmaster.popupcategory sees it.
		if (clubdata.chapter == 1) {
			tutorialico.SetActive(true);
			clubmaster.popupcategory = 40;
			clubdata.practice1 = 1;
			title = "教程：开始训练…";
			text = "球员们正在训练场等你。\n\n训练是为了提高球员各方面的属性，这些属性决定了球员踢球的力度、射门的精准和跑动的速度。安排球员训练时，每天都会消耗其体能。\n\n你要让他们回家休息来恢复体能…";
		}
		// Prepares the first friendly: opponent bracket 2, an away game, an event boost, and log
		// entry 13.
		if (clubdata.chapter == 2) {
			clubdata.eventboost = 1;
			clubdata.curopponent = 2;
			clubdata.homearena = 0;
			mayorico.SetActive(true);
			clubdata.activelog1 = 13;
			clubmaster.popupcategory = 41;
			title = "镇长发来的消息…";
			text = "你好… 这么说你就是"+clubdata.clubname+"的老板了。\n\n我是史蒂文森镇长，欢迎你来到我们的小镇。我也想来帮你一把。\n\n我想几天后和我们相邻的达菲尔德镇进行一场友谊赛。我会打电话让他们的经理来进行安排……";
		}
		// Sets unlockform 1, which unlockperks later raises to 3.
		if (clubdata.chapter == 3) {
			clubdata.unlockform = 1;
			tutorialico.SetActive(true);
			clubmaster.popupcategory = 42;
			title = "教程：开始制定战术…";
			text = "你的工作之一就是对球队进行指导。也许将来你能雇得起专家来为你解决这个问题，但今天不行。\n\n整支球队都渴望听到你宣布的第一场比赛计划。那就从你希望球员如何在场上站位开始吧。\n\n在菜单中点击自定义队形来设置战术……";
		}
		// Offers document 10, the mayor's proposal the text mentions.
		if (clubdata.chapter == 4) {
			mayorico.SetActive(true);
			title = "镇长发来的消息…";
			text = "球队表现不错。\n\n我想和你商量一下，你可以使用公园里的旧场地，然后每周给镇里付租金。我必须提醒你，球场的状况不是很好。场上都是树枝和石块。你要想办法解决一下这个问题。\n\n我今天会寄一份提案过来。";
			clubdata.signdocument = 10;
		}
		// Text only; no state changes for this chapter.
		if (clubdata.chapter == 5) {
			tourico.SetActive(true);
			title = "银溪又一次赢得了世界杯！";
			text = "体育新闻报道，来自基南图的银溪队刚刚在决赛中击败了多斯顿FC队，再次获得世界冠军。这位名叫基冈的前锋被评为世界最佳球员，他攻入两球为球队赢得了胜利。";
		}
		// Category 51 becomes cupunlock1 1 on close. Document 10 is offered again only while
		// upgrade7 is still 0.
		if (clubdata.chapter == 6) {
			clubmaster.popupcategory = 51;
			tourico.SetActive(true);
			if (clubdata.upgrade7 == 0) {
				clubdata.signdocument = 10;
			}
			title = "已报名参加地方杯";
			text = "现在该去参加第一场比赛了。\n\n这是小型锦标赛，会有4支球队进行对决。冠军球队将挺进地区杯。\n\n现在是检验球队能力的时候了……";
		}
		// Offers document 11 along with the mayor's text.
		if (clubdata.chapter == 7) {
			mayorico.SetActive(true);
			title = "镇长发来的消息…";
			text = "你最近做得很不错……一些商界人士已经开始注意到你的俱乐部了。我觉得是时候为你找一位赞助商了。今晚我请他们过来吃饭，讨论一下相关细节……";
			clubdata.signdocument = 11;
		}
		// unlockcup3 queues 54, which OnDisable turns into cupunlock1 4.
		if (clubdata.chapter == 8) {
			unlockcup3();
			tourico.SetActive(true);
			title = "报名参加4v4挑战者杯…";
			text = "你的球队现在已经开始报名参加4v4级别的比赛了。请务必谨慎安排4v4的球队组合、队形和战术。\n\n挑战者杯的获胜者将有资格参加下一个大型比赛。";
		}
		// Text only; no unlock is set for this chapter.
		if (clubdata.chapter == 9) {
			tourico.SetActive(true);
			title = "已报名参加国际杯…";
			text = "你的球队现在已经有资格参加4v4中最大的比赛了，有16支球队进行对决。国际杯将以小组赛的形式开始。每赢一场，小组获得3分。\n\n每个小组的前两名球队有资格进入决赛。祝你好运！";
		}
		// Starts the league: sets cupunlock1 8, clears bracket, score, league point and goal
		// fields, and sets compstatus and ligatyp to 8.
		if (clubdata.chapter == 10) {
			clubdata.cupunlock1 = 8;
			tourico.SetActive(true);
			title = "斯托姆福尔摩联赛5v5";
			text = "今天对你的球队来说是十分重要的一天。现在真正的5v5对决就要开始了。来自斯托姆福尔摩的10支最佳球队会在全国联赛中进行角逐，每场胜利获得3分。排名前三的球队将获得世界杯参赛资格，并将与足球界最佳球队进行对决。\n\n只有一支球队能成为世界冠军。";
			clubdata.tourwinner = 0;
			clubdata.leftbracket1 = 0;
			clubdata.leftbracket2 = 0;
			clubdata.leftbracket3 = 0;
			clubdata.leftbracket4 = 0;
			clubdata.leftbracket5 = 0;
			clubdata.leftbracket6 = 0;
			clubdata.leftbracket7 = 0;
			clubdata.rightbracket7 = 0;
			clubdata.ligateam1pts = 0;
			clubdata.ligateam2pts = 0;
			clubdata.ligateam3pts = 0;
			clubdata.ligateam4pts = 0;
			clubdata.ligateam1goals = 0;
			clubdata.ligateam2goals = 0;
			clubdata.ligateam3goals = 0;
			clubdata.ligateam4goals = 0;
			clubdata.ligateam1goals = 0;
			clubdata.leftscore1 = 0;
			clubdata.leftscore2 = 0;
			clubdata.leftscore3 = 0;
			clubdata.leftscore4 = 0;
			clubdata.leftscore5 = 0;
			clubdata.leftscore6 = 0;
			clubdata.leftscore7 = 0;
			clubdata.rightscore7 = 0;
			clubdata.rightbracket = 0;
			clubdata.compstatus = 8;
			clubdata.tourwinner = 0;
			clubdata.ligaomgang = 0;
			clubdata.compstatus = 8;
			clubdata.ligatyp = 8;
		}
		// Queues category 86 for the world cup group stage.
		if (clubdata.chapter == 11) {
			clubmaster.popupcategory = 86;
			tourico.SetActive(true);
			title = "世界杯决赛！";
			text = "到了参加世界杯决赛的时候了。你的球队被分在了A组，每组的前两名将晋级下一轮比赛。祝你好运！";
		}
		// Runs for every chapter, including those with no case, which then show the dot
		// placeholders set at the top.
		storytitle.text = title;
		storytext.text = text;
		// Incremented after the text is built, so the next chapter-news popup moves on one step.
		clubdata.chapter ++;
	}

	void randomeventwalker () {
	}
}
