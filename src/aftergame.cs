/*
 * Builds the post-match summary screen each time it is enabled and applies the match's results to
 * the shared static stores clubdata, scoremaster and clubmaster. OnEnable first ranks both teams'
 * player ratings to pick a star player and an MVP. It then books the win or loss and credits
 * sponsor, ticket, merchandise and food revenue. It advances the active competition by simulating
 * the other fixtures of the round, then computes win-streak, big-win and clean-sheet bonuses.
 * Last, it starts the present coroutine, which staggers experience, fame and level-up updates for
 * each active player slot. Ranks, bonuses, starplayer and match1 are fields written by earlier
 * steps and read by later ones, so the step order in OnEnable matters.
 */
using UnityEngine;
using System.Collections;

public class aftergame : MonoBehaviour {
	
	/// <summary>
	/// Object that carries the clubmaster component; OnEnable looks it up so it can raise
	/// updatecash after income has been added to credits.
	/// </summary>
	public GameObject clubscript;
	private clubmaster updateday;
	public GameObject closebtn;
	public GameObject greatbonus;
	public GameObject cleanbonus;
	public GameObject showrevenue;
	public GameObject shownorev;
	public GameObject fansgained;
	public GameObject fanslost;
	public GameObject bar1;
	public GameObject bar2;
	public GameObject bar3;
	public GameObject bar4;
	public GameObject bar5;
	public UILabel titlesummary;
	public UILabel ticketsales;
	public UILabel ticketcount;
	public UILabel sponsorcash;
	public UILabel balancecash;
	public UILabel merchsales;
	public UILabel foodsales;
	public UILabel player1name;
	public UILabel player2name;
	public UILabel player3name;
	public UILabel player4name;
	public UILabel player5name;
	public UILabel player1exp;
	public UILabel player2exp;
	public UILabel player3exp;
	public UILabel player4exp;
	public UILabel player5exp;
	public UILabel player1skill;
	public UILabel player2skill;
	public UILabel player3skill;
	public UILabel player4skill;
	public UILabel player5skill;
	public UILabel player1rating;
	public UILabel player2rating;
	public UILabel player3rating;
	public UILabel player4rating;
	public UILabel player5rating;
	public UILabel mvpnametext;
	public UILabel mvpclubtext;
	public UILabel mvpratingtext;
	public UILabel comptitel1;
	public UILabel comptitel2;
	public GameObject rankupiconlow1;
	public GameObject rankupiconmedium1;
	public GameObject rankupiconhigh1;
	public GameObject rankupiconlow2;
	public GameObject rankupiconmedium2;
	public GameObject rankupiconhigh2;
	public GameObject rankupiconlow3;
	public GameObject rankupiconmedium3;
	public GameObject rankupiconhigh3;
	public GameObject rankupiconlow4;
	public GameObject rankupiconmedium4;
	public GameObject rankupiconhigh4;
	public GameObject rankupiconlow5;
	public GameObject rankupiconmedium5;
	public GameObject rankupiconhigh5;
	public GameObject playerposico1;
	public GameObject playerposico2;
	public GameObject playerposico3;
	public GameObject playerposico4;
	public GameObject playerposico5;
	public GameObject player1x;
	public GameObject player2x;
	public GameObject player3x;
	public GameObject player4x;
	public GameObject player5x;
	public GameObject player1star;
	public GameObject player2star;
	public GameObject player3star;
	public GameObject player4star;
	public GameObject player5star;
	public GameObject wincptitel;
	public GameObject losscptitel;
	public GameObject levelupanim1;
	public GameObject levelupanim2;
	public GameObject levelupanim3;
	public GameObject levelupanim4;
	public GameObject levelupanim5;
	public UITexture mvpflagtex;

	/// <summary>
	/// Only element 0 is played, as the tick sound for each player's experience award, so the array
	/// needs at least one clip.
	/// </summary>
	public AudioClip[] audioClip;

	private int ligastatus;
	/// <summary>
	/// Working copy of clubdata.ligaomgang, the current round index, read by the group and ten-club
	/// league simulations to pick each round's fixtures.
	/// </summary>
	private int ligaomgang;
	private int ligateam1rank;
	private int ligateam2rank;
	private int ligateam3rank;
	private int ligateam4rank;
	/// <summary>
	/// Points of the four group-stage teams, loaded from clubdata, updated in spelamatcherna and
	/// then written back; team 1 is the player's club.
	/// </summary>
	private int ligateam1points;
	private int ligateam2points;
	private int ligateam3points;
	private int ligateam4points;
	/// <summary>
	/// Working points for the ten-club league. They are loaded from clubdata fields reused as
	/// storage (leftbracket1..7, leftscore1..3) and written back to the same fields in the same
	/// order.
	/// </summary>
	private int club1pts;
	private int club2pts;
	private int club3pts;
	private int club4pts;
	private int club5pts;
	private int club6pts;
	private int club7pts;
	private int club8pts;
	private int club9pts;
	private int club10pts;
	/// <summary>
	/// Working goal totals for the ten-club league, held between runs in ligateam1..4pts,
	/// ligateam1..4goals, leftscore4 and rightbracket.
	/// </summary>
	private int club1goals;
	private int club2goals;
	private int club3goals;
	private int club4goals;
	private int club5goals;
	private int club6goals;
	private int club7goals;
	private int club8goals;
	private int club9goals;
	private int club10goals;
	/// <summary>
	/// Result of the player's match: 1 for a win, 2 for a loss, copied from clubmaster.tempvalue7.
	/// It keeps its previous value when tempvalue7 is neither, because it is a field.
	/// </summary>
	private int match1;
	/// <summary>
	/// Random outcomes (1 or 2) for the other fixtures of a simulated round; match2 is also reused
	/// as the coin flip for the other playoff series.
	/// </summary>
	private int match2;
	private int match3;
	private int match4;
	private int match5;
	private int totalsalary;
	private int totaltickets;
	private int totalincome;
	private int sponsorincome;
	/// <summary>
	/// Experience amounts per result tier: green for the star on a win, yellow for the other
	/// players on a win or the star on a loss, grey for the other players on a loss.
	/// </summary>
	private int greenexp;
	private int yellowexp;
	private int greyexp;
	private int rolldice;
	private int curtrain;
	private int curstats;
	private int arenaseats;
	private int ticketprice;
	private int spectators;
	private int finalgoals1;
	private int finalgoals2;
	private int matchroll;
	private int speciallevel;
	private int playertotalexp;
	private int myspecial;
	private int minspecial;
	private int winstreakbonus;
	private int fillcount;
	/// <summary>
	/// Experience needed for one skill point; specialbalance sets it to 30 before each bar update.
	/// </summary>
	private float exptolevel;
	/// <summary>
	/// Ranks 0..4 from the ranking passes, where a higher value means a better rating. The same
	/// fields are reused for the opponent team, so own ranks must be read before rankenemyteam
	/// runs.
	/// </summary>
	private int player1rank;
	private int player2rank;
	private int player3rank;
	private int player4rank;
	private int player5rank;
	/// <summary>
	/// Slot 1..5 of the best-rated own player. It changes only when the top-ranked slot has points
	/// above zero, so otherwise it keeps its value from the previous summary.
	/// </summary>
	private int starplayer;
	/// <summary>
	/// Opponent slot 6..10 of the best-rated enemy player, matching the scoremaster.currentsta6..10
	/// and enemyname6..10 suffixes.
	/// </summary>
	private int enemystar;
	private int mvpflagicon;
	private int ticketbase;
	/// <summary>
	/// Per-slot bonus experience taken from rank: 7 for rank 4, 4 for rank 3, 1 for rank 2 and 0
	/// below. The value is set only when that slot has positive points.
	/// </summary>
	private int expgain1;
	private int expgain2;
	private int expgain3;
	private int expgain4;
	private int expgain5;
	/// <summary>
	/// Scratch sum for giveplayerexp: the slot's expgain plus the great-victory and clean-sheet
	/// bonuses, added on top of the tier's base experience.
	/// </summary>
	private int bonusexp;
	/// <summary>
	/// Bonus experience of 3, 4 or 5 for a shutout; 0 when no shutout was kept or practice3 is
	/// outside 1..3.
	/// </summary>
	private int cleansheet;
	private int greatvictory;
	/// <summary>
	/// Set to 1 when the other first-round series is already 2-0 either way, which skips simulating
	/// a further game in it.
	/// </summary>
	private int overearly1;
	private int merchincome;
	private int foodincome;
	/// <summary>
	/// Fill fraction of the experience slider, playertotalexp / exptolevel; for example 18 / 30 =
	/// 0.6.
	/// </summary>
	private float expvalue;
	/// <summary>
	/// Ratings copied from scoremaster for the slot being ranked. Inactive slots stay at 0, which
	/// puts them at the bottom of the ranking.
	/// </summary>
	private float player1points;
	private float player2points;
	private float player3points;
	private float player4points;
	private float player5points;
	/// <summary>
	/// Best ratings of each side. They are compared in playermvp, and the own team keeps the MVP on
	/// a tie.
	/// </summary>
	private float mybestrating;
	private float enemybestrating;
	private float mvprating;
	private string mvpclub;
	private string mvpname;

	// runs each time the summary is enabled

	void OnEnable () {
		// The summary panel is reused between matches, so every per-player icon, star and
		// animation is hidden before this match's results switch the relevant ones back on.
		closebtn.SetActive(false);
		player1x.SetActive(false);
		player2x.SetActive(false);
		player3x.SetActive(false);
		player4x.SetActive(false);
		player5x.SetActive(false);
		greatbonus.SetActive(false);
		cleanbonus.SetActive(false);
		player1star.SetActive(false);
		player2star.SetActive(false);
		player3star.SetActive(false);
		player4star.SetActive(false);
		player5star.SetActive(false);
		rankupiconlow1.SetActive(false);
		rankupiconmedium1.SetActive(false);
		rankupiconhigh1.SetActive(false);
		rankupiconlow2.SetActive(false);
		rankupiconmedium2.SetActive(false);
		rankupiconhigh2.SetActive(false);
		rankupiconlow3.SetActive(false);
		rankupiconmedium3.SetActive(false);
		rankupiconhigh3.SetActive(false);
		rankupiconlow4.SetActive(false);
		rankupiconmedium4.SetActive(false);
		rankupiconhigh4.SetActive(false);
		rankupiconlow5.SetActive(false);
		rankupiconmedium5.SetActive(false);
		rankupiconhigh5.SetActive(false);
		levelupanim1.SetActive(false);
		levelupanim2.SetActive(false);
		levelupanim3.SetActive(false);
		levelupanim4.SetActive(false);
		levelupanim5.SetActive(false);
		// The MVP is picked before anything else, because starplayer and expgain1..5 set here
		// decide the experience tiers used later by the player ticks.
		mvprating = 0.0f;
		playermvp();
		// Per-match flags are cleared and persistent progress is advanced: three fame points for
		// every match played, plus five more on a win below.
		clubdata.entercomp = 0;
		clubdata.eventboost = 0;
		clubdata.practice5 = 1;
		if (clubdata.unlockform < 2) {
			clubdata.unlockform = 2;
		}
		clubdata.famescore = clubdata.famescore + 3;
		// Only 1 (win) and 2 (loss) are mapped; there is no draw result in this method.
		if (clubmaster.tempvalue7 == 1) {
			match1 = 1;
		}
		if (clubmaster.tempvalue7 == 2) {
			match1 = 2;
		}
		//-----------------------------
		//	WIN SUMMARY
		//-----------------------------
		if (match1 == 1) {
			// The result line is stored in the activity log slot 1 and also shown in the title
			// with the final score.
			clubdata.filltext1 = "赢得比赛：" + scoremaster.teamscore1 + " - " + scoremaster.teamscore2;
			clubdata.activelog1 = 5;
			fanslost.SetActive(false);
			fansgained.SetActive(true);
			// A win extends the streak, gives fame and adds a club point; a loss resets the streak
			// to 0.
			clubdata.winstreak = clubdata.winstreak + 1;
			clubdata.famescore = clubdata.famescore + 5;
			titlesummary.text = "胜利!   (" + scoremaster.teamscore1 + " - " + scoremaster.teamscore2 + " ) ";
			wincptitel.SetActive(true);
			losscptitel.SetActive(false);
			clubdata.clubpoints = clubdata.clubpoints + 1;
		}
		//-----------------------------
		//	LOSE SUMMARY
		//-----------------------------
		if (match1 == 2) {
			clubdata.filltext1 = "输掉比赛：" + scoremaster.teamscore1 + " - " + scoremaster.teamscore2;
			clubdata.activelog1 = 5;
			fanslost.SetActive(true);
			fansgained.SetActive(false);
			clubdata.winstreak = 0;
			titlesummary.text = "失败!   (" + scoremaster.teamscore1 + " - " + scoremaster.teamscore2 + " ) ";
			wincptitel.SetActive(false);
			losscptitel.SetActive(true);
		}
		//-----------------------------
		//	STUNT SUMMARY
		//-----------------------------
		if (scoremaster.arenatype >= 8) {
			// Arena types 8 and up hide both fan indicators, whatever the result.
			fanslost.SetActive(false);
			fansgained.SetActive(false);
		}
		//-----------------------------
		//	EARN RECRUITMENT POINTS
		//-----------------------------
		if(scoremaster.teamscore1 > 0) {
			// Every goal the player's team scored adds one recruitment point; a scoreless match
			// adds nothing.
			clubdata.recruitment2 = clubdata.recruitment2 + scoremaster.teamscore1;
		}
		//-----------------------------
		//	ICONS
		//-----------------------------
		playerposico1.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + clubdata.playerpos1, typeof (Texture)) as Texture;
		// Class icons are loaded from Resources by the slot's position value, so for example
		// position 3 loads classicons/classicon3. A missing resource leaves a null texture through
		// the as cast.
		playerposico2.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + clubdata.playerpos2, typeof (Texture)) as Texture;
		playerposico3.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + clubdata.playerpos3, typeof (Texture)) as Texture;
		playerposico4.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + clubdata.playerpos4, typeof (Texture)) as Texture;
		playerposico5.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + clubdata.playerpos5, typeof (Texture)) as Texture;
		//-----------------------------
		// UPDATE MASTER
		//-----------------------------
		updateday = clubscript.GetComponent<clubmaster>();
		// The result is written back, so later reads of clubmaster.tempvalue7 in this method (the
		// great-victory check and the playoff updates) see the same value as match1.
		clubmaster.tempvalue7 = match1;
		//-----------------------------
		// PLAYERS NAME
		//-----------------------------
		player1name.text = clubdata.playername1;
		player2name.text = clubdata.playername2;
		player3name.text = clubdata.playername3;
		player4name.text = clubdata.playername4;
		player5name.text = clubdata.playername5;
		//-----------------------------
		// Empty
		//-----------------------------
		sponsorincome = 0;
		// Per-match incomes are reset so an away game or a match without shop upgrades never shows
		// leftover amounts from the previous summary.
		merchincome = 0;
		foodincome = 0;
		//-----------------------------
		//	SPONSOR REVENUE
		//-----------------------------
		if (clubdata.sponsordeal == 1) {
			// Sponsor deal 1 pays on every match, while deal 2 pays only on a win; any other deal
			// value leaves sponsor income at 0.
			sponsorincome = clubdata.sponsorcash;
			clubdata.filltext3 = "" + sponsorincome;
			clubdata.activelog3 = 9;
		}
		if (clubdata.sponsordeal == 2 && match1 == 1) {
			sponsorincome = clubdata.sponsorcash;
			clubdata.filltext3 = "" + sponsorincome;
			clubdata.activelog3 = 9;
		}
		//-----------------------------
		//	HOME GAME
		//-----------------------------
		if (clubdata.homearena == 1) {
			// Home matches earn tickets plus optional shop income; the revenue panel replaces the
			// no-revenue panel.
			showrevenue.SetActive(true);
			shownorev.SetActive(false);
			arenaseats = clubdata.arenaseats;
			//==============================
			// MATCH TICKET PRICE
			//==============================
			if (clubdata.promotion1 == 0) {
			// The base ticket price rises by 1 per promotion level from 10 at level 0 to 19 at
			// level 9, and jumps to 23 at level 10. A level outside 0..10 keeps the previous
			// ticketbase.
			ticketbase = 10;
			}
			if (clubdata.promotion1 == 1) {
				ticketbase = 11;
			}
			if (clubdata.promotion1 == 2) {
				ticketbase = 12;
			}
			if (clubdata.promotion1 == 3) {
			ticketbase = 13;
			}
			if (clubdata.promotion1 == 4) {
				ticketbase = 14;
			}
			if (clubdata.promotion1 == 5) {
				ticketbase = 15;
			}
			if (clubdata.promotion1 == 6) {
			ticketbase = 16;
			}
			if (clubdata.promotion1 == 7) {
				ticketbase = 17;
			}
			if (clubdata.promotion1 == 8) {
				ticketbase = 18;
			}
			if (clubdata.promotion1 == 9) {
			ticketbase = 19;
			}
			if (clubdata.promotion1 == 10) {
				ticketbase = 23;
			}
			ticketprice = ticketbase + clubdata.upgrade7;
			// Attendance is the fan count capped at arena seats. Example: promotion 3 and upgrade7
			// 2 give a price of 15; with 400 fans and 300 seats, 300 spectators pay 4500.
			totaltickets = ticketprice * clubdata.fans;
			ticketcount.text = "门票销售  (" + clubdata.fans + ")";
			spectators = clubdata.fans;
			if (clubdata.fans >= arenaseats) {
			ticketcount.text = "门票销售  (" + arenaseats + ")";
			totaltickets = ticketprice * arenaseats;
			spectators = arenaseats;
			}
			//==============================
			// MATCH SALES
			//==============================
			if (clubdata.upgrade7 > 1) {
				//-----------------------------
				//	MERCHANDISE
				//-----------------------------
				if (clubdata.clubshop1 == 0) {
					// Merchandise and food are sold only when upgrade7 is above 1. Each shop tier
					// raises both the per-spectator rate and the random flat amount, and
					// Random.Range excludes its upper bound.
					merchincome = 0;
				}
				if (clubdata.clubshop1 == 1) {
					merchincome = Mathf.RoundToInt(spectators * 0.3f);
					merchincome = merchincome + Random.Range(100, 500);
				}
				if (clubdata.clubshop1 == 2) {
					merchincome = Mathf.RoundToInt(spectators * 0.4f);
					merchincome = merchincome + Random.Range(200, 500);
				}
				if (clubdata.clubshop1 == 3) {
					merchincome = Mathf.RoundToInt(spectators * 0.5f);
					merchincome = merchincome + Random.Range(300, 500);
				}
				if (clubdata.clubshop1 == 4) {
					merchincome = Mathf.RoundToInt(spectators * 0.6f);
					merchincome = merchincome + Random.Range(400, 500);
				}
				if (clubdata.clubshop1 == 5) {
					merchincome = Mathf.RoundToInt(spectators * 0.7f);
					merchincome = merchincome + Random.Range(500, 1000);
				}
				//-----------------------------
				//	FOOD
				//-----------------------------
				if (clubdata.clubshop1 == 0) {
					// Food also sells at shop tier 0, and its total is multiplied by upgrade7.
					// Example: tier 2, 300 spectators and upgrade7 2 give (180 + 200..299) * 2.
					foodincome = Mathf.RoundToInt(spectators * 0.4f);
					foodincome = foodincome + Random.Range(50, 100);
				}
				if (clubdata.clubshop1 == 1) {
					foodincome = Mathf.RoundToInt(spectators * 0.5f);
					foodincome = foodincome + Random.Range(100, 200);
				}
				if (clubdata.clubshop1 == 2) {
					foodincome = Mathf.RoundToInt(spectators * 0.6f);
					foodincome = foodincome + Random.Range(200, 300);
				}
				if (clubdata.clubshop1 == 3) {
					foodincome = Mathf.RoundToInt(spectators * 0.7f);
					foodincome = foodincome + Random.Range(300, 500);
				}
				if (clubdata.clubshop1 == 4) {
					foodincome = Mathf.RoundToInt(spectators * 0.8f);
					foodincome = foodincome + Random.Range(400, 500);
				}
				if (clubdata.clubshop1 == 5) {
					foodincome = Mathf.RoundToInt(spectators * 0.9f);
					foodincome = foodincome + Random.Range(500, 1000);
				}
				foodincome = foodincome * clubdata.upgrade7;
				foodsales.text = "$" + foodincome + "";
				merchsales.text = "$" + merchincome + "";
			}
			//==============================
			// GOAL - FIRST TICKETED MATCH
			//==============================
			if (clubdata.story == 4 && clubdata.goal4 == 0 && spectators > 49) {
				// The story goal advances only once, on the first home match with at least 50
				// spectators while story step 4 is active.
				clubdata.goal4 = clubdata.goal4 + 1;
			}
		}
		//-----------------------------
		//	AWAY GAME
		//-----------------------------
		if (clubdata.homearena == 0) {
			// Away matches earn no ticket income, so only the sponsor payment is added to credits
			// here.
			totaltickets = 0;
			showrevenue.SetActive(false);
			shownorev.SetActive(true);
			totalincome = sponsorincome + totaltickets;
			clubdata.credits = clubdata.credits + totalincome;
		}
		//-----------------------------
		//	FILL MATCH REVENUE
		//-----------------------------
		ticketsales.text = "$" + totaltickets + "";
		// For home matches the ticket figure is logged and all four income sources are added to
		// credits. This happens before balancecash is formatted, so the shown balance already
		// includes this match.
		sponsorcash.text = "$" + sponsorincome + "";
		if (clubdata.homearena == 1) {
			clubdata.filltext2 = "" + totaltickets;
			clubdata.activelog2 = 8;
			totalincome = merchincome + foodincome + sponsorincome + totaltickets;
			clubdata.credits = clubdata.credits + totalincome;
		}
		balancecash.text = "$" + FormatPriceValue();
		//-----------------------------
		//	PROCESS LEAGUE STATUS
		//-----------------------------
		if (clubdata.compstatus > 0 && clubdata.ligatyp == 1 && clubdata.ligaomgang > 4) {
			// Only one competition handler runs, chosen by ligatyp. The cup types use the group
			// stage for rounds below 4 and the playoffs for rounds above 4, so round 4 itself runs
			// neither. Type 8 runs the ten-club league. After these calls homearena is cleared for
			// the next match.
			spelatour1playoff();
		}
		if (clubdata.compstatus > 0 && clubdata.ligatyp == 2 && clubdata.ligaomgang > 4) {
			spelatour2playoff();
		}
		if (clubdata.compstatus > 0 && clubdata.ligatyp == 3 && clubdata.ligaomgang > 4) {
			spelatour3playoff();
		}
		if (clubdata.compstatus > 0 && clubdata.ligatyp == 4 && clubdata.ligaomgang < 4) {
			spelatour4group();
		}
		if (clubdata.compstatus > 0 && clubdata.ligatyp == 4 && clubdata.ligaomgang > 4) {
			spelatour4playoff();
		}
		if (clubdata.compstatus > 0 && clubdata.ligatyp == 5 && clubdata.ligaomgang < 4) {
			spelatour5group();
		}
		if (clubdata.compstatus > 0 && clubdata.ligatyp == 5 && clubdata.ligaomgang > 4) {
			spelatour5playoff();
		}
		if (clubdata.compstatus > 0 && clubdata.ligatyp == 8) {
			playstormholmeleague();
		}
		//-----------------------------
		clubdata.homearena = 0;
		//-----------------------------
		//	WINSTREAK BONUS
		//-----------------------------
		if (clubdata.winstreak >= 2) {
			// From two straight wins, the streak bonus is 1 + winstreak2, so winstreak2 0..3 gives
			// +1..+4. The labels then show the streak length and that bonus.
			if (clubdata.winstreak2 == 0) {
				winstreakbonus = 1;
			}
			if (clubdata.winstreak2 == 1) {
				winstreakbonus = 2;
			}
			if (clubdata.winstreak2 == 2) {
				winstreakbonus = 3;
			}
			if (clubdata.winstreak2 == 3) {
				winstreakbonus = 4;
			}
			comptitel1.text = "连胜 (" + clubdata.winstreak + "连续 )";
			comptitel2.text = "获得 +" + winstreakbonus + "奖励于所有球员属性";
		}
		if (clubdata.winstreak < 2) {
			// Below two wins no bonus applies; a streak of exactly 0 overwrites both labels with
			// the zero-streak text.
			comptitel1.text = "连胜 (" + clubdata.winstreak + "连续 )";
			comptitel2.text = "没有奖励生效";
		}
		if (clubdata.winstreak == 0) {
			comptitel1.text = "0 连胜";
			comptitel2.text = "没有奖励生效";
		}
		//-----------------------------
		//	GREAT VICTORY BONUS
		//-----------------------------
		greatvictory = 0;
		// A win by three or more goals gives a 3, 4 or 5 experience bonus for changepos 1, 2 or 3.
		// The value is reset first so a previous summary's bonus never carries over.
		if (scoremaster.teamscore1 > 2 && clubmaster.tempvalue7 == 1) {
			if (clubdata.changepos == 1) {
				greatvictory = 3;
				greatbonus.SetActive(true);
			}
			if (clubdata.changepos == 2) {
				greatvictory = 4;
				greatbonus.SetActive(true);
			}
			if (clubdata.changepos == 3) {
				greatvictory = 5;
				greatbonus.SetActive(true);
			}
		}
		//-----------------------------
		//	CLEANSHEET BONUS
		//-----------------------------
		cleansheet = 0;
		// Conceding no goals gives a 3, 4 or 5 experience bonus for practice3 1, 2 or 3; both
		// bonuses are read by giveplayerexp during the coroutine.
		if (scoremaster.teamscore2 == 0) {
			if (clubdata.practice3 == 1) {
				cleansheet = 3;
				cleanbonus.SetActive(true);
			}
			if (clubdata.practice3 == 2) {
				cleansheet = 4;
				cleanbonus.SetActive(true);
			}
			if (clubdata.practice3 == 3) {
				cleansheet = 5;
				cleanbonus.SetActive(true);
			}
		}
		//-----------------------------
		//	PROCESS PLAYERS
		//-----------------------------
		StartCoroutine("present");
		//-----------------------------
		//	ENABLE FINANCE UPDATE
		//-----------------------------
		updateday.updatecash = true;
		//-----------------------------
		//	TIDY UP STUNT
		//-----------------------------
		if (scoremaster.arenatype >= 8) {
			// By this point the player coroutine has started and the finance update is flagged.
			// Clearing tempvalue7 for stunt arenas does not change the awards, because the ticks
			// read match1.
			clubmaster.tempvalue7 = 0;
		}
	}

	//-----------------------------
	//	LEAGUE STATUS
	//-----------------------------
	void spelatour1playoff () {
	// In rounds 8..11 the player's semifinal series is leftscore5 against leftscore6, with
	// leftbracket5 or leftbracket6 telling which side is the player's. Each result here adds two
	// to a side's score, so one win moves it from 0 to 2.
	if (clubdata.ligaomgang >= 8 && clubdata.ligaomgang < 12) {
		if (clubdata.leftbracket5 == 1) {
			if (clubmaster.tempvalue7 == 1 && clubdata.leftscore5 < 2) { clubdata.leftscore5 = clubdata.leftscore5 + 1; clubdata.leftscore5 = clubdata.leftscore5 + 1; }
			if (clubmaster.tempvalue7 == 2 && clubdata.leftscore6 < 2) { clubdata.leftscore6 = clubdata.leftscore6 + 1; clubdata.leftscore6 = clubdata.leftscore6 + 1; }
		}
		if (clubdata.leftbracket6 == 1) {
			if (clubmaster.tempvalue7 == 1 && clubdata.leftscore6 < 2) { clubdata.leftscore6 = clubdata.leftscore6 + 1; clubdata.leftscore6 = clubdata.leftscore6 + 1; }
			if (clubmaster.tempvalue7 == 2 && clubdata.leftscore5 < 2) { clubdata.leftscore5 = clubdata.leftscore5 + 1; clubdata.leftscore5 = clubdata.leftscore5 + 1; }
		}
	}
	// From round 12 the final is scored as leftscore7 against rightscore7, with no cap; the round
	// counter advances after every call.
	if (clubdata.ligaomgang >= 12 && clubdata.leftbracket7 == 1) {
		if (clubmaster.tempvalue7 == 1) { clubdata.leftscore7 = clubdata.leftscore7 + 1; clubdata.leftscore7 = clubdata.leftscore7 + 1; }
		if (clubmaster.tempvalue7 == 2) { clubdata.rightscore7 = clubdata.rightscore7 + 1; clubdata.rightscore7 = clubdata.rightscore7 + 1; }
	}
	clubdata.ligaomgang = clubdata.ligaomgang + 1;
	}

	/// <summary>
	/// Playoff handler for ligatyp 2, covering the semifinals (rounds 8..11, first to two wins
	/// under the &lt; 2 guard) and the final (round 12 on). Each result adds one to a side.
	/// </summary>
	void spelatour2playoff () {
	if (clubdata.ligaomgang >= 8 && clubdata.ligaomgang < 12) {
		if (clubdata.leftbracket5 == 1) {
			if (clubmaster.tempvalue7 == 1 && clubdata.leftscore5 < 2) clubdata.leftscore5 = clubdata.leftscore5 + 1;
			if (clubmaster.tempvalue7 == 2 && clubdata.leftscore6 < 2) clubdata.leftscore6 = clubdata.leftscore6 + 1;
		}
		if (clubdata.leftbracket6 == 1) {
			if (clubmaster.tempvalue7 == 1 && clubdata.leftscore6 < 2) clubdata.leftscore6 = clubdata.leftscore6 + 1;
			if (clubmaster.tempvalue7 == 2 && clubdata.leftscore5 < 2) clubdata.leftscore5 = clubdata.leftscore5 + 1;
		}
	}
	if (clubdata.ligaomgang >= 12 && clubdata.leftbracket7 == 1) {
		if (clubmaster.tempvalue7 == 1) clubdata.leftscore7 = clubdata.leftscore7 + 1;
		if (clubmaster.tempvalue7 == 2) clubdata.rightscore7 = clubdata.rightscore7 + 1;
	}
	clubdata.ligaomgang = clubdata.ligaomgang + 1;
	}
	
	/// <summary>
	/// Full three-stage playoff shared by ligatyp 3, 4 and 5. In rounds 5..7 the player's
	/// quarterfinal and the other one are advanced together. Rounds 8..11 and 12 on then follow the
	/// same semifinal and final rules as spelatour2playoff.
	/// </summary>
	void playfullplayoff () {
	if (clubdata.ligaomgang > 4 && clubdata.ligaomgang < 8) {
		if (clubdata.leftbracket1 == 1) {
			if (clubmaster.tempvalue7 == 1 && clubdata.leftscore1 < 2) clubdata.leftscore1 = clubdata.leftscore1 + 1;
			if (clubmaster.tempvalue7 == 2 && clubdata.leftscore2 < 2) clubdata.leftscore2 = clubdata.leftscore2 + 1;
			// The other quarterfinal (leftscore3 against leftscore4 when the player is in bracket
			// 1, and the reverse for bracket 4) gets one coin-flip game per round unless it
			// already stands 2-0 either way.
			overearly1 = 0;
			if (clubdata.leftscore3 == 2 && clubdata.leftscore4 == 0) overearly1 = 1;
			if (clubdata.leftscore3 == 0 && clubdata.leftscore4 == 2) overearly1 = 1;
			if (overearly1 == 0) {
				// Random.Range(1,3) returns 1 or 2, so each side of the other series has an even
				// chance, and the < 2 guard stops a side from passing two wins.
				match2 = Random.Range(1,3);
				if (match2 == 1 && clubdata.leftscore3 < 2) clubdata.leftscore3 = clubdata.leftscore3 + 1;
				if (match2 == 2 && clubdata.leftscore4 < 2) clubdata.leftscore4 = clubdata.leftscore4 + 1;
			}
		}
		if (clubdata.leftbracket4 == 1) {
			if (clubmaster.tempvalue7 == 1 && clubdata.leftscore4 < 2) clubdata.leftscore4 = clubdata.leftscore4 + 1;
			if (clubmaster.tempvalue7 == 2 && clubdata.leftscore3 < 2) clubdata.leftscore3 = clubdata.leftscore3 + 1;
			overearly1 = 0;
			if (clubdata.leftscore1 == 2 && clubdata.leftscore2 == 0) overearly1 = 1;
			if (clubdata.leftscore1 == 0 && clubdata.leftscore2 == 2) overearly1 = 1;
			if (overearly1 == 0) {
				match2 = Random.Range(1,3);
				if (match2 == 1 && clubdata.leftscore1 < 2) clubdata.leftscore1 = clubdata.leftscore1 + 1;
				if (match2 == 2 && clubdata.leftscore2 < 2) clubdata.leftscore2 = clubdata.leftscore2 + 1;
			}
		}
	}
	if (clubdata.ligaomgang >= 8 && clubdata.ligaomgang < 12) {
		if (clubdata.leftbracket5 == 1) {
			if (clubmaster.tempvalue7 == 1 && clubdata.leftscore5 < 2) clubdata.leftscore5 = clubdata.leftscore5 + 1;
			if (clubmaster.tempvalue7 == 2 && clubdata.leftscore6 < 2) clubdata.leftscore6 = clubdata.leftscore6 + 1;
		}
		if (clubdata.leftbracket6 == 1) {
			if (clubmaster.tempvalue7 == 1 && clubdata.leftscore6 < 2) clubdata.leftscore6 = clubdata.leftscore6 + 1;
			if (clubmaster.tempvalue7 == 2 && clubdata.leftscore5 < 2) clubdata.leftscore5 = clubdata.leftscore5 + 1;
		}
	}
	if (clubdata.ligaomgang >= 12 && clubdata.leftbracket7 == 1) {
		if (clubmaster.tempvalue7 == 1) clubdata.leftscore7 = clubdata.leftscore7 + 1;
		if (clubmaster.tempvalue7 == 2) clubdata.rightscore7 = clubdata.rightscore7 + 1;
	}
	// The round counter advances once per call, whatever stage ran, so the stage is chosen purely
	// by how many matches have been processed.
	clubdata.ligaomgang = clubdata.ligaomgang + 1;
	}

	void spelatour3playoff () {
	playfullplayoff();
	}

	void spelatour4playoff () {
	playfullplayoff();
	}
	
	void spelatour5playoff () {
	playfullplayoff();
	}
	
	/// <summary>
	/// Group-stage entry for ligatyp 4, and spelatour5group matches it. The player is team 1 and
	/// faces team 2, 3 and 4 in rounds 0, 1 and 2. Goals from the real match are added to team 1
	/// and that round's opponent before the other fixture is simulated.
	/// </summary>
	void spelatour4group () {
	ligaomgang = clubdata.ligaomgang;
	ligateam1points = clubdata.ligateam1pts;
	ligateam2points = clubdata.ligateam2pts;
	ligateam3points = clubdata.ligateam3pts;
	ligateam4points = clubdata.ligateam4pts;
	clubdata.ligateam1goals = clubdata.ligateam1goals + scoremaster.teamscore1;
	if (ligaomgang == 0) clubdata.ligateam2goals = clubdata.ligateam2goals + scoremaster.teamscore2;
	if (ligaomgang == 1) clubdata.ligateam3goals = clubdata.ligateam3goals + scoremaster.teamscore2;
	if (ligaomgang == 2) clubdata.ligateam4goals = clubdata.ligateam4goals + scoremaster.teamscore2;
	spelamatcherna();
	}
	
	void spelatour5group () {
	ligaomgang = clubdata.ligaomgang;
	ligateam1points = clubdata.ligateam1pts;
	ligateam2points = clubdata.ligateam2pts;
	ligateam3points = clubdata.ligateam3pts;
	ligateam4points = clubdata.ligateam4pts;
	clubdata.ligateam1goals = clubdata.ligateam1goals + scoremaster.teamscore1;
	if (ligaomgang == 0) clubdata.ligateam2goals = clubdata.ligateam2goals + scoremaster.teamscore2;
	if (ligaomgang == 1) clubdata.ligateam3goals = clubdata.ligateam3goals + scoremaster.teamscore2;
	if (ligaomgang == 2) clubdata.ligateam4goals = clubdata.ligateam4goals + scoremaster.teamscore2;
	spelamatcherna();
	}
	
	/// <summary>
	/// Settles one group round. The player's result gives 3 points to team 1 on a win or to the
	/// opponent on a loss. One random result for the other two teams gets the same 3-point rule,
	/// with goals from fixgoals. There are no draws, and the points are written back to clubdata
	/// before the round counter advances.
	/// </summary>
	void spelamatcherna () {
	match2 = Random.Range(1,3);
	if (match1 == 1) {
		if (ligaomgang == 0) ligateam1points = ligateam1points + 3;
		if (ligaomgang == 1) ligateam1points = ligateam1points + 3;
		if (ligaomgang == 2) ligateam1points = ligateam1points + 3;
	}
	if (match1 == 2) {
		if (ligaomgang == 0) ligateam2points = ligateam2points + 3;
		if (ligaomgang == 1) ligateam3points = ligateam3points + 3;
		if (ligaomgang == 2) ligateam4points = ligateam4points + 3;
	}
	// The other fixture per round is team 3 v 4 in round 0, team 2 v 4 in round 1 and team 3 v 2
	// in round 2. match2 picks which side wins, and the winner takes finalgoals1 while the loser
	// takes finalgoals2.
	if (match2 == 1) {
		fixgoals();
		if (ligaomgang == 0) {
			ligateam3points = ligateam3points + 3;
			clubdata.ligateam3goals = clubdata.ligateam3goals + finalgoals1;
			clubdata.ligateam4goals = clubdata.ligateam4goals + finalgoals2;
		}
		if (ligaomgang == 1) {
			ligateam2points = ligateam2points + 3;
			clubdata.ligateam2goals = clubdata.ligateam2goals + finalgoals1;
			clubdata.ligateam4goals = clubdata.ligateam4goals + finalgoals2;
		}
		if (ligaomgang == 2) {
			ligateam3points = ligateam3points + 3;
			clubdata.ligateam3goals = clubdata.ligateam3goals + finalgoals1;
			clubdata.ligateam2goals = clubdata.ligateam2goals + finalgoals2;
		}
	}
	if (match2 == 2) {
		fixgoals();
		if (ligaomgang == 0) {
			ligateam4points = ligateam4points + 3;
			clubdata.ligateam4goals = clubdata.ligateam4goals + finalgoals1;
			clubdata.ligateam3goals = clubdata.ligateam3goals + finalgoals2;
		}
		if (ligaomgang == 1) {
			ligateam4points = ligateam4points + 3;
			clubdata.ligateam4goals = clubdata.ligateam4goals + finalgoals1;
			clubdata.ligateam2goals = clubdata.ligateam2goals + finalgoals2;
		}
		if (ligaomgang == 2) {
			ligateam2points = ligateam2points + 3;
			clubdata.ligateam2goals = clubdata.ligateam2goals + finalgoals1;
			clubdata.ligateam3goals = clubdata.ligateam3goals + finalgoals2;
		}
	}
	clubdata.ligateam1pts = ligateam1points;
	clubdata.ligateam2pts = ligateam2points;
	clubdata.ligateam3pts = ligateam3points;
	clubdata.ligateam4pts = ligateam4points;
	clubdata.ligaomgang = clubdata.ligaomgang + 1;
	}
	
	/// <summary>
	/// Ten-club league handler (ligatyp 8). The player's club is club 10, and the opponent is club
	/// 2..9 in rounds 0..7 and club 1 in round 8. Persistent values are loaded into working fields,
	/// the real score is added, and playstormholmegames settles the rest of the round.
	/// </summary>
	void playstormholmeleague () {
	ligaomgang = clubdata.ligaomgang;
	club1goals = clubdata.ligateam1pts;
	club2goals = clubdata.ligateam2pts;
	club3goals = clubdata.ligateam3pts;
	club4goals = clubdata.ligateam4pts;
	club5goals = clubdata.ligateam1goals;
	club6goals = clubdata.ligateam2goals;
	club7goals = clubdata.ligateam3goals;
	club8goals = clubdata.ligateam4goals;
	club9goals = clubdata.leftscore4;
	club10goals = clubdata.rightbracket;
	club1pts = clubdata.leftbracket1;
	club2pts = clubdata.leftbracket2;
	club3pts = clubdata.leftbracket3;
	club4pts = clubdata.leftbracket4;
	club5pts = clubdata.leftbracket5;
	club6pts = clubdata.leftbracket6;
	club7pts = clubdata.leftbracket7;
	club8pts = clubdata.leftscore1;
	club9pts = clubdata.leftscore2;
	club10pts = clubdata.leftscore3;
	// The player's goals go to club 10. The opponent's goals go to the club scheduled for this
	// round; a round above 8 adds them to no club.
	club10goals = club10goals + scoremaster.teamscore1;
	if (ligaomgang == 0) club2goals = club2goals + scoremaster.teamscore2;
	if (ligaomgang == 1) club3goals = club3goals + scoremaster.teamscore2;
	if (ligaomgang == 2) club4goals = club4goals + scoremaster.teamscore2;
	if (ligaomgang == 3) club5goals = club5goals + scoremaster.teamscore2;
	if (ligaomgang == 4) club6goals = club6goals + scoremaster.teamscore2;
	if (ligaomgang == 5) club7goals = club7goals + scoremaster.teamscore2;
	if (ligaomgang == 6) club8goals = club8goals + scoremaster.teamscore2;
	if (ligaomgang == 7) club9goals = club9goals + scoremaster.teamscore2;
	if (ligaomgang == 8) club1goals = club1goals + scoremaster.teamscore2;
	playstormholmegames();
	}
	
	/// <summary>
	/// Settles one league round. The player's result gives 3 points to club 10 on a win or to that
	/// round's opponent on a loss. Then match2..match5 each choose one of two coded outcomes for
	/// the four other fixtures listed per round.
	/// </summary>
	void playstormholmegames () {
	match2 = Random.Range(1,3);
	match3 = Random.Range(1,3);
	match4 = Random.Range(1,3);
	match5 = Random.Range(1,3);
	if (match1 == 1) {
		if (ligaomgang == 0) club10pts = club10pts + 3;
		if (ligaomgang == 1) club10pts = club10pts + 3;
		if (ligaomgang == 2) club10pts = club10pts + 3;
		if (ligaomgang == 3) club10pts = club10pts + 3;
		if (ligaomgang == 4) club10pts = club10pts + 3;
		if (ligaomgang == 5) club10pts = club10pts + 3;
		if (ligaomgang == 6) club10pts = club10pts + 3;
		if (ligaomgang == 7) club10pts = club10pts + 3;
		if (ligaomgang == 8) club10pts = club10pts + 3;
	}
	if (match1 == 2) {
		if (ligaomgang == 0) club2pts = club2pts + 3;
		if (ligaomgang == 1) club3pts = club3pts + 3;
		if (ligaomgang == 2) club4pts = club4pts + 3;
		if (ligaomgang == 3) club5pts = club5pts + 3;
		if (ligaomgang == 4) club6pts = club6pts + 3;
		if (ligaomgang == 5) club7pts = club7pts + 3;
		if (ligaomgang == 6) club8pts = club8pts + 3;
		if (ligaomgang == 7) club9pts = club9pts + 3;
		if (ligaomgang == 8) club1pts = club1pts + 3;
	}
	// Each fixture draws its own goals through fixgoals, then the winner gets 3 points and
	// finalgoals1 goals and the loser gets finalgoals2 goals.
	if (match2 == 1) {
		fixgoals();
		if (ligaomgang == 0) {
			club1win();
			club9lose();
		}
		if (ligaomgang == 1) {
			club9win();
			club5lose();
		}
		if (ligaomgang == 2) {
			club3win();
			club9lose();
		}
		if (ligaomgang == 3) {
			club9win();
			club2lose();
		}
		if (ligaomgang == 4) {
			club8win();
			club9lose();
		}
		if (ligaomgang == 5) {
			club9win();
			club6lose();
		}
		if (ligaomgang == 6) {
			club4win();
			club9lose();
		}
		if (ligaomgang == 7) {
			club8win();
			club7lose();
		}
		if (ligaomgang == 8) {
			club7win();
			club9lose();
		}
	}
	if (match2 == 2) {
		fixgoals();
		if (ligaomgang == 0) {
			club1win();
			club9lose();
		}
		if (ligaomgang == 1) {
			club9lose();
			club5win();
		}
		if (ligaomgang == 2) {
			club3lose();
			club9win();
		}
		if (ligaomgang == 3) {
			club9lose();
			club2win();
		}
		if (ligaomgang == 4) {
			club8win();
			club9lose();
		}
		if (ligaomgang == 5) {
			club9lose();
			club6win();
		}
		if (ligaomgang == 6) {
			club4lose();
			club9win();
		}
		if (ligaomgang == 7) {
			club8win();
			club7lose();
		}
		if (ligaomgang == 8) {
			club7lose();
			club9win();
		}
	}
	if (match3 == 1) {
		fixgoals();
		if (ligaomgang == 0) {
			club3win();
			club8lose();
		}
		if (ligaomgang == 1) {
			club8win();
			club2lose();
		}
		if (ligaomgang == 2) {
			club1lose();
			club8win();
		}
		if (ligaomgang == 3) {
			club4win();
			club8lose();
		}
		if (ligaomgang == 4) {
			club1win();
			club2lose();
		}
		if (ligaomgang == 5) {
			club8win();
			club5lose();
		}
		if (ligaomgang == 6) {
			club2win();
			club7lose();
		}
		if (ligaomgang == 7) {
			club3win();
			club6lose();
		}
		if (ligaomgang == 8) {
			club6lose();
			club8win();
		}
	}
	if (match3 == 2) {
		fixgoals();
		if (ligaomgang == 0) {
			club3lose();
			club8win();
		}
		if (ligaomgang == 1) {
			club8win();
			club2lose();
		}
		if (ligaomgang == 2) {
			club1win();
			club8lose();
		}
		if (ligaomgang == 3) {
			club4lose();
			club8win();
		}
		if (ligaomgang == 4) {
			club1win();
			club2lose();
		}
		if (ligaomgang == 5) {
			club8lose();
			club5win();
		}
		if (ligaomgang == 6) {
			club2lose();
			club7win();
		}
		if (ligaomgang == 7) {
			club3lose();
			club6win();
		}
		if (ligaomgang == 8) {
			club6lose();
			club8win();
		}
	}
	if (match4 == 1) {
		fixgoals();
		if (ligaomgang == 0) {
			club4win();
			club7lose();
		}
		if (ligaomgang == 1) {
			club7lose();
			club1win();
		}
		if (ligaomgang == 2) {
			club5win();
			club7lose();
		}
		if (ligaomgang == 3) {
			club7win();
			club6lose();
		}
		if (ligaomgang == 4) {
			club3win();
			club7lose();
		}
		if (ligaomgang == 5) {
			club3win();
			club2lose();
		}
		if (ligaomgang == 6) {
			club6lose();
			club1win();
		}
		if (ligaomgang == 7) {
			club5lose();
			club1win();
		}
		if (ligaomgang == 8) {
			club5win();
			club2lose();
		}
	}
	if (match4 == 2) {
		fixgoals();
		if (ligaomgang == 0) {
			club4lose();
			club7win();
		}
		if (ligaomgang == 1) {
			club7lose();
			club1win();
		}
		if (ligaomgang == 2) {
			club5lose();
			club7win();
		}
		if (ligaomgang == 3) {
			club7lose();
			club6win();
		}
		if (ligaomgang == 4) {
			club3lose();
			club7win();
		}
		if (ligaomgang == 5) {
			club3lose();
			club2win();
		}
		if (ligaomgang == 6) {
			club6lose();
			club1win();
		}
		if (ligaomgang == 7) {
			club5lose();
			club1win();
		}
		if (ligaomgang == 8) {
			club5lose();
			club2win();
		}
	}
	if (match5 == 1) {
		fixgoals();
		if (ligaomgang == 0) {
			club6win();
			club5lose();
		}
		if (ligaomgang == 1) {
			club4win();
			club6lose();
		}
		if (ligaomgang == 2) {
			club6win();
			club2lose();
		}
		if (ligaomgang == 3) {
			club3lose();
			club1win();
		}
		if (ligaomgang == 4) {
			club5win();
			club4lose();
		}
		if (ligaomgang == 5) {
			club1win();
			club4lose();
		}
		if (ligaomgang == 6) {
			club5win();
			club3lose();
		}
		if (ligaomgang == 7) {
			club4win();
			club2lose();
		}
		if (ligaomgang == 8) {
			club4win();
			club3lose();
		}
	}
	if (match5 == 2) {
		fixgoals();
		if (ligaomgang == 0) {
			club6lose();
			club5win();
		}
		if (ligaomgang == 1) {
			club4lose();
			club6win();
		}
		if (ligaomgang == 2) {
			club6lose();
			club2win();
		}
		if (ligaomgang == 3) {
			club3lose();
			club1win();
		}
		if (ligaomgang == 4) {
			club5lose();
			club4win();
		}
		if (ligaomgang == 5) {
			club1win();
			club4lose();
		}
		if (ligaomgang == 6) {
			club5lose();
			club3win();
		}
		if (ligaomgang == 7) {
			club4lose();
			club2win();
		}
		if (ligaomgang == 8) {
			club4lose();
			club3win();
		}
	}
	// The write-back mirrors the load in playstormholmeleague field for field; changing either
	// list without the other would shuffle clubs' points and goals between saves.
	clubdata.ligateam1pts = club1goals;
	clubdata.ligateam2pts = club2goals;
	clubdata.ligateam3pts = club3goals;
	clubdata.ligateam4pts = club4goals;
	clubdata.ligateam1goals = club5goals;
	clubdata.ligateam2goals = club6goals;
	clubdata.ligateam3goals = club7goals;
	clubdata.ligateam4goals = club8goals;
	clubdata.leftscore4 = club9goals;
	clubdata.rightbracket = club10goals;
	clubdata.leftbracket1 = club1pts;
	clubdata.leftbracket2 = club2pts;
	clubdata.leftbracket3 = club3pts;
	clubdata.leftbracket4 = club4pts;
	clubdata.leftbracket5 = club5pts;
	clubdata.leftbracket6 = club6pts;
	clubdata.leftbracket7 = club7pts;
	clubdata.leftscore1 = club8pts;
	clubdata.leftscore2 = club9pts;
	clubdata.leftscore3 = club10pts;
	clubdata.ligaomgang = clubdata.ligaomgang + 1;
	}

	/// <summary>
	/// Win helpers give 3 points and the winning goal count from the latest fixgoals call; the lose
	/// helpers add only the losing goal count. Both read finalgoals1 and finalgoals2, so fixgoals
	/// must run before each pair.
	/// </summary>
	void club1win () {
	club1pts = club1pts + 3;
	club1goals = club1goals + finalgoals1;
	}
	
	void club2win () {
	club2pts = club2pts + 3;
	club2goals = club2goals + finalgoals1;
	}
	
	void club3win () {
	club3pts = club3pts + 3;
	club3goals = club3goals + finalgoals1;
	}
	
	void club4win () {
	club4pts = club4pts + 3;
	club4goals = club4goals + finalgoals1;
	}
	
	void club5win () {
	club5pts = club5pts + 3;
	club5goals = club5goals + finalgoals1;
	}
	
	void club6win () {
	club6pts = club6pts + 3;
	club6goals = club6goals + finalgoals1;
	}
	
	void club7win () {
	club7pts = club7pts + 3;
	club7goals = club7goals + finalgoals1;
	}
	
	void club8win () {
	club8pts = club8pts + 3;
	club8goals = club8goals + finalgoals1;
	}
	
	void club9win () {
	club9pts = club9pts + 3;
	club9goals = club9goals + finalgoals1;
	}
	
	/// <summary>
	/// A loss adds goals but never points, because a league table entry changes only on wins here.
	/// </summary>
	void club1lose () {
	club1goals = club1goals + finalgoals2;
	}
	
	void club2lose () {
	club2goals = club2goals + finalgoals2;
	}
	
	void club3lose () {
	club3goals = club3goals + finalgoals2;
	}
	
	void club4lose () {
	club4goals = club4goals + finalgoals2;
	}
	
	void club5lose () {
	club5goals = club5goals + finalgoals2;
	}
	
	void club6lose () {
	club6goals = club6goals + finalgoals2;
	}
	
	void club7lose () {
	club7goals = club7goals + finalgoals2;
	}
	
	void club8lose () {
	club8goals = club8goals + finalgoals2;
	}
	
	void club9lose () {
	club9goals = club9goals + finalgoals2;
	}

	/// <summary>
	/// Draws a winning score of 1..5 and a losing score strictly below it, so no simulated fixture
	/// is ever a draw. Example: 4 gives a loser score of 0..3; 1 gives 0.
	/// </summary>
	void fixgoals () {
	finalgoals1 = Random.Range(1,6);
	if (finalgoals1 == 1) {
		finalgoals2 = 0;
	}
	if (finalgoals1 > 1) {
		finalgoals2 = Random.Range(0,finalgoals1);
	}
	}
	
	/// <summary>
	/// Sets the level threshold to 30 and turns the current experience into a slider fraction; the
	/// int is divided by a float, so 15 gives 0.5, not 0.
	/// </summary>
	void specialbalance () {
	exptolevel = 30;
	expvalue = playertotalexp / exptolevel;
	}
	
	/// <summary>
	/// Called once before and once after player1tick. The bar shows the stored match experience; at
	/// 30 or more one skill point is granted and experience resets to 0, so any excess above 30 is
	/// dropped.
	/// </summary>
	void player1bars() {
	playertotalexp = clubdata.playermatchexp1;
	specialbalance();
	bar1.GetComponent<UISlider>().value = expvalue;
	player1skill.text = "";
	if (playertotalexp >= exptolevel) {
		clubdata.playerskillpts1 = clubdata.playerskillpts1 + 1;
		clubdata.playermatchexp1 = 0;
		player1skill.text = "升级";
		levelupanim1.SetActive(true);
	}
	// Ratings use the "#.00" format, so 7.456 shows as 7.46 and a rating below 1 has no leading
	// zero, for example .50.
	player1rating.text = "" + scoremaster.currentsta1.ToString("#.00");
	}

	void player2bars() {
	playertotalexp = clubdata.playermatchexp2;
	specialbalance();
	bar2.GetComponent<UISlider>().value = expvalue;
	player2skill.text = "";
	if (playertotalexp >= exptolevel) {
		clubdata.playerskillpts2 = clubdata.playerskillpts2 + 1;
		clubdata.playermatchexp2 = 0;
		player2skill.text = "升级";
		levelupanim2.SetActive(true);
	}
	player2rating.text = "" + scoremaster.currentsta2.ToString("#.00");
	}

	void player3bars() {
	playertotalexp = clubdata.playermatchexp3;
	specialbalance();
	bar3.GetComponent<UISlider>().value = expvalue;
	player3skill.text = "";
	if (playertotalexp >= exptolevel) {
		clubdata.playerskillpts3 = clubdata.playerskillpts3 + 1;
		clubdata.playermatchexp3 = 0;
		player3skill.text = "升级";
		levelupanim3.SetActive(true);
	}
	player3rating.text = "" + scoremaster.currentsta3.ToString("#.00");
	}

	void player4bars() {
	playertotalexp = clubdata.playermatchexp4;
	specialbalance();
	bar4.GetComponent<UISlider>().value = expvalue;
	player4skill.text = "";
	if (playertotalexp >= exptolevel) {
		clubdata.playerskillpts4 = clubdata.playerskillpts4 + 1;
		clubdata.playermatchexp4 = 0;
		player4skill.text = "升级";
		levelupanim4.SetActive(true);
	}
	player4rating.text = "" + scoremaster.currentsta4.ToString("#.00");
	}

	void player5bars() {
	playertotalexp = clubdata.playermatchexp5;
	specialbalance();
	bar5.GetComponent<UISlider>().value = expvalue;
	player5skill.text = "";
	if (playertotalexp >= exptolevel) {
		clubdata.playerskillpts5 = clubdata.playerskillpts5 + 1;
		clubdata.playermatchexp5 = 0;
		player5skill.text = "升级";
		levelupanim5.SetActive(true);
	}
	player5rating.text = "" + scoremaster.currentsta5.ToString("#.00");
	}
	 
	void player1tick() {
	// Plays the tick clip through the AudioSource on this GameObject before the experience is
	// awarded.
	audio.clip = audioClip[0];
	audio.loop = false;
	audio.volume = 0.3f;
	audio.pitch = 1f;
	audio.Play ();
	// On a win the star player gets green experience and the high icon, the others get yellow and
	// the medium icon. On a loss the star gets yellow and medium, the others grey and low.
	if (match1 == 1) {
		if (starplayer == 1) rolldice = 1;
		if (starplayer != 1) rolldice = 2;
		if (rolldice == 2) {
			bonusexp = expgain1;
			// giveplayerexp must run after bonusexp is set to this slot's expgain, because it adds
			// the match bonuses to bonusexp and derives all three tiers from it.
			giveplayerexp();
			clubdata.playermatchexp1 = clubdata.playermatchexp1 + yellowexp;
			rankupiconmedium1.SetActive(true);
			player1exp.text = "+" + yellowexp;
		}
		if (rolldice == 1) {
			bonusexp = expgain1;
			giveplayerexp();
			clubdata.playermatchexp1 = clubdata.playermatchexp1 + greenexp;
			rankupiconhigh1.SetActive(true);
			player1exp.text = "+" + greenexp;
		}
		// Fame for slot 1 rises by 8..14 on a win and 3..7 on a loss; Random.Range with ints
		// excludes the upper bound.
		clubdata.playerfame1 = clubdata.playerfame1 + Random.Range(8,15);
	}
	if (match1 == 2) {
		if (starplayer == 1) rolldice = 1;
		if (starplayer != 1) rolldice = 2;
		if (rolldice == 1) {
			bonusexp = expgain1;
			giveplayerexp();
			clubdata.playermatchexp1 = clubdata.playermatchexp1 + yellowexp;
			rankupiconmedium1.SetActive(true);
			player1exp.text = "+" + yellowexp;
		}
		if (rolldice == 2) {
			bonusexp = expgain1;
			giveplayerexp();
			clubdata.playermatchexp1 = clubdata.playermatchexp1 + greyexp;
			rankupiconlow1.SetActive(true);
			player1exp.text = "+" + greyexp;
		}
		clubdata.playerfame1 = clubdata.playerfame1 + Random.Range(3,8);
	}
	}
	 
	void player2tick() {
	audio.clip = audioClip[0];
	audio.loop = false;
	audio.volume = 0.3f;
	audio.pitch = 1f;
	audio.Play ();
	if (match1 == 1) {
		if (starplayer == 2) rolldice = 1;
		if (starplayer != 2) rolldice = 2;
		if (rolldice == 2) {
			bonusexp = expgain2;
			giveplayerexp();
			clubdata.playermatchexp2 = clubdata.playermatchexp2 + yellowexp;
			rankupiconmedium2.SetActive(true);
			player2exp.text = "+" + yellowexp;
		}
		if (rolldice == 1) {
			bonusexp = expgain2;
			giveplayerexp();
			clubdata.playermatchexp2 = clubdata.playermatchexp2 + greenexp;
			rankupiconhigh2.SetActive(true);
			player2exp.text = "+" + greenexp;
		}
		// Slots 2..5 gain 5..7 fame on a win and 1..4 on a loss, less than slot 1 gains.
		clubdata.playerfame2 = clubdata.playerfame2 + Random.Range(5,8);
	}
	if (match1 == 2) {
		if (starplayer == 2) rolldice = 1;
		if (starplayer != 2) rolldice = 2;
		if (rolldice == 1) {
			bonusexp = expgain2;
			giveplayerexp();
			clubdata.playermatchexp2 = clubdata.playermatchexp2 + yellowexp;
			rankupiconmedium2.SetActive(true);
			player2exp.text = "+" + yellowexp;
		}
		if (rolldice == 2) {
			bonusexp = expgain2;
			giveplayerexp();
			clubdata.playermatchexp2 = clubdata.playermatchexp2 + greyexp;
			rankupiconlow2.SetActive(true);
			player2exp.text = "+" + greyexp;
		}
		clubdata.playerfame2 = clubdata.playerfame2 + Random.Range(1,5);
	}
	}

	void player3tick() {
	audio.clip = audioClip[0];
	audio.loop = false;
	audio.volume = 0.3f;
	audio.pitch = 1f;
	audio.Play ();
	if (match1 == 1) {
		if (starplayer == 3) rolldice = 1;
		if (starplayer != 3) rolldice = 2;
		if (rolldice == 2) {
			bonusexp = expgain3;
			giveplayerexp();
			clubdata.playermatchexp3 = clubdata.playermatchexp3 + yellowexp;
			rankupiconmedium3.SetActive(true);
			player3exp.text = "+" + yellowexp;
		}
		if (rolldice == 1) {
			bonusexp = expgain3;
			giveplayerexp();
			clubdata.playermatchexp3 = clubdata.playermatchexp3 + greenexp;
			rankupiconhigh3.SetActive(true);
			player3exp.text = "+" + greenexp;
		}
		clubdata.playerfame3 = clubdata.playerfame3 + Random.Range(5,8);
	}
	if (match1 == 2) {
		if (starplayer == 3) rolldice = 1;
		if (starplayer != 3) rolldice = 2;
		if (rolldice == 1) {
			bonusexp = expgain3;
			giveplayerexp();
			clubdata.playermatchexp3 = clubdata.playermatchexp3 + yellowexp;
			rankupiconmedium3.SetActive(true);
			player3exp.text = "+" + yellowexp;
		}
		if (rolldice == 2) {
			bonusexp = expgain3;
			giveplayerexp();
			clubdata.playermatchexp3 = clubdata.playermatchexp3 + greyexp;
			rankupiconlow3.SetActive(true);
			player3exp.text = "+" + greyexp;
		}
		clubdata.playerfame3 = clubdata.playerfame3 + Random.Range(1,5);
	}
	}

	void player4tick() {
	audio.clip = audioClip[0];
	audio.loop = false;
	audio.volume = 0.3f;
	audio.pitch = 1f;
	audio.Play ();
	if (match1 == 1) {
		if (starplayer == 4) rolldice = 1;
		if (starplayer != 4) rolldice = 2;
		if (rolldice == 2) {
			bonusexp = expgain4;
			giveplayerexp();
			clubdata.playermatchexp4 = clubdata.playermatchexp4 + yellowexp;
			rankupiconmedium4.SetActive(true);
			player4exp.text = "+" + yellowexp;
		}
		if (rolldice == 1) {
			bonusexp = expgain4;
			giveplayerexp();
			clubdata.playermatchexp4 = clubdata.playermatchexp4 + greenexp;
			rankupiconhigh4.SetActive(true);
			player4exp.text = "+" + greenexp;
		}
		clubdata.playerfame4 = clubdata.playerfame4 + Random.Range(5,8);
	}
	if (match1 == 2) {
		if (starplayer == 4) rolldice = 1;
		if (starplayer != 4) rolldice = 2;
		if (rolldice == 1) {
			bonusexp = expgain4;
			giveplayerexp();
			clubdata.playermatchexp4 = clubdata.playermatchexp4 + yellowexp;
			rankupiconmedium4.SetActive(true);
			player4exp.text = "+" + yellowexp;
		}
		if (rolldice == 2) {
			bonusexp = expgain4;
			giveplayerexp();
			clubdata.playermatchexp4 = clubdata.playermatchexp4 + greyexp;
			rankupiconlow4.SetActive(true);
			player4exp.text = "+" + greyexp;
		}
		clubdata.playerfame4 = clubdata.playerfame4 + Random.Range(1,5);
	}
	}

	void player5tick() {
	audio.clip = audioClip[0];
	audio.loop = false;
	audio.volume = 0.3f;
	audio.pitch = 1f;
	audio.Play ();
	if (match1 == 1) {
		if (starplayer == 5) rolldice = 1;
		if (starplayer != 5) rolldice = 2;
		if (rolldice == 2) {
			bonusexp = expgain5;
			giveplayerexp();
			clubdata.playermatchexp5 = clubdata.playermatchexp5 + yellowexp;
			rankupiconmedium5.SetActive(true);
			player5exp.text = "+" + yellowexp;
		}
		if (rolldice == 1) {
			bonusexp = expgain5;
			giveplayerexp();
			clubdata.playermatchexp5 = clubdata.playermatchexp5 + greenexp;
			rankupiconhigh5.SetActive(true);
			player5exp.text = "+" + greenexp;
		}
		clubdata.playerfame5 = clubdata.playerfame5 + Random.Range(5,8);
	}
	if (match1 == 2) {
		if (starplayer == 5) rolldice = 1;
		if (starplayer != 5) rolldice = 2;
		if (rolldice == 1) {
			bonusexp = expgain5;
			giveplayerexp();
			clubdata.playermatchexp5 = clubdata.playermatchexp5 + yellowexp;
			rankupiconmedium5.SetActive(true);
			player5exp.text = "+" + yellowexp;
		}
		if (rolldice == 2) {
			bonusexp = expgain5;
			giveplayerexp();
			clubdata.playermatchexp5 = clubdata.playermatchexp5 + greyexp;
			rankupiconlow5.SetActive(true);
			player5exp.text = "+" + greyexp;
		}
		clubdata.playerfame5 = clubdata.playerfame5 + Random.Range(1,5);
	}
	}
	
	/// <summary>
	/// Runs the experience presentation for each active slot half a second apart. Slot 4 also needs
	/// rostersize of at least 1 and slot 5 needs rostersize equal to 2. The close button appears
	/// only after the last step, so the summary cannot be dismissed mid-sequence.
	/// </summary>
	public IEnumerator present ()
	{
		if (clubdata.playertoon1 > 0) {
			StartCoroutine("givexp1");
			yield return new WaitForSeconds (0.5f);
		}
		if (clubdata.playertoon2 > 0) {
			StartCoroutine("givexp2");
			yield return new WaitForSeconds (0.5f);
		}
		if (clubdata.playertoon3 > 0) {
			StartCoroutine("givexp3");
			yield return new WaitForSeconds (0.5f);
		}
		if (clubdata.playertoon4 > 0 && clubdata.rostersize >= 1) {
			StartCoroutine("givexp4");
			yield return new WaitForSeconds (0.5f);
		}
		if (clubdata.playertoon5 > 0 && clubdata.rostersize == 2) {
			StartCoroutine("givexp5");
			yield return new WaitForSeconds (0.5f);
		}
		closebtn.SetActive(true);
		StopCoroutine ("present");
	}
	
	/// <summary>
	/// Shows the slot's marker and current bar, waits half a second, then awards experience and
	/// fame and redraws the bar so the change is visible.
	/// </summary>
	public IEnumerator givexp1 () {
		player1x.SetActive(true);
		player1bars();
		yield return new WaitForSeconds (0.5f);
		player1tick();
		player1bars();
		StopCoroutine("givexp1");
	}
	
	public IEnumerator givexp2 () {
		player2x.SetActive(true);
		player2bars();
		yield return new WaitForSeconds (0.5f);
		player2tick();
		player2bars();
		StopCoroutine("givexp2");
	}
	
	public IEnumerator givexp3 () {
		player3x.SetActive(true);
		player3bars();
		yield return new WaitForSeconds (0.5f);
		player3tick();
		player3bars();
		StopCoroutine("givexp3");
	}
	
	public IEnumerator givexp4 () {
		player4x.SetActive(true);
		player4bars();
		yield return new WaitForSeconds (0.5f);
		player4tick();
		player4bars();
		StopCoroutine("givexp4");
	}
	
	public IEnumerator givexp5 () {
		player5x.SetActive(true);
		player5bars();
		yield return new WaitForSeconds (0.5f);
		player5tick();
		player5bars();
		StopCoroutine("givexp5");
	}
	
	//-----------------------
	//	PRICE FORMAT
	//-----------------------
	string FormatPriceValue(){
		// Formats credits for the balance label in short form. Below 1000 it returns the value
		// with thousands separators, so -5000 or 950 print in full.
		if(clubdata.credits >= 100000000){ //ie, 100M
			float price = (float)clubdata.credits;
			if(clubdata.credits >= 10050000)
				price -= 500000; //following code will round up if within 500000 of next million
			price /= 1000000f;
			return price.ToString("#M"); //format to whole millions
		}
		 else if(clubdata.credits >= 10000000){ //ie, 10M
			float price = (float)clubdata.credits;
			if(clubdata.credits >= 10500000)
				price -= 50000; //following code will round up if within 50000 of next decimal
			price /= 1000000f;
			return price.ToString("0.#M"); //format to 1 decimal place
		}
		 else if(clubdata.credits >= 1000000){ //ie, 1M
			// Example: 1,234,567 is at least 1,005,000, so 5000 is subtracted to give 1,229,567.
			// Dividing by 1,000,000 gives 1.229567, which "0.##M" prints as 1.23M.
			float price = (float)clubdata.credits;
			if(clubdata.credits >= 1005000)
				price -= 5000; //following code will round up if within 5000 of next decimal
			price /= 1000000f;
			return price.ToString("0.##M"); //format to 2 decimal places
		}
		 else if(clubdata.credits >= 100000){ //ie, 100k
			double price = (double)clubdata.credits;
			if(clubdata.credits >= 100500)
				price -= 500; //following code will round up if within 500 of next decimal
			price /= 1000d;
			return price.ToString("0.k"); //format to 1 decimal place
		}
		 else if(clubdata.credits >= 10000){ //ie, 10k
			// Example: 12,345 is at least 10,550, so 50 is subtracted to give 12,295. Dividing by
			// 1000 gives 12.295, which "0.#k" prints as 12.3k.
			double price = (double)clubdata.credits;
			if(clubdata.credits >= 10550)
				price -= 50; //following code will round up if within 50 of next decimal
			price /= 1000d;
			return price.ToString("0.#k"); //format to 1 decimal place
		} else if(clubdata.credits >= 1000){ //ie, 1k
			double price = (double)clubdata.credits;
			if(clubdata.credits >= 1005)
				price -= 5; //following code will round up if within 5 of next decimal
			price /= 1000d;
			return price.ToString("0.##k"); //format to 2 decimal places
		} else {
			return clubdata.credits.ToString("#,0"); //return value with commas
		}
	}
	
	/// <summary>
	/// Computes the three experience tiers for one slot from matchexpgain levels 0..5, each adding
	/// bonusexp to its base. Example: level 1, rank-4 star (7) and a big-win bonus of 3 give
	/// bonusexp 10 and green 14. A level outside 0..5 leaves the previous tier values.
	/// </summary>
	void giveplayerexp () {
	bonusexp = bonusexp + greatvictory;
	bonusexp = bonusexp + cleansheet;
	if (clubdata.matchexpgain == 0) {
		greenexp = 3 + bonusexp;
		yellowexp = 2 + bonusexp;
		greyexp = 1 + bonusexp;
	}
	if (clubdata.matchexpgain == 1) {
		greenexp = 4 + bonusexp;
		yellowexp = 3 + bonusexp;
		greyexp = 2 + bonusexp;
	}
	if (clubdata.matchexpgain == 2) {
		greenexp = 5 + bonusexp;
		yellowexp = 3 + bonusexp;
		greyexp = 2 + bonusexp;
	}
	if (clubdata.matchexpgain == 3) {
		greenexp = 6 + bonusexp;
		yellowexp = 5 + bonusexp;
		greyexp = 3 + bonusexp;
	}
	if (clubdata.matchexpgain == 4) {
		greenexp = 7 + bonusexp;
		yellowexp = 5 + bonusexp;
		greyexp = 3 + bonusexp;
	}
	if (clubdata.matchexpgain == 5) {
		greenexp = 8 + bonusexp;
		yellowexp = 6 + bonusexp;
		greyexp = 4 + bonusexp;
	}
	}
	
	/// <summary>
	/// Picks the team's star and the match MVP. rankmyplayers fills ranks for own slots, which set
	/// starplayer and expgain1..5. rankenemyteam then overwrites the same rank fields for the
	/// opponents to find enemystar. The two best ratings are then compared.
	/// </summary>
	void playermvp() {
	rankmyplayers();
	//-----------------------------
	// GET STAR PLAYER
	//-----------------------------
	if (player1rank == 4 && player1points > 0) starplayer = 1;
	// Rank 4 is the top of the tie-broken ranking, and a slot with zero points never becomes the
	// star.
	if (player2rank == 4 && player2points > 0) starplayer = 2;
	if (player3rank == 4 && player3points > 0) starplayer = 3;
	if (player4rank == 4 && player4points > 0) starplayer = 4;
	if (player5rank == 4 && player5points > 0) starplayer = 5;
	//-----------------------------
	// ASSIGN EXP
	//-----------------------------
	if (player1rank == 4 && player1points > 0) expgain1 = 7;
	// Experience bonus follows rank: 7, 4 and 1 for ranks 4, 3 and 2, and 0 for ranks 1 and 0.
	if (player2rank == 4 && player2points > 0) expgain2 = 7;
	if (player3rank == 4 && player3points > 0) expgain3 = 7;
	if (player4rank == 4 && player4points > 0) expgain4 = 7;
	if (player5rank == 4 && player5points > 0) expgain5 = 7;
	if (player1rank == 3 && player1points > 0) expgain1 = 4;
	if (player2rank == 3 && player2points > 0) expgain2 = 4;
	if (player3rank == 3 && player3points > 0) expgain3 = 4;
	if (player4rank == 3 && player4points > 0) expgain4 = 4;
	if (player5rank == 3 && player5points > 0) expgain5 = 4;
	if (player1rank == 2 && player1points > 0) expgain1 = 1;
	if (player2rank == 2 && player2points > 0) expgain2 = 1;
	if (player3rank == 2 && player3points > 0) expgain3 = 1;
	if (player4rank == 2 && player4points > 0) expgain4 = 1;
	if (player5rank == 2 && player5points > 0) expgain5 = 1;
	if (player1rank == 1 && player1points > 0) expgain1 = 0;
	if (player2rank == 1 && player2points > 0) expgain2 = 0;
	if (player3rank == 1 && player3points > 0) expgain3 = 0;
	if (player4rank == 1 && player4points > 0) expgain4 = 0;
	if (player5rank == 1 && player5points > 0) expgain5 = 0;
	if (player1rank == 0 && player1points > 0) expgain1 = 0;
	if (player2rank == 0 && player2points > 0) expgain2 = 0;
	if (player3rank == 0 && player3points > 0) expgain3 = 0;
	if (player4rank == 0 && player4points > 0) expgain4 = 0;
	if (player5rank == 0 && player5points > 0) expgain5 = 0;
	//-----------------------------
	// GET STAR TEAM
	//----------------------------
	rankenemyteam();
	// From here the rank and points fields hold opponent values, so every own-team decision based
	// on them must already be made above.
	if (player1rank == 4 && player1points > 0) enemystar = 6;
	if (player2rank == 4 && player2points > 0) enemystar = 7;
	if (player3rank == 4 && player3points > 0) enemystar = 8;
	if (player4rank == 4 && player4points > 0) enemystar = 9;
	if (player5rank == 4 && player5points > 0) enemystar = 10;
	//-----------------------------
	// GIVE BEST RATINGS
	//-----------------------------
	if (starplayer == 1) mybestrating = scoremaster.currentsta1;
	// Best ratings are read directly from scoremaster by slot, so if starplayer or enemystar is
	// unset the matching best rating keeps its previous value.
	if (starplayer == 2) mybestrating = scoremaster.currentsta2;
	if (starplayer == 3) mybestrating = scoremaster.currentsta3;
	if (starplayer == 4) mybestrating = scoremaster.currentsta4;
	if (starplayer == 5) mybestrating = scoremaster.currentsta5;
	if (enemystar == 6) enemybestrating = scoremaster.currentsta6;
	if (enemystar == 7) enemybestrating = scoremaster.currentsta7;
	if (enemystar == 8) enemybestrating = scoremaster.currentsta8;
	if (enemystar == 9) enemybestrating = scoremaster.currentsta9;
	if (enemystar == 10) enemybestrating = scoremaster.currentsta10;
	//-----------------------------
	// FILL STAR PLAYER
	//-----------------------------
		if (mybestrating >= enemybestrating) {
		// The own team keeps the MVP on equal ratings; its star icon, name, flag and club name
		// fill the MVP panel.
		if (starplayer == 1) {
			mvpname = clubdata.playername1;
			player1star.SetActive(true);
		}
		if (starplayer == 2) {
			mvpname = clubdata.playername2;
			player2star.SetActive(true);
		}
		if (starplayer == 3) {
			mvpname = clubdata.playername3;
			player3star.SetActive(true);
		}
		if (starplayer == 4) {
			mvpname = clubdata.playername4;
			player4star.SetActive(true);
		}
		if (starplayer == 5) {
			mvpname = clubdata.playername5;
			player5star.SetActive(true);
		}
		mvprating = mybestrating;
		mvpflagicon = clubdata.clubflag;
		mvpclub = clubdata.clubname;
	}
	// The opponent's MVP uses its name from scoremaster, the rating enemybestrating, and the
	// second team's outfit and name for the flag and club.
	if (enemybestrating > mybestrating) {
		if (enemystar == 6) mvpname = scoremaster.enemyname6;
		if (enemystar == 7) mvpname = scoremaster.enemyname7;
		if (enemystar == 8) mvpname = scoremaster.enemyname8;
		if (enemystar == 9) mvpname = scoremaster.enemyname9;
		if (enemystar == 10) mvpname = scoremaster.enemyname10;
		mvprating = enemybestrating;
		mvpflagicon = scoremaster.teamoutfit2;
		mvpclub = scoremaster.team2name;
	}
	//-----------------------------
	// FILL DETAILS
	//-----------------------------
	mvpnametext.text = "" + mvpname;
	// The MVP flag is loaded as flags/flag plus the chosen flag number, for example flags/flag12.
	mvpclubtext.text = "" + mvpclub;
	mvpratingtext.text = "" + mvprating.ToString("#.00");
	mvpflagtex.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + mvpflagicon, typeof (Texture)) as Texture;
	}
	
	/// <summary>
	/// Ranks the five opponent ratings (currentsta6..10) into player1..5rank using the same
	/// counting and tie-break as rankmyplayers. A slot is counted only when the matching
	/// clubdata.playertoon flag is set.
	/// </summary>
	void rankenemyteam () {
	//-----------------------------
	// SORT ENEMY POINTS
	//-----------------------------
	player1points = 0; player2points = 0; player3points = 0; player4points = 0; player5points = 0;
	player1rank = 0; player2rank = 0; player3rank = 0; player4rank = 0; player5rank = 0;
	if (clubdata.playertoon1 > 0) player1points = scoremaster.currentsta6;
	if (clubdata.playertoon2 > 0) player2points = scoremaster.currentsta7;
	if (clubdata.playertoon3 > 0) player3points = scoremaster.currentsta8;
	if (clubdata.playertoon4 > 0) player4points = scoremaster.currentsta9;
	if (clubdata.playertoon5 > 0) player5points = scoremaster.currentsta10;
	//-----------------------------
	// PLAYER 1 RANKING
	//-----------------------------
	if (player1points > player2points) player1rank = player1rank + 1;
	if (player1points > player3points) player1rank = player1rank + 1;
	if (player1points > player4points) player1rank = player1rank + 1;
	if (player1points > player5points) player1rank = player1rank + 1;
	//-----------------------------
	// PLAYER 2 RANKING
	//-----------------------------
	if (player2points > player1points) player2rank = player2rank + 1;
	if (player2points > player3points) player2rank = player2rank + 1;
	if (player2points > player4points) player2rank = player2rank + 1;
	if (player2points > player5points) player2rank = player2rank + 1;
	//-----------------------------
	// PLAYER 3 RANKING
	//-----------------------------
	if (player3points > player2points) player3rank = player3rank + 1;
	if (player3points > player1points) player3rank = player3rank + 1;
	if (player3points > player4points) player3rank = player3rank + 1;
	if (player3points > player5points) player3rank = player3rank + 1;
	//-----------------------------
	// PLAYER 4 RANKING
	//-----------------------------
	if (player4points > player2points) player4rank = player4rank + 1;
	if (player4points > player1points) player4rank = player4rank + 1;
	if (player4points > player3points) player4rank = player4rank + 1;
	if (player4points > player5points) player4rank = player4rank + 1;
	//-----------------------------
	// PLAYER 5 RANKING
	//-----------------------------
	if (player5points > player2points) player5rank = player5rank + 1;
	if (player5points > player1points) player5rank = player5rank + 1;
	if (player5points > player3points) player5rank = player5rank + 1;
	if (player5points > player4points) player5rank = player5rank + 1;

	//-----------------------------
	// SORT NAMES
	//-----------------------------
	if (player1rank == player2rank || player1rank == player3rank || player1rank == player4rank || player1rank == player5rank) loop1();
	if (player2rank == player1rank || player2rank == player3rank || player2rank == player4rank || player2rank == player5rank) loop2();
	if (player3rank == player1rank || player3rank == player2rank || player3rank == player4rank || player3rank == player5rank) loop3();
	if (player4rank == player1rank || player4rank == player2rank || player4rank == player3rank || player4rank == player5rank) loop4();
	if (player5rank == player1rank || player5rank == player2rank || player5rank == player3rank || player5rank == player4rank) loop5();
	}
	
	void rankmyplayers () {
	//-----------------------------
	// SORT MY POINTS
	//-----------------------------
	player1points = 0; player2points = 0; player3points = 0; player4points = 0; player5points = 0;
	// Each slot's rank starts as the count of other slots with strictly lower points, so tied
	// slots share a rank. Example: points 5, 5, 3, 0, 0 give ranks 3, 3, 2, 0, 0.
	player1rank = 0; player2rank = 0; player3rank = 0; player4rank = 0; player5rank = 0;
	if (clubdata.playertoon1 > 0) player1points = scoremaster.currentsta1;
	if (clubdata.playertoon2 > 0) player2points = scoremaster.currentsta2;
	if (clubdata.playertoon3 > 0) player3points = scoremaster.currentsta3;
	if (clubdata.playertoon4 > 0) player4points = scoremaster.currentsta4;
	if (clubdata.playertoon5 > 0) player5points = scoremaster.currentsta5;
	//-----------------------------
	// PLAYER 1 RANKING
	//-----------------------------
	if (player1points > player2points) player1rank = player1rank + 1;
	if (player1points > player3points) player1rank = player1rank + 1;
	if (player1points > player4points) player1rank = player1rank + 1;
	if (player1points > player5points) player1rank = player1rank + 1;
	//-----------------------------
	// PLAYER 2 RANKING
	//-----------------------------
	if (player2points > player1points) player2rank = player2rank + 1;
	if (player2points > player3points) player2rank = player2rank + 1;
	if (player2points > player4points) player2rank = player2rank + 1;
	if (player2points > player5points) player2rank = player2rank + 1;
	//-----------------------------
	// PLAYER 3 RANKING
	//-----------------------------
	if (player3points > player2points) player3rank = player3rank + 1;
	if (player3points > player1points) player3rank = player3rank + 1;
	if (player3points > player4points) player3rank = player3rank + 1;
	if (player3points > player5points) player3rank = player3rank + 1;
	//-----------------------------
	// PLAYER 4 RANKING
	//-----------------------------
	if (player4points > player2points) player4rank = player4rank + 1;
	if (player4points > player1points) player4rank = player4rank + 1;
	if (player4points > player3points) player4rank = player4rank + 1;
	if (player4points > player5points) player4rank = player4rank + 1;
	//-----------------------------
	// PLAYER 5 RANKING
	//-----------------------------
	if (player5points > player2points) player5rank = player5rank + 1;
	if (player5points > player1points) player5rank = player5rank + 1;
	if (player5points > player3points) player5rank = player5rank + 1;
	if (player5points > player4points) player5rank = player5rank + 1;

	//-----------------------------
	// SORT NAMES
	//-----------------------------
	if (player1rank == player2rank || player1rank == player3rank || player1rank == player4rank || player1rank == player5rank) loop1();
	// Ties are split by bumping a slot's rank up until it is unique, checked in slot order. In the
	// example, slot 1 moves to 4 and slot 4 to 1, giving 4, 3, 2, 1, 0, so the earlier slot wins a
	// tie.
	if (player2rank == player1rank || player2rank == player3rank || player2rank == player4rank || player2rank == player5rank) loop2();
	if (player3rank == player1rank || player3rank == player2rank || player3rank == player4rank || player3rank == player5rank) loop3();
	if (player4rank == player1rank || player4rank == player2rank || player4rank == player3rank || player4rank == player5rank) loop4();
	if (player5rank == player1rank || player5rank == player2rank || player5rank == player3rank || player5rank == player4rank) loop5();
	}
	
	/// <summary>
	/// Raises the rank by one and repeats while it still equals another slot's rank. Example: if
	/// all five are 0, slot 1 becomes 1 here, and later slots climb past the ranks already taken.
	/// </summary>
	void loop1 () {
	player1rank = player1rank + 1;
	if (player1rank == player2rank || player1rank == player3rank || player1rank == player4rank || player1rank == player5rank) loop1();
	}
	
	void loop2 () {
	player2rank = player2rank + 1;
	if (player2rank == player1rank || player2rank == player3rank || player2rank == player4rank || player2rank == player5rank) loop2();
	}
	
	void loop3 () {
	player3rank = player3rank + 1;
	if (player3rank == player1rank || player3rank == player2rank || player3rank == player4rank || player3rank == player5rank) loop3();
	}
	
	void loop4 () {
	player4rank = player4rank + 1;
	if (player4rank == player1rank || player4rank == player2rank || player4rank == player3rank || player4rank == player5rank) loop4();
	}
	
	void loop5 () {
	player5rank = player5rank + 1;
	if (player5rank == player1rank || player5rank == player2rank || player5rank == player3rank || player5rank == player4rank) loop5();
	}

}
