/*
 * Builds a ranked table of eight star players for one of three regions and shows it in UILabel and
 * UITexture widgets each time the object is enabled. OnEnable drives the whole path in a fixed
 * order. resetintstuff clears the counters, getplayerlist copies each star's name, value, class,
 * club, flag, skill and goals into numbered slot fields, and fixaplayerrank turns the values into
 * distinct ranks 0 to 7. In region 1 only, checkmyplayers prices the club's five own players,
 * ranks them against the five weakest stars through checkotherrank, and lets the strongest own
 * players overwrite the weakest star slots; the ranks are then recomputed. loadplayernames writes
 * every slot into the display row its rank selects, highest value first. All state lives in
 * private fields shared between methods, so several methods take their inputs from fields set just
 * before they are called.
 */
using UnityEngine;

/// <summary>
/// All work happens in OnEnable and there is no per-frame code, so the table is rebuilt only when
/// the object is enabled again, and clubmaster.tempvalue1 must already hold the region number by
/// then. Public fields are numbered by display row, where row 1 shows the highest value. Private
/// fields ending in 1 to 8 are numbered by data slot, the order in which getplayerlist filled them.
/// Only a slot's rank links it to a row, so changing slot order alters tie order but not which
/// value shows first.
/// </summary>
public class regionplayerlist : MonoBehaviour
{
	/// <summary>
	/// Must carry a worlddata component; getplayerlist reads each team's name, flag number and
	/// skill from it through GetComponent on every access.
	/// </summary>
	public GameObject worldmaster;

	/// <summary>
	/// Must carry a starplayersdata component; getplayerlist reads each team's star name, value,
	/// class number and goal count from it.
	/// </summary>
	public GameObject playermaster;

	/// <summary>
	/// The three region badges are all hidden at the start of OnEnable, and getplayerlist shows
	/// only the one that matches regionid, so a region number outside 1 to 3 leaves every badge
	/// hidden.
	/// </summary>
	public GameObject region1ico;

	/// <summary>
	/// Shown only when regionid is 2.
	/// </summary>
	public GameObject region2ico;

	/// <summary>
	/// Shown only when regionid is 3.
	/// </summary>
	public GameObject region3ico;

	/// <summary>
	/// Name label for display row 1, which always receives the slot ranked 7. teamname2 takes rank
	/// 6 and so on down to teamname8 with rank 0; the goal, skill, value, club and texture fields
	/// below use the same row order.
	/// </summary>
	public UILabel teamname1;

	public UILabel teamname2;

	public UILabel teamname3;

	public UILabel teamname4;

	public UILabel teamname5;

	public UILabel teamname6;

	public UILabel teamname7;

	public UILabel teamname8;

	/// <summary>
	/// Goal-count labels by display row, filled from the playergoals field of whichever slot holds
	/// the matching rank.
	/// </summary>
	public UILabel goals1;

	public UILabel goals2;

	public UILabel goals3;

	public UILabel goals4;

	public UILabel goals5;

	public UILabel goals6;

	public UILabel goals7;

	public UILabel goals8;

	/// <summary>
	/// Skill labels by display row; they show playerskill, which getplayerlist caps at 19 for stars
	/// while own players bring their own rounded average.
	/// </summary>
	public UILabel skillavg1;

	public UILabel skillavg2;

	public UILabel skillavg3;

	public UILabel skillavg4;

	public UILabel skillavg5;

	public UILabel skillavg6;

	public UILabel skillavg7;

	public UILabel skillavg8;

	/// <summary>
	/// Value labels by display row; they show the short text FormatEnemyValue1 makes from the
	/// slot's points, such as 12.3M or 1.23k.
	/// </summary>
	public UILabel skillvalue1;

	public UILabel skillvalue2;

	public UILabel skillvalue3;

	public UILabel skillvalue4;

	public UILabel skillvalue5;

	public UILabel skillvalue6;

	public UILabel skillvalue7;

	public UILabel skillvalue8;

	/// <summary>
	/// Club-name labels by display row, so each row shows the club of the player written in the
	/// same row.
	/// </summary>
	public UILabel clubname1;

	public UILabel clubname2;

	public UILabel clubname3;

	public UILabel clubname4;

	public UILabel clubname5;

	public UILabel clubname6;

	public UILabel clubname7;

	public UILabel clubname8;

	/// <summary>
	/// Class icons by display row; each receives a texture loaded from the classicons resource
	/// folder by the slot's playerpos number.
	/// </summary>
	public UITexture playerclass1;

	public UITexture playerclass2;

	public UITexture playerclass3;

	public UITexture playerclass4;

	public UITexture playerclass5;

	public UITexture playerclass6;

	public UITexture playerclass7;

	public UITexture playerclass8;

	/// <summary>
	/// Club flags by display row; each receives a texture loaded from the flags resource folder by
	/// the slot's clubico number.
	/// </summary>
	public UITexture playerclub1;

	public UITexture playerclub2;

	public UITexture playerclub3;

	public UITexture playerclub4;

	public UITexture playerclub5;

	public UITexture playerclub6;

	public UITexture playerclub7;

	public UITexture playerclub8;

	/// <summary>
	/// Region number copied from clubmaster.tempvalue1 at the start of getplayerlist; only 1, 2 and
	/// 3 load a table, and only 1 mixes in the club's own players.
	/// </summary>
	private int regionid;

	/// <summary>
	/// Rank of each slot by points. It starts as the number of other slots with strictly lower
	/// points and is then lifted on ties by loop1 to loop8, so after fixaplayerrank each value 0 to
	/// 7 belongs to exactly one slot. Rank 7 is the highest value and appears in row 1.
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
	/// Value of each slot. It decides the rank and is formatted for the value labels; for slots
	/// taken over in region 1 it holds the own player's computed price instead of the star's value.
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
	/// Ranks among the ten entries compared by checkotherrank: counts of strictly lower values,
	/// then raised on ties by otherloop1 to otherloop10.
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

	/// <summary>
	/// Values compared by checkotherrank. Entries 1 to 5 are the own players' prices and entries 6
	/// to 10 are the stars ranked 4 down to 0, so entry 10 always holds the lowest-ranked star.
	/// </summary>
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

	/// <summary>
	/// Class number of each slot, appended to the classicons resource path to pick the icon.
	/// </summary>
	private int playerpos1;

	private int playerpos2;

	private int playerpos3;

	private int playerpos4;

	private int playerpos5;

	private int playerpos6;

	private int playerpos7;

	private int playerpos8;

	/// <summary>
	/// Goal count of each slot, shown as plain digits in the goals column.
	/// </summary>
	private int playergoals1;

	private int playergoals2;

	private int playergoals3;

	private int playergoals4;

	private int playergoals5;

	private int playergoals6;

	private int playergoals7;

	private int playergoals8;

	/// <summary>
	/// Skill shown for each slot: the team skill plus 2 capped at 19, or the own player's rounded
	/// stat average when the slot is replaced.
	/// </summary>
	private int playerskill1;

	private int playerskill2;

	private int playerskill3;

	private int playerskill4;

	private int playerskill5;

	private int playerskill6;

	private int playerskill7;

	private int playerskill8;

	/// <summary>
	/// Input of FormatEnemyValue1, which takes no parameter; loadplayernames assigns each slot's
	/// points to this field right before each call.
	/// </summary>
	private int enemystarvalue;

	/// <summary>
	/// Skill of the own player being priced; askplayervalue picks its price tier from this value.
	/// </summary>
	private int staravgskill;

	/// <summary>
	/// Cost of the own player being priced, added unchanged into setvalue2 in every tier.
	/// </summary>
	private int starsalary;

	/// <summary>
	/// Sum of the four stats of own player 1; toon2power to toon5power hold the same sum for own
	/// players 2 to 5.
	/// </summary>
	private float toon1power;

	private float toon2power;

	private float toon3power;

	private float toon4power;

	private float toon5power;

	/// <summary>
	/// Rounded stat average of own player 1. It stays set after pricing so replaceplayers1 can copy
	/// it into a star slot; toon2skill to toon5skill work the same way for their players.
	/// </summary>
	private int toon1skill;

	private int toon2skill;

	private int toon3skill;

	private int toon4skill;

	private int toon5skill;

	/// <summary>
	/// Special value of the own player being priced; depending on the tier it adds into setvalue3
	/// once or into setvalue2 with a multiplier.
	/// </summary>
	private int specialskill;

	/// <summary>
	/// Jersey figure of the own player being priced, added unchanged to the final price.
	/// </summary>
	private int jerseysold;

	/// <summary>
	/// Result of askplayervalue for the player selected by sellplayer; checkmyplayers copies it
	/// into the matching playervalue field right away.
	/// </summary>
	private int playerprice;

	/// <summary>
	/// Extra price from national selection, 300000 per unit; getmyplayervalues resets it to 0
	/// before reading each player.
	/// </summary>
	private int nationalvalue;

	/// <summary>
	/// Own player slot, 1 to 5, that getmyplayervalues reads; checkmyplayers sets it before each
	/// pricing.
	/// </summary>
	private int sellplayer;

	/// <summary>
	/// The three partial sums that askplayervalue adds into playerprice; their formulas change with
	/// the skill tier.
	/// </summary>
	private int setvalue1;

	private int setvalue2;

	private int setvalue3;

	/// <summary>
	/// Price of each own player; it stays 0 when the slot holds no player, so an empty slot
	/// compares below any positive star value.
	/// </summary>
	private int playervalue1;

	private int playervalue2;

	private int playervalue3;

	private int playervalue4;

	private int playervalue5;

	/// <summary>
	/// Values of the five lowest-ranked stars: enemyvalue8 holds rank 0, enemyvalue7 rank 1, and so
	/// on down to enemyvalue4 for rank 4.
	/// </summary>
	private int enemyvalue8;

	private int enemyvalue7;

	private int enemyvalue6;

	private int enemyvalue5;

	private int enemyvalue4;

	/// <summary>
	/// Own player numbers, 1 to 5, that hold combined ranks 9, 8, 7, 6 and 5 in checkotherrank, or
	/// 0 where a star holds that rank. After the shift loop in checkmyplayers the non-zero entries
	/// sit first.
	/// </summary>
	private int place1;

	private int place2;

	private int place3;

	private int place4;

	private int place5;

	/// <summary>
	/// Star slot numbers, 1 to 8, of the stars ranked 0, 1, 2, 3 and 4; replaceplayer1 is the slot
	/// with the lowest value.
	/// </summary>
	private int replaceplayer1;

	private int replaceplayer2;

	private int replaceplayer3;

	private int replaceplayer4;

	private int replaceplayer5;

	/// <summary>
	/// Target star slot handed to replaceplayers1 to replaceplayers5 through this field rather than
	/// through a parameter.
	/// </summary>
	private int curreplace;

	/// <summary>
	/// Own player number handed to replaceplayers1 to replaceplayers5; each of those methods acts
	/// only when this equals its own number.
	/// </summary>
	private int curplace;

	/// <summary>
	/// Flag number of each slot, appended to the flags resource path.
	/// </summary>
	private int clubico1;

	private int clubico2;

	private int clubico3;

	private int clubico4;

	private int clubico5;

	private int clubico6;

	private int clubico7;

	private int clubico8;

	/// <summary>
	/// Goal figure of the own player being priced, read from worlddata.myexpansion; it raises
	/// setvalue3 only in the tiers for skill above 17.
	/// </summary>
	private int playerscored;

	/// <summary>
	/// Fame of the own player being priced, multiplied into setvalue2 by a factor that grows with
	/// the tier, from 7 up to 300.
	/// </summary>
	private int playerfame;

	/// <summary>
	/// Formatted value text of each slot, built from its points by FormatEnemyValue1 and shown in
	/// the value labels.
	/// </summary>
	private string starplayer1value;

	private string starplayer2value;

	private string starplayer3value;

	private string starplayer4value;

	private string starplayer5value;

	private string starplayer6value;

	private string starplayer7value;

	private string starplayer8value;

	/// <summary>
	/// Star name of each slot, or the own player's name when the slot is replaced.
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
	/// Club name of each slot, or the own club's name when replaced. Names, club names, class
	/// numbers and flag numbers are not cleared by resetintstuff, so they keep their earlier values
	/// until overwritten.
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
	/// Rebuilds the whole table on every enable. The order is required: ranks are computed from
	/// freshly loaded points before checkmyplayers reads them to find the five weakest stars, and a
	/// second ranking follows because the replaced slots carry new points. loadplayernames runs
	/// last so every label sees the final ranks.
	/// </summary>
	private void OnEnable()
	{
		// One-off story step. While story is 6 and goal3 is still 0, goal3 becomes 1 and
		// clubmaster.messagetrigger is set to 3; later enables skip this block because goal3 is no
		// longer 0.
		if (clubdata.story == 6 && clubdata.goal3 == 0)
		{
			clubdata.goal3++;
			clubmaster.messagetrigger = 3;
		}
		// All badges start hidden so that only the one getplayerlist enables is visible, even when
		// a different region was shown on the previous enable.
		region1ico.SetActive(false);
		region2ico.SetActive(false);
		region3ico.SetActive(false);
		// Points, ranks, goals and skills are zeroed so nothing from the previous region enters
		// the ranking; a region outside 1 to 3 then ranks eight zero values.
		resetintstuff();
		getplayerlist();
		// First ranking of the stars alone; checkmyplayers needs these ranks to pick the five
		// lowest slots as replacement targets.
		fixaplayerrank();
		// Own players are merged only into region 1; regions 2 and 3 show the stars as loaded.
		if (regionid == 1)
		{
			checkmyplayers();
			// Replaced slots now hold own players' prices instead of star values, so the ranks
			// must be recomputed before anything is shown.
			fixaplayerrank();
		}
		// Writes the final slots into the display rows by rank.
		loadplayernames();
	}

	/// <summary>
	/// Copies one region's eight stars into slot fields 1 to 8. Each slot reads one fixed team
	/// index from both components, so the name, value, class, goals, club name, flag and skill of a
	/// slot always come from the same team. A region other than 1, 2 and 3 loads nothing and leaves
	/// the fields as resetintstuff and earlier enables left them.
	/// </summary>
	private void getplayerlist()
	{
		// Region number chosen elsewhere before this object is enabled; it is read once here and
		// used again by OnEnable to decide the merge.
		regionid = clubmaster.tempvalue1;
		if (regionid == 1)
		{
			// Region 1 uses its own fixed list of eight team indexes; the slot order here affects
			// only how ties are broken, not which value shows first.
			region1ico.SetActive(true);
			// Slot 1 of region 1 takes every field from team index 39 of the two components.
			starplayer1name = playermaster.GetComponent<starplayersdata>().team39star;
			starplayer1points = playermaster.GetComponent<starplayersdata>().teamstarvalue39;
			playerpos1 = playermaster.GetComponent<starplayersdata>().teamstarclass39;
			clubnames1 = worldmaster.GetComponent<worlddata>().team39name;
			clubico1 = worldmaster.GetComponent<worlddata>().team39flag;
			// The shown skill is the team skill plus 2: a team skill of 15 shows as 17.
			playerskill1 = worldmaster.GetComponent<worlddata>().team39skill + 2;
			playergoals1 = playermaster.GetComponent<starplayersdata>().teamgoals39;
			// Slot 2 takes every field from team index 13; the following slots repeat the pattern
			// with their own team index.
			starplayer2name = playermaster.GetComponent<starplayersdata>().team13star;
			starplayer2points = playermaster.GetComponent<starplayersdata>().teamstarvalue13;
			playerpos2 = playermaster.GetComponent<starplayersdata>().teamstarclass13;
			clubnames2 = worldmaster.GetComponent<worlddata>().team13name;
			clubico2 = worldmaster.GetComponent<worlddata>().team13flag;
			playerskill2 = worldmaster.GetComponent<worlddata>().team13skill + 2;
			playergoals2 = playermaster.GetComponent<starplayersdata>().teamgoals13;
			starplayer3name = playermaster.GetComponent<starplayersdata>().team8star;
			starplayer3points = playermaster.GetComponent<starplayersdata>().teamstarvalue8;
			playerpos3 = playermaster.GetComponent<starplayersdata>().teamstarclass8;
			clubnames3 = worldmaster.GetComponent<worlddata>().team8name;
			clubico3 = worldmaster.GetComponent<worlddata>().team8flag;
			playerskill3 = worldmaster.GetComponent<worlddata>().team8skill + 2;
			playergoals3 = playermaster.GetComponent<starplayersdata>().teamgoals8;
			starplayer4name = playermaster.GetComponent<starplayersdata>().team4star;
			starplayer4points = playermaster.GetComponent<starplayersdata>().teamstarvalue4;
			playerpos4 = playermaster.GetComponent<starplayersdata>().teamstarclass4;
			clubnames4 = worldmaster.GetComponent<worlddata>().team4name;
			clubico4 = worldmaster.GetComponent<worlddata>().team4flag;
			playerskill4 = worldmaster.GetComponent<worlddata>().team4skill + 2;
			playergoals4 = playermaster.GetComponent<starplayersdata>().teamgoals4;
			starplayer5name = playermaster.GetComponent<starplayersdata>().team11star;
			starplayer5points = playermaster.GetComponent<starplayersdata>().teamstarvalue11;
			playerpos5 = playermaster.GetComponent<starplayersdata>().teamstarclass11;
			clubnames5 = worldmaster.GetComponent<worlddata>().team11name;
			clubico5 = worldmaster.GetComponent<worlddata>().team11flag;
			playerskill5 = worldmaster.GetComponent<worlddata>().team11skill + 2;
			playergoals5 = playermaster.GetComponent<starplayersdata>().teamgoals11;
			starplayer6name = playermaster.GetComponent<starplayersdata>().team6star;
			starplayer6points = playermaster.GetComponent<starplayersdata>().teamstarvalue6;
			playerpos6 = playermaster.GetComponent<starplayersdata>().teamstarclass6;
			clubnames6 = worldmaster.GetComponent<worlddata>().team6name;
			clubico6 = worldmaster.GetComponent<worlddata>().team6flag;
			playerskill6 = worldmaster.GetComponent<worlddata>().team6skill + 2;
			playergoals6 = playermaster.GetComponent<starplayersdata>().teamgoals6;
			starplayer7name = playermaster.GetComponent<starplayersdata>().team20star;
			starplayer7points = playermaster.GetComponent<starplayersdata>().teamstarvalue20;
			playerpos7 = playermaster.GetComponent<starplayersdata>().teamstarclass20;
			clubnames7 = worldmaster.GetComponent<worlddata>().team20name;
			clubico7 = worldmaster.GetComponent<worlddata>().team20flag;
			playerskill7 = worldmaster.GetComponent<worlddata>().team20skill + 2;
			playergoals7 = playermaster.GetComponent<starplayersdata>().teamgoals20;
			starplayer8name = playermaster.GetComponent<starplayersdata>().team35star;
			starplayer8points = playermaster.GetComponent<starplayersdata>().teamstarvalue35;
			playerpos8 = playermaster.GetComponent<starplayersdata>().teamstarclass35;
			clubnames8 = worldmaster.GetComponent<worlddata>().team35name;
			clubico8 = worldmaster.GetComponent<worlddata>().team35flag;
			playerskill8 = worldmaster.GetComponent<worlddata>().team35skill + 2;
			playergoals8 = playermaster.GetComponent<starplayersdata>().teamgoals35;
			// Caps each shown skill at 19: a team skill of 18 becomes 20 and is cut back to 19,
			// while 17 becomes 19 and passes unchanged.
			if (playerskill1 > 19)
			{
				playerskill1 = 19;
			}
			if (playerskill2 > 19)
			{
				playerskill2 = 19;
			}
			if (playerskill3 > 19)
			{
				playerskill3 = 19;
			}
			if (playerskill4 > 19)
			{
				playerskill4 = 19;
			}
			if (playerskill5 > 19)
			{
				playerskill5 = 19;
			}
			if (playerskill6 > 19)
			{
				playerskill6 = 19;
			}
			if (playerskill7 > 19)
			{
				playerskill7 = 19;
			}
			if (playerskill8 > 19)
			{
				playerskill8 = 19;
			}
		}
		if (regionid == 2)
		{
			// Region 2 fills the same eight slots from a different set of teams, with the same
			// plus 2 on skill.
			region2ico.SetActive(true);
			// Slot 1 of region 2 takes every field from team index 22.
			starplayer1name = playermaster.GetComponent<starplayersdata>().team22star;
			starplayer1points = playermaster.GetComponent<starplayersdata>().teamstarvalue22;
			playerpos1 = playermaster.GetComponent<starplayersdata>().teamstarclass22;
			clubnames1 = worldmaster.GetComponent<worlddata>().team22name;
			clubico1 = worldmaster.GetComponent<worlddata>().team22flag;
			playerskill1 = worldmaster.GetComponent<worlddata>().team22skill + 2;
			playergoals1 = playermaster.GetComponent<starplayersdata>().teamgoals22;
			starplayer2name = playermaster.GetComponent<starplayersdata>().team23star;
			starplayer2points = playermaster.GetComponent<starplayersdata>().teamstarvalue23;
			playerpos2 = playermaster.GetComponent<starplayersdata>().teamstarclass23;
			clubnames2 = worldmaster.GetComponent<worlddata>().team23name;
			clubico2 = worldmaster.GetComponent<worlddata>().team23flag;
			playerskill2 = worldmaster.GetComponent<worlddata>().team23skill + 2;
			playergoals2 = playermaster.GetComponent<starplayersdata>().teamgoals23;
			starplayer3name = playermaster.GetComponent<starplayersdata>().team24star;
			starplayer3points = playermaster.GetComponent<starplayersdata>().teamstarvalue24;
			playerpos3 = playermaster.GetComponent<starplayersdata>().teamstarclass24;
			clubnames3 = worldmaster.GetComponent<worlddata>().team24name;
			clubico3 = worldmaster.GetComponent<worlddata>().team24flag;
			playerskill3 = worldmaster.GetComponent<worlddata>().team24skill + 2;
			playergoals3 = playermaster.GetComponent<starplayersdata>().teamgoals24;
			starplayer4name = playermaster.GetComponent<starplayersdata>().team25star;
			starplayer4points = playermaster.GetComponent<starplayersdata>().teamstarvalue25;
			playerpos4 = playermaster.GetComponent<starplayersdata>().teamstarclass25;
			clubnames4 = worldmaster.GetComponent<worlddata>().team25name;
			clubico4 = worldmaster.GetComponent<worlddata>().team25flag;
			playerskill4 = worldmaster.GetComponent<worlddata>().team25skill + 2;
			playergoals4 = playermaster.GetComponent<starplayersdata>().teamgoals25;
			starplayer5name = playermaster.GetComponent<starplayersdata>().team41star;
			starplayer5points = playermaster.GetComponent<starplayersdata>().teamstarvalue41;
			playerpos5 = playermaster.GetComponent<starplayersdata>().teamstarclass41;
			clubnames5 = worldmaster.GetComponent<worlddata>().team41name;
			clubico5 = worldmaster.GetComponent<worlddata>().team41flag;
			playerskill5 = worldmaster.GetComponent<worlddata>().team41skill + 2;
			playergoals5 = playermaster.GetComponent<starplayersdata>().teamgoals41;
			starplayer6name = playermaster.GetComponent<starplayersdata>().team27star;
			starplayer6points = playermaster.GetComponent<starplayersdata>().teamstarvalue27;
			playerpos6 = playermaster.GetComponent<starplayersdata>().teamstarclass27;
			clubnames6 = worldmaster.GetComponent<worlddata>().team27name;
			clubico6 = worldmaster.GetComponent<worlddata>().team27flag;
			playerskill6 = worldmaster.GetComponent<worlddata>().team27skill + 2;
			playergoals6 = playermaster.GetComponent<starplayersdata>().teamgoals27;
			starplayer7name = playermaster.GetComponent<starplayersdata>().team43star;
			starplayer7points = playermaster.GetComponent<starplayersdata>().teamstarvalue43;
			playerpos7 = playermaster.GetComponent<starplayersdata>().teamstarclass43;
			clubnames7 = worldmaster.GetComponent<worlddata>().team43name;
			clubico7 = worldmaster.GetComponent<worlddata>().team43flag;
			playerskill7 = worldmaster.GetComponent<worlddata>().team43skill + 2;
			playergoals7 = playermaster.GetComponent<starplayersdata>().teamgoals43;
			starplayer8name = playermaster.GetComponent<starplayersdata>().team37star;
			starplayer8points = playermaster.GetComponent<starplayersdata>().teamstarvalue37;
			playerpos8 = playermaster.GetComponent<starplayersdata>().teamstarclass37;
			clubnames8 = worldmaster.GetComponent<worlddata>().team37name;
			clubico8 = worldmaster.GetComponent<worlddata>().team37flag;
			playerskill8 = worldmaster.GetComponent<worlddata>().team37skill + 2;
			playergoals8 = playermaster.GetComponent<starplayersdata>().teamgoals37;
			// Same cap at 19 as in region 1, applied to the region 2 skills.
			if (playerskill1 > 19)
			{
				playerskill1 = 19;
			}
			if (playerskill2 > 19)
			{
				playerskill2 = 19;
			}
			if (playerskill3 > 19)
			{
				playerskill3 = 19;
			}
			if (playerskill4 > 19)
			{
				playerskill4 = 19;
			}
			if (playerskill5 > 19)
			{
				playerskill5 = 19;
			}
			if (playerskill6 > 19)
			{
				playerskill6 = 19;
			}
			if (playerskill7 > 19)
			{
				playerskill7 = 19;
			}
			if (playerskill8 > 19)
			{
				playerskill8 = 19;
			}
		}
		if (regionid == 3)
		{
			// Region 3 follows the same pattern with its own eight teams.
			region3ico.SetActive(true);
			// Slot 1 of region 3 takes every field from team index 32.
			starplayer1name = playermaster.GetComponent<starplayersdata>().team32star;
			starplayer1points = playermaster.GetComponent<starplayersdata>().teamstarvalue32;
			playerpos1 = playermaster.GetComponent<starplayersdata>().teamstarclass32;
			clubnames1 = worldmaster.GetComponent<worlddata>().team32name;
			clubico1 = worldmaster.GetComponent<worlddata>().team32flag;
			playerskill1 = worldmaster.GetComponent<worlddata>().team32skill + 2;
			playergoals1 = playermaster.GetComponent<starplayersdata>().teamgoals32;
			starplayer2name = playermaster.GetComponent<starplayersdata>().team36star;
			starplayer2points = playermaster.GetComponent<starplayersdata>().teamstarvalue36;
			playerpos2 = playermaster.GetComponent<starplayersdata>().teamstarclass36;
			clubnames2 = worldmaster.GetComponent<worlddata>().team36name;
			clubico2 = worldmaster.GetComponent<worlddata>().team36flag;
			playerskill2 = worldmaster.GetComponent<worlddata>().team36skill + 2;
			playergoals2 = playermaster.GetComponent<starplayersdata>().teamgoals36;
			starplayer3name = playermaster.GetComponent<starplayersdata>().team38star;
			starplayer3points = playermaster.GetComponent<starplayersdata>().teamstarvalue38;
			playerpos3 = playermaster.GetComponent<starplayersdata>().teamstarclass38;
			clubnames3 = worldmaster.GetComponent<worlddata>().team38name;
			clubico3 = worldmaster.GetComponent<worlddata>().team38flag;
			playerskill3 = worldmaster.GetComponent<worlddata>().team38skill + 2;
			playergoals3 = playermaster.GetComponent<starplayersdata>().teamgoals38;
			starplayer4name = playermaster.GetComponent<starplayersdata>().team31star;
			starplayer4points = playermaster.GetComponent<starplayersdata>().teamstarvalue31;
			playerpos4 = playermaster.GetComponent<starplayersdata>().teamstarclass31;
			clubnames4 = worldmaster.GetComponent<worlddata>().team31name;
			clubico4 = worldmaster.GetComponent<worlddata>().team31flag;
			playerskill4 = worldmaster.GetComponent<worlddata>().team31skill + 2;
			playergoals4 = playermaster.GetComponent<starplayersdata>().teamgoals31;
			starplayer5name = playermaster.GetComponent<starplayersdata>().team40star;
			starplayer5points = playermaster.GetComponent<starplayersdata>().teamstarvalue40;
			playerpos5 = playermaster.GetComponent<starplayersdata>().teamstarclass40;
			clubnames5 = worldmaster.GetComponent<worlddata>().team40name;
			clubico5 = worldmaster.GetComponent<worlddata>().team40flag;
			playerskill5 = worldmaster.GetComponent<worlddata>().team40skill + 2;
			playergoals5 = playermaster.GetComponent<starplayersdata>().teamgoals40;
			starplayer6name = playermaster.GetComponent<starplayersdata>().team34star;
			starplayer6points = playermaster.GetComponent<starplayersdata>().teamstarvalue34;
			playerpos6 = playermaster.GetComponent<starplayersdata>().teamstarclass34;
			clubnames6 = worldmaster.GetComponent<worlddata>().team34name;
			clubico6 = worldmaster.GetComponent<worlddata>().team34flag;
			playerskill6 = worldmaster.GetComponent<worlddata>().team34skill + 2;
			playergoals6 = playermaster.GetComponent<starplayersdata>().teamgoals34;
			starplayer7name = playermaster.GetComponent<starplayersdata>().team42star;
			starplayer7points = playermaster.GetComponent<starplayersdata>().teamstarvalue42;
			playerpos7 = playermaster.GetComponent<starplayersdata>().teamstarclass42;
			clubnames7 = worldmaster.GetComponent<worlddata>().team42name;
			clubico7 = worldmaster.GetComponent<worlddata>().team42flag;
			playerskill7 = worldmaster.GetComponent<worlddata>().team42skill + 2;
			playergoals7 = playermaster.GetComponent<starplayersdata>().teamgoals42;
			starplayer8name = playermaster.GetComponent<starplayersdata>().team29star;
			starplayer8points = playermaster.GetComponent<starplayersdata>().teamstarvalue29;
			playerpos8 = playermaster.GetComponent<starplayersdata>().teamstarclass29;
			clubnames8 = worldmaster.GetComponent<worlddata>().team29name;
			clubico8 = worldmaster.GetComponent<worlddata>().team29flag;
			playerskill8 = worldmaster.GetComponent<worlddata>().team29skill + 2;
			playergoals8 = playermaster.GetComponent<starplayersdata>().teamgoals29;
			// Same cap at 19, applied to the region 3 skills.
			if (playerskill1 > 19)
			{
				playerskill1 = 19;
			}
			if (playerskill2 > 19)
			{
				playerskill2 = 19;
			}
			if (playerskill3 > 19)
			{
				playerskill3 = 19;
			}
			if (playerskill4 > 19)
			{
				playerskill4 = 19;
			}
			if (playerskill5 > 19)
			{
				playerskill5 = 19;
			}
			if (playerskill6 > 19)
			{
				playerskill6 = 19;
			}
			if (playerskill7 > 19)
			{
				playerskill7 = 19;
			}
			if (playerskill8 > 19)
			{
				playerskill8 = 19;
			}
		}
	}

	/// <summary>
	/// Writes every slot into its display row. Each block of eight checks compares every slot's
	/// rank against one fixed value, so the row for rank r receives the slot whose rank is r.
	/// Because fixaplayerrank leaves each rank 0 to 7 on exactly one slot, each label in a block is
	/// written once. The same mapping is repeated for names, clubs, goals, skills, class icons,
	/// flags and formatted values.
	/// </summary>
	private void loadplayernames()
	{
		// Rank 7, the highest value, goes to row 1. Prepending string.Empty turns a null name into
		// empty label text rather than null.
		if (starplayer1rank == 7)
		{
			teamname1.text = string.Empty + starplayer1name;
		}
		if (starplayer2rank == 7)
		{
			teamname1.text = string.Empty + starplayer2name;
		}
		if (starplayer3rank == 7)
		{
			teamname1.text = string.Empty + starplayer3name;
		}
		if (starplayer4rank == 7)
		{
			teamname1.text = string.Empty + starplayer4name;
		}
		if (starplayer5rank == 7)
		{
			teamname1.text = string.Empty + starplayer5name;
		}
		if (starplayer6rank == 7)
		{
			teamname1.text = string.Empty + starplayer6name;
		}
		if (starplayer7rank == 7)
		{
			teamname1.text = string.Empty + starplayer7name;
		}
		if (starplayer8rank == 7)
		{
			teamname1.text = string.Empty + starplayer8name;
		}
		// Rank 6 goes to row 2; each later block moves one rank down and one row down, ending with
		// rank 0 in row 8.
		if (starplayer1rank == 6)
		{
			teamname2.text = string.Empty + starplayer1name;
		}
		if (starplayer2rank == 6)
		{
			teamname2.text = string.Empty + starplayer2name;
		}
		if (starplayer3rank == 6)
		{
			teamname2.text = string.Empty + starplayer3name;
		}
		if (starplayer4rank == 6)
		{
			teamname2.text = string.Empty + starplayer4name;
		}
		if (starplayer5rank == 6)
		{
			teamname2.text = string.Empty + starplayer5name;
		}
		if (starplayer6rank == 6)
		{
			teamname2.text = string.Empty + starplayer6name;
		}
		if (starplayer7rank == 6)
		{
			teamname2.text = string.Empty + starplayer7name;
		}
		if (starplayer8rank == 6)
		{
			teamname2.text = string.Empty + starplayer8name;
		}
		// Row 3 takes the slot ranked 5.
		if (starplayer1rank == 5)
		{
			teamname3.text = string.Empty + starplayer1name;
		}
		if (starplayer2rank == 5)
		{
			teamname3.text = string.Empty + starplayer2name;
		}
		if (starplayer3rank == 5)
		{
			teamname3.text = string.Empty + starplayer3name;
		}
		if (starplayer4rank == 5)
		{
			teamname3.text = string.Empty + starplayer4name;
		}
		if (starplayer5rank == 5)
		{
			teamname3.text = string.Empty + starplayer5name;
		}
		if (starplayer6rank == 5)
		{
			teamname3.text = string.Empty + starplayer6name;
		}
		if (starplayer7rank == 5)
		{
			teamname3.text = string.Empty + starplayer7name;
		}
		if (starplayer8rank == 5)
		{
			teamname3.text = string.Empty + starplayer8name;
		}
		// Row 4 takes the slot ranked 4.
		if (starplayer1rank == 4)
		{
			teamname4.text = string.Empty + starplayer1name;
		}
		if (starplayer2rank == 4)
		{
			teamname4.text = string.Empty + starplayer2name;
		}
		if (starplayer3rank == 4)
		{
			teamname4.text = string.Empty + starplayer3name;
		}
		if (starplayer4rank == 4)
		{
			teamname4.text = string.Empty + starplayer4name;
		}
		if (starplayer5rank == 4)
		{
			teamname4.text = string.Empty + starplayer5name;
		}
		if (starplayer6rank == 4)
		{
			teamname4.text = string.Empty + starplayer6name;
		}
		if (starplayer7rank == 4)
		{
			teamname4.text = string.Empty + starplayer7name;
		}
		if (starplayer8rank == 4)
		{
			teamname4.text = string.Empty + starplayer8name;
		}
		// Row 5 takes the slot ranked 3.
		if (starplayer1rank == 3)
		{
			teamname5.text = string.Empty + starplayer1name;
		}
		if (starplayer2rank == 3)
		{
			teamname5.text = string.Empty + starplayer2name;
		}
		if (starplayer3rank == 3)
		{
			teamname5.text = string.Empty + starplayer3name;
		}
		if (starplayer4rank == 3)
		{
			teamname5.text = string.Empty + starplayer4name;
		}
		if (starplayer5rank == 3)
		{
			teamname5.text = string.Empty + starplayer5name;
		}
		if (starplayer6rank == 3)
		{
			teamname5.text = string.Empty + starplayer6name;
		}
		if (starplayer7rank == 3)
		{
			teamname5.text = string.Empty + starplayer7name;
		}
		if (starplayer8rank == 3)
		{
			teamname5.text = string.Empty + starplayer8name;
		}
		// Row 6 takes the slot ranked 2.
		if (starplayer1rank == 2)
		{
			teamname6.text = string.Empty + starplayer1name;
		}
		if (starplayer2rank == 2)
		{
			teamname6.text = string.Empty + starplayer2name;
		}
		if (starplayer3rank == 2)
		{
			teamname6.text = string.Empty + starplayer3name;
		}
		if (starplayer4rank == 2)
		{
			teamname6.text = string.Empty + starplayer4name;
		}
		if (starplayer5rank == 2)
		{
			teamname6.text = string.Empty + starplayer5name;
		}
		if (starplayer6rank == 2)
		{
			teamname6.text = string.Empty + starplayer6name;
		}
		if (starplayer7rank == 2)
		{
			teamname6.text = string.Empty + starplayer7name;
		}
		if (starplayer8rank == 2)
		{
			teamname6.text = string.Empty + starplayer8name;
		}
		// Row 7 takes the slot ranked 1.
		if (starplayer1rank == 1)
		{
			teamname7.text = string.Empty + starplayer1name;
		}
		if (starplayer2rank == 1)
		{
			teamname7.text = string.Empty + starplayer2name;
		}
		if (starplayer3rank == 1)
		{
			teamname7.text = string.Empty + starplayer3name;
		}
		if (starplayer4rank == 1)
		{
			teamname7.text = string.Empty + starplayer4name;
		}
		if (starplayer5rank == 1)
		{
			teamname7.text = string.Empty + starplayer5name;
		}
		if (starplayer6rank == 1)
		{
			teamname7.text = string.Empty + starplayer6name;
		}
		if (starplayer7rank == 1)
		{
			teamname7.text = string.Empty + starplayer7name;
		}
		if (starplayer8rank == 1)
		{
			teamname7.text = string.Empty + starplayer8name;
		}
		// Row 8 takes the slot ranked 0, the lowest value.
		if (starplayer1rank == 0)
		{
			teamname8.text = string.Empty + starplayer1name;
		}
		if (starplayer2rank == 0)
		{
			teamname8.text = string.Empty + starplayer2name;
		}
		if (starplayer3rank == 0)
		{
			teamname8.text = string.Empty + starplayer3name;
		}
		if (starplayer4rank == 0)
		{
			teamname8.text = string.Empty + starplayer4name;
		}
		if (starplayer5rank == 0)
		{
			teamname8.text = string.Empty + starplayer5name;
		}
		if (starplayer6rank == 0)
		{
			teamname8.text = string.Empty + starplayer6name;
		}
		if (starplayer7rank == 0)
		{
			teamname8.text = string.Empty + starplayer7name;
		}
		if (starplayer8rank == 0)
		{
			teamname8.text = string.Empty + starplayer8name;
		}
		// Club names use the same rank-to-row mapping as the player names, so every row pairs a
		// player with that player's club.
		if (starplayer1rank == 7)
		{
			clubname1.text = string.Empty + clubnames1;
		}
		if (starplayer2rank == 7)
		{
			clubname1.text = string.Empty + clubnames2;
		}
		if (starplayer3rank == 7)
		{
			clubname1.text = string.Empty + clubnames3;
		}
		if (starplayer4rank == 7)
		{
			clubname1.text = string.Empty + clubnames4;
		}
		if (starplayer5rank == 7)
		{
			clubname1.text = string.Empty + clubnames5;
		}
		if (starplayer6rank == 7)
		{
			clubname1.text = string.Empty + clubnames6;
		}
		if (starplayer7rank == 7)
		{
			clubname1.text = string.Empty + clubnames7;
		}
		if (starplayer8rank == 7)
		{
			clubname1.text = string.Empty + clubnames8;
		}
		if (starplayer1rank == 6)
		{
			clubname2.text = string.Empty + clubnames1;
		}
		if (starplayer2rank == 6)
		{
			clubname2.text = string.Empty + clubnames2;
		}
		if (starplayer3rank == 6)
		{
			clubname2.text = string.Empty + clubnames3;
		}
		if (starplayer4rank == 6)
		{
			clubname2.text = string.Empty + clubnames4;
		}
		if (starplayer5rank == 6)
		{
			clubname2.text = string.Empty + clubnames5;
		}
		if (starplayer6rank == 6)
		{
			clubname2.text = string.Empty + clubnames6;
		}
		if (starplayer7rank == 6)
		{
			clubname2.text = string.Empty + clubnames7;
		}
		if (starplayer8rank == 6)
		{
			clubname2.text = string.Empty + clubnames8;
		}
		// Row 3 club name, from the slot ranked 5.
		if (starplayer1rank == 5)
		{
			clubname3.text = string.Empty + clubnames1;
		}
		if (starplayer2rank == 5)
		{
			clubname3.text = string.Empty + clubnames2;
		}
		if (starplayer3rank == 5)
		{
			clubname3.text = string.Empty + clubnames3;
		}
		if (starplayer4rank == 5)
		{
			clubname3.text = string.Empty + clubnames4;
		}
		if (starplayer5rank == 5)
		{
			clubname3.text = string.Empty + clubnames5;
		}
		if (starplayer6rank == 5)
		{
			clubname3.text = string.Empty + clubnames6;
		}
		if (starplayer7rank == 5)
		{
			clubname3.text = string.Empty + clubnames7;
		}
		if (starplayer8rank == 5)
		{
			clubname3.text = string.Empty + clubnames8;
		}
		if (starplayer1rank == 4)
		{
			clubname4.text = string.Empty + clubnames1;
		}
		if (starplayer2rank == 4)
		{
			clubname4.text = string.Empty + clubnames2;
		}
		if (starplayer3rank == 4)
		{
			clubname4.text = string.Empty + clubnames3;
		}
		if (starplayer4rank == 4)
		{
			clubname4.text = string.Empty + clubnames4;
		}
		if (starplayer5rank == 4)
		{
			clubname4.text = string.Empty + clubnames5;
		}
		if (starplayer6rank == 4)
		{
			clubname4.text = string.Empty + clubnames6;
		}
		if (starplayer7rank == 4)
		{
			clubname4.text = string.Empty + clubnames7;
		}
		if (starplayer8rank == 4)
		{
			clubname4.text = string.Empty + clubnames8;
		}
		// Row 5 club name, from the slot ranked 3.
		if (starplayer1rank == 3)
		{
			clubname5.text = string.Empty + clubnames1;
		}
		if (starplayer2rank == 3)
		{
			clubname5.text = string.Empty + clubnames2;
		}
		if (starplayer3rank == 3)
		{
			clubname5.text = string.Empty + clubnames3;
		}
		if (starplayer4rank == 3)
		{
			clubname5.text = string.Empty + clubnames4;
		}
		if (starplayer5rank == 3)
		{
			clubname5.text = string.Empty + clubnames5;
		}
		if (starplayer6rank == 3)
		{
			clubname5.text = string.Empty + clubnames6;
		}
		if (starplayer7rank == 3)
		{
			clubname5.text = string.Empty + clubnames7;
		}
		if (starplayer8rank == 3)
		{
			clubname5.text = string.Empty + clubnames8;
		}
		if (starplayer1rank == 2)
		{
			clubname6.text = string.Empty + clubnames1;
		}
		if (starplayer2rank == 2)
		{
			clubname6.text = string.Empty + clubnames2;
		}
		if (starplayer3rank == 2)
		{
			clubname6.text = string.Empty + clubnames3;
		}
		if (starplayer4rank == 2)
		{
			clubname6.text = string.Empty + clubnames4;
		}
		if (starplayer5rank == 2)
		{
			clubname6.text = string.Empty + clubnames5;
		}
		if (starplayer6rank == 2)
		{
			clubname6.text = string.Empty + clubnames6;
		}
		if (starplayer7rank == 2)
		{
			clubname6.text = string.Empty + clubnames7;
		}
		if (starplayer8rank == 2)
		{
			clubname6.text = string.Empty + clubnames8;
		}
		if (starplayer1rank == 1)
		{
			clubname7.text = string.Empty + clubnames1;
		}
		if (starplayer2rank == 1)
		{
			clubname7.text = string.Empty + clubnames2;
		}
		if (starplayer3rank == 1)
		{
			clubname7.text = string.Empty + clubnames3;
		}
		if (starplayer4rank == 1)
		{
			clubname7.text = string.Empty + clubnames4;
		}
		if (starplayer5rank == 1)
		{
			clubname7.text = string.Empty + clubnames5;
		}
		if (starplayer6rank == 1)
		{
			clubname7.text = string.Empty + clubnames6;
		}
		if (starplayer7rank == 1)
		{
			clubname7.text = string.Empty + clubnames7;
		}
		if (starplayer8rank == 1)
		{
			clubname7.text = string.Empty + clubnames8;
		}
		// Row 8 club name, from the slot ranked 0.
		if (starplayer1rank == 0)
		{
			clubname8.text = string.Empty + clubnames1;
		}
		if (starplayer2rank == 0)
		{
			clubname8.text = string.Empty + clubnames2;
		}
		if (starplayer3rank == 0)
		{
			clubname8.text = string.Empty + clubnames3;
		}
		if (starplayer4rank == 0)
		{
			clubname8.text = string.Empty + clubnames4;
		}
		if (starplayer5rank == 0)
		{
			clubname8.text = string.Empty + clubnames5;
		}
		if (starplayer6rank == 0)
		{
			clubname8.text = string.Empty + clubnames6;
		}
		if (starplayer7rank == 0)
		{
			clubname8.text = string.Empty + clubnames7;
		}
		if (starplayer8rank == 0)
		{
			clubname8.text = string.Empty + clubnames8;
		}
		// Goal counts by row; string.Empty plus an int gives the number's decimal text.
		if (starplayer1rank == 7)
		{
			goals1.text = string.Empty + playergoals1;
		}
		if (starplayer2rank == 7)
		{
			goals1.text = string.Empty + playergoals2;
		}
		if (starplayer3rank == 7)
		{
			goals1.text = string.Empty + playergoals3;
		}
		if (starplayer4rank == 7)
		{
			goals1.text = string.Empty + playergoals4;
		}
		if (starplayer5rank == 7)
		{
			goals1.text = string.Empty + playergoals5;
		}
		if (starplayer6rank == 7)
		{
			goals1.text = string.Empty + playergoals6;
		}
		if (starplayer7rank == 7)
		{
			goals1.text = string.Empty + playergoals7;
		}
		if (starplayer8rank == 7)
		{
			goals1.text = string.Empty + playergoals8;
		}
		if (starplayer1rank == 6)
		{
			goals2.text = string.Empty + playergoals1;
		}
		if (starplayer2rank == 6)
		{
			goals2.text = string.Empty + playergoals2;
		}
		if (starplayer3rank == 6)
		{
			goals2.text = string.Empty + playergoals3;
		}
		if (starplayer4rank == 6)
		{
			goals2.text = string.Empty + playergoals4;
		}
		if (starplayer5rank == 6)
		{
			goals2.text = string.Empty + playergoals5;
		}
		if (starplayer6rank == 6)
		{
			goals2.text = string.Empty + playergoals6;
		}
		if (starplayer7rank == 6)
		{
			goals2.text = string.Empty + playergoals7;
		}
		if (starplayer8rank == 6)
		{
			goals2.text = string.Empty + playergoals8;
		}
		if (starplayer1rank == 5)
		{
			goals3.text = string.Empty + playergoals1;
		}
		if (starplayer2rank == 5)
		{
			goals3.text = string.Empty + playergoals2;
		}
		if (starplayer3rank == 5)
		{
			goals3.text = string.Empty + playergoals3;
		}
		if (starplayer4rank == 5)
		{
			goals3.text = string.Empty + playergoals4;
		}
		if (starplayer5rank == 5)
		{
			goals3.text = string.Empty + playergoals5;
		}
		if (starplayer6rank == 5)
		{
			goals3.text = string.Empty + playergoals6;
		}
		if (starplayer7rank == 5)
		{
			goals3.text = string.Empty + playergoals7;
		}
		if (starplayer8rank == 5)
		{
			goals3.text = string.Empty + playergoals8;
		}
		// Row 4 goals, from the slot ranked 4.
		if (starplayer1rank == 4)
		{
			goals4.text = string.Empty + playergoals1;
		}
		if (starplayer2rank == 4)
		{
			goals4.text = string.Empty + playergoals2;
		}
		if (starplayer3rank == 4)
		{
			goals4.text = string.Empty + playergoals3;
		}
		if (starplayer4rank == 4)
		{
			goals4.text = string.Empty + playergoals4;
		}
		if (starplayer5rank == 4)
		{
			goals4.text = string.Empty + playergoals5;
		}
		if (starplayer6rank == 4)
		{
			goals4.text = string.Empty + playergoals6;
		}
		if (starplayer7rank == 4)
		{
			goals4.text = string.Empty + playergoals7;
		}
		if (starplayer8rank == 4)
		{
			goals4.text = string.Empty + playergoals8;
		}
		if (starplayer1rank == 3)
		{
			goals5.text = string.Empty + playergoals1;
		}
		if (starplayer2rank == 3)
		{
			goals5.text = string.Empty + playergoals2;
		}
		if (starplayer3rank == 3)
		{
			goals5.text = string.Empty + playergoals3;
		}
		if (starplayer4rank == 3)
		{
			goals5.text = string.Empty + playergoals4;
		}
		if (starplayer5rank == 3)
		{
			goals5.text = string.Empty + playergoals5;
		}
		if (starplayer6rank == 3)
		{
			goals5.text = string.Empty + playergoals6;
		}
		if (starplayer7rank == 3)
		{
			goals5.text = string.Empty + playergoals7;
		}
		if (starplayer8rank == 3)
		{
			goals5.text = string.Empty + playergoals8;
		}
		if (starplayer1rank == 2)
		{
			goals6.text = string.Empty + playergoals1;
		}
		if (starplayer2rank == 2)
		{
			goals6.text = string.Empty + playergoals2;
		}
		if (starplayer3rank == 2)
		{
			goals6.text = string.Empty + playergoals3;
		}
		if (starplayer4rank == 2)
		{
			goals6.text = string.Empty + playergoals4;
		}
		if (starplayer5rank == 2)
		{
			goals6.text = string.Empty + playergoals5;
		}
		if (starplayer6rank == 2)
		{
			goals6.text = string.Empty + playergoals6;
		}
		if (starplayer7rank == 2)
		{
			goals6.text = string.Empty + playergoals7;
		}
		if (starplayer8rank == 2)
		{
			goals6.text = string.Empty + playergoals8;
		}
		if (starplayer1rank == 1)
		{
			goals7.text = string.Empty + playergoals1;
		}
		if (starplayer2rank == 1)
		{
			goals7.text = string.Empty + playergoals2;
		}
		if (starplayer3rank == 1)
		{
			goals7.text = string.Empty + playergoals3;
		}
		if (starplayer4rank == 1)
		{
			goals7.text = string.Empty + playergoals4;
		}
		if (starplayer5rank == 1)
		{
			goals7.text = string.Empty + playergoals5;
		}
		if (starplayer6rank == 1)
		{
			goals7.text = string.Empty + playergoals6;
		}
		if (starplayer7rank == 1)
		{
			goals7.text = string.Empty + playergoals7;
		}
		if (starplayer8rank == 1)
		{
			goals7.text = string.Empty + playergoals8;
		}
		// Row 8 goals, from the slot ranked 0.
		if (starplayer1rank == 0)
		{
			goals8.text = string.Empty + playergoals1;
		}
		if (starplayer2rank == 0)
		{
			goals8.text = string.Empty + playergoals2;
		}
		if (starplayer3rank == 0)
		{
			goals8.text = string.Empty + playergoals3;
		}
		if (starplayer4rank == 0)
		{
			goals8.text = string.Empty + playergoals4;
		}
		if (starplayer5rank == 0)
		{
			goals8.text = string.Empty + playergoals5;
		}
		if (starplayer6rank == 0)
		{
			goals8.text = string.Empty + playergoals6;
		}
		if (starplayer7rank == 0)
		{
			goals8.text = string.Empty + playergoals7;
		}
		if (starplayer8rank == 0)
		{
			goals8.text = string.Empty + playergoals8;
		}
		// Skills by row, already capped at 19 in getplayerlist for star slots.
		if (starplayer1rank == 7)
		{
			skillavg1.text = string.Empty + playerskill1;
		}
		if (starplayer2rank == 7)
		{
			skillavg1.text = string.Empty + playerskill2;
		}
		if (starplayer3rank == 7)
		{
			skillavg1.text = string.Empty + playerskill3;
		}
		if (starplayer4rank == 7)
		{
			skillavg1.text = string.Empty + playerskill4;
		}
		if (starplayer5rank == 7)
		{
			skillavg1.text = string.Empty + playerskill5;
		}
		if (starplayer6rank == 7)
		{
			skillavg1.text = string.Empty + playerskill6;
		}
		if (starplayer7rank == 7)
		{
			skillavg1.text = string.Empty + playerskill7;
		}
		if (starplayer8rank == 7)
		{
			skillavg1.text = string.Empty + playerskill8;
		}
		if (starplayer1rank == 6)
		{
			skillavg2.text = string.Empty + playerskill1;
		}
		if (starplayer2rank == 6)
		{
			skillavg2.text = string.Empty + playerskill2;
		}
		if (starplayer3rank == 6)
		{
			skillavg2.text = string.Empty + playerskill3;
		}
		if (starplayer4rank == 6)
		{
			skillavg2.text = string.Empty + playerskill4;
		}
		if (starplayer5rank == 6)
		{
			skillavg2.text = string.Empty + playerskill5;
		}
		if (starplayer6rank == 6)
		{
			skillavg2.text = string.Empty + playerskill6;
		}
		if (starplayer7rank == 6)
		{
			skillavg2.text = string.Empty + playerskill7;
		}
		if (starplayer8rank == 6)
		{
			skillavg2.text = string.Empty + playerskill8;
		}
		if (starplayer1rank == 5)
		{
			skillavg3.text = string.Empty + playerskill1;
		}
		if (starplayer2rank == 5)
		{
			skillavg3.text = string.Empty + playerskill2;
		}
		if (starplayer3rank == 5)
		{
			skillavg3.text = string.Empty + playerskill3;
		}
		if (starplayer4rank == 5)
		{
			skillavg3.text = string.Empty + playerskill4;
		}
		if (starplayer5rank == 5)
		{
			skillavg3.text = string.Empty + playerskill5;
		}
		if (starplayer6rank == 5)
		{
			skillavg3.text = string.Empty + playerskill6;
		}
		if (starplayer7rank == 5)
		{
			skillavg3.text = string.Empty + playerskill7;
		}
		if (starplayer8rank == 5)
		{
			skillavg3.text = string.Empty + playerskill8;
		}
		if (starplayer1rank == 4)
		{
			skillavg4.text = string.Empty + playerskill1;
		}
		if (starplayer2rank == 4)
		{
			skillavg4.text = string.Empty + playerskill2;
		}
		if (starplayer3rank == 4)
		{
			skillavg4.text = string.Empty + playerskill3;
		}
		if (starplayer4rank == 4)
		{
			skillavg4.text = string.Empty + playerskill4;
		}
		if (starplayer5rank == 4)
		{
			skillavg4.text = string.Empty + playerskill5;
		}
		if (starplayer6rank == 4)
		{
			skillavg4.text = string.Empty + playerskill6;
		}
		if (starplayer7rank == 4)
		{
			skillavg4.text = string.Empty + playerskill7;
		}
		if (starplayer8rank == 4)
		{
			skillavg4.text = string.Empty + playerskill8;
		}
		// Row 5 skill, from the slot ranked 3.
		if (starplayer1rank == 3)
		{
			skillavg5.text = string.Empty + playerskill1;
		}
		if (starplayer2rank == 3)
		{
			skillavg5.text = string.Empty + playerskill2;
		}
		if (starplayer3rank == 3)
		{
			skillavg5.text = string.Empty + playerskill3;
		}
		if (starplayer4rank == 3)
		{
			skillavg5.text = string.Empty + playerskill4;
		}
		if (starplayer5rank == 3)
		{
			skillavg5.text = string.Empty + playerskill5;
		}
		if (starplayer6rank == 3)
		{
			skillavg5.text = string.Empty + playerskill6;
		}
		if (starplayer7rank == 3)
		{
			skillavg5.text = string.Empty + playerskill7;
		}
		if (starplayer8rank == 3)
		{
			skillavg5.text = string.Empty + playerskill8;
		}
		if (starplayer1rank == 2)
		{
			skillavg6.text = string.Empty + playerskill1;
		}
		if (starplayer2rank == 2)
		{
			skillavg6.text = string.Empty + playerskill2;
		}
		if (starplayer3rank == 2)
		{
			skillavg6.text = string.Empty + playerskill3;
		}
		if (starplayer4rank == 2)
		{
			skillavg6.text = string.Empty + playerskill4;
		}
		if (starplayer5rank == 2)
		{
			skillavg6.text = string.Empty + playerskill5;
		}
		if (starplayer6rank == 2)
		{
			skillavg6.text = string.Empty + playerskill6;
		}
		if (starplayer7rank == 2)
		{
			skillavg6.text = string.Empty + playerskill7;
		}
		if (starplayer8rank == 2)
		{
			skillavg6.text = string.Empty + playerskill8;
		}
		if (starplayer1rank == 1)
		{
			skillavg7.text = string.Empty + playerskill1;
		}
		if (starplayer2rank == 1)
		{
			skillavg7.text = string.Empty + playerskill2;
		}
		if (starplayer3rank == 1)
		{
			skillavg7.text = string.Empty + playerskill3;
		}
		if (starplayer4rank == 1)
		{
			skillavg7.text = string.Empty + playerskill4;
		}
		if (starplayer5rank == 1)
		{
			skillavg7.text = string.Empty + playerskill5;
		}
		if (starplayer6rank == 1)
		{
			skillavg7.text = string.Empty + playerskill6;
		}
		if (starplayer7rank == 1)
		{
			skillavg7.text = string.Empty + playerskill7;
		}
		if (starplayer8rank == 1)
		{
			skillavg7.text = string.Empty + playerskill8;
		}
		if (starplayer1rank == 0)
		{
			skillavg8.text = string.Empty + playerskill1;
		}
		if (starplayer2rank == 0)
		{
			skillavg8.text = string.Empty + playerskill2;
		}
		if (starplayer3rank == 0)
		{
			skillavg8.text = string.Empty + playerskill3;
		}
		if (starplayer4rank == 0)
		{
			skillavg8.text = string.Empty + playerskill4;
		}
		if (starplayer5rank == 0)
		{
			skillavg8.text = string.Empty + playerskill5;
		}
		if (starplayer6rank == 0)
		{
			skillavg8.text = string.Empty + playerskill6;
		}
		if (starplayer7rank == 0)
		{
			skillavg8.text = string.Empty + playerskill7;
		}
		if (starplayer8rank == 0)
		{
			skillavg8.text = string.Empty + playerskill8;
		}
		// Class icons: the resource name is classicons/classicon followed by the slot's class
		// number, so class 3 loads classicons/classicon3. Resources.Load returns null when no such
		// texture exists, and the widget is then left with no texture.
		if (starplayer1rank == 7)
		{
			playerclass1.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 7)
		{
			playerclass1.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 7)
		{
			playerclass1.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 7)
		{
			playerclass1.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 7)
		{
			playerclass1.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 7)
		{
			playerclass1.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 7)
		{
			playerclass1.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 7)
		{
			playerclass1.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 6)
		{
			playerclass2.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 6)
		{
			playerclass2.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 6)
		{
			playerclass2.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 6)
		{
			playerclass2.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 6)
		{
			playerclass2.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 6)
		{
			playerclass2.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 6)
		{
			playerclass2.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 6)
		{
			playerclass2.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 5)
		{
			playerclass3.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 5)
		{
			playerclass3.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 5)
		{
			playerclass3.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 5)
		{
			playerclass3.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 5)
		{
			playerclass3.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 5)
		{
			playerclass3.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 5)
		{
			playerclass3.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 5)
		{
			playerclass3.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 4)
		{
			playerclass4.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 4)
		{
			playerclass4.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 4)
		{
			playerclass4.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 4)
		{
			playerclass4.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 4)
		{
			playerclass4.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 4)
		{
			playerclass4.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 4)
		{
			playerclass4.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 4)
		{
			playerclass4.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos8, typeof(Texture)) as Texture;
		}
		// Row 5 class icon, from the slot ranked 3.
		if (starplayer1rank == 3)
		{
			playerclass5.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 3)
		{
			playerclass5.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 3)
		{
			playerclass5.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 3)
		{
			playerclass5.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 3)
		{
			playerclass5.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 3)
		{
			playerclass5.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 3)
		{
			playerclass5.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 3)
		{
			playerclass5.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 2)
		{
			playerclass6.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 2)
		{
			playerclass6.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 2)
		{
			playerclass6.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 2)
		{
			playerclass6.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 2)
		{
			playerclass6.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 2)
		{
			playerclass6.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 2)
		{
			playerclass6.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 2)
		{
			playerclass6.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 1)
		{
			playerclass7.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 1)
		{
			playerclass7.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 1)
		{
			playerclass7.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 1)
		{
			playerclass7.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 1)
		{
			playerclass7.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 1)
		{
			playerclass7.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 1)
		{
			playerclass7.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 1)
		{
			playerclass7.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 0)
		{
			playerclass8.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 0)
		{
			playerclass8.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 0)
		{
			playerclass8.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 0)
		{
			playerclass8.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 0)
		{
			playerclass8.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 0)
		{
			playerclass8.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 0)
		{
			playerclass8.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 0)
		{
			playerclass8.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos8, typeof(Texture)) as Texture;
		}
		// Flags use the same scheme, flags/flag followed by the slot's flag number, so flag 12
		// loads flags/flag12.
		if (starplayer1rank == 7)
		{
			playerclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 7)
		{
			playerclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 7)
		{
			playerclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 7)
		{
			playerclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 7)
		{
			playerclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 7)
		{
			playerclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 7)
		{
			playerclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 7)
		{
			playerclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 6)
		{
			playerclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 6)
		{
			playerclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 6)
		{
			playerclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 6)
		{
			playerclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 6)
		{
			playerclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 6)
		{
			playerclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 6)
		{
			playerclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 6)
		{
			playerclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 5)
		{
			playerclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 5)
		{
			playerclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 5)
		{
			playerclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 5)
		{
			playerclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 5)
		{
			playerclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 5)
		{
			playerclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 5)
		{
			playerclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 5)
		{
			playerclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 4)
		{
			playerclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 4)
		{
			playerclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 4)
		{
			playerclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 4)
		{
			playerclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 4)
		{
			playerclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 4)
		{
			playerclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 4)
		{
			playerclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 4)
		{
			playerclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		// Row 5 flag, from the slot ranked 3.
		if (starplayer1rank == 3)
		{
			playerclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 3)
		{
			playerclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 3)
		{
			playerclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 3)
		{
			playerclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 3)
		{
			playerclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 3)
		{
			playerclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 3)
		{
			playerclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 3)
		{
			playerclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 2)
		{
			playerclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 2)
		{
			playerclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 2)
		{
			playerclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 2)
		{
			playerclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 2)
		{
			playerclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 2)
		{
			playerclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 2)
		{
			playerclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 2)
		{
			playerclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 1)
		{
			playerclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 1)
		{
			playerclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 1)
		{
			playerclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 1)
		{
			playerclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 1)
		{
			playerclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 1)
		{
			playerclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 1)
		{
			playerclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 1)
		{
			playerclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if (starplayer1rank == 0)
		{
			playerclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if (starplayer2rank == 0)
		{
			playerclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if (starplayer3rank == 0)
		{
			playerclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if (starplayer4rank == 0)
		{
			playerclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if (starplayer5rank == 0)
		{
			playerclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if (starplayer6rank == 0)
		{
			playerclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if (starplayer7rank == 0)
		{
			playerclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if (starplayer8rank == 0)
		{
			playerclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		// FormatEnemyValue1 reads enemystarvalue instead of a parameter, so each slot's points are
		// assigned to that field right before its call; the results are kept per slot for the
		// value labels below.
		enemystarvalue = starplayer1points;
		starplayer1value = FormatEnemyValue1();
		enemystarvalue = starplayer2points;
		starplayer2value = FormatEnemyValue1();
		enemystarvalue = starplayer3points;
		starplayer3value = FormatEnemyValue1();
		enemystarvalue = starplayer4points;
		starplayer4value = FormatEnemyValue1();
		enemystarvalue = starplayer5points;
		starplayer5value = FormatEnemyValue1();
		enemystarvalue = starplayer6points;
		starplayer6value = FormatEnemyValue1();
		enemystarvalue = starplayer7points;
		starplayer7value = FormatEnemyValue1();
		enemystarvalue = starplayer8points;
		starplayer8value = FormatEnemyValue1();
		// Value labels by row, using the strings formatted just above with the same rank-to-row
		// mapping.
		if (starplayer1rank == 7)
		{
			skillvalue1.text = string.Empty + starplayer1value;
		}
		if (starplayer2rank == 7)
		{
			skillvalue1.text = string.Empty + starplayer2value;
		}
		if (starplayer3rank == 7)
		{
			skillvalue1.text = string.Empty + starplayer3value;
		}
		if (starplayer4rank == 7)
		{
			skillvalue1.text = string.Empty + starplayer4value;
		}
		if (starplayer5rank == 7)
		{
			skillvalue1.text = string.Empty + starplayer5value;
		}
		if (starplayer6rank == 7)
		{
			skillvalue1.text = string.Empty + starplayer6value;
		}
		if (starplayer7rank == 7)
		{
			skillvalue1.text = string.Empty + starplayer7value;
		}
		if (starplayer8rank == 7)
		{
			skillvalue1.text = string.Empty + starplayer8value;
		}
		if (starplayer1rank == 6)
		{
			skillvalue2.text = string.Empty + starplayer1value;
		}
		if (starplayer2rank == 6)
		{
			skillvalue2.text = string.Empty + starplayer2value;
		}
		if (starplayer3rank == 6)
		{
			skillvalue2.text = string.Empty + starplayer3value;
		}
		if (starplayer4rank == 6)
		{
			skillvalue2.text = string.Empty + starplayer4value;
		}
		if (starplayer5rank == 6)
		{
			skillvalue2.text = string.Empty + starplayer5value;
		}
		if (starplayer6rank == 6)
		{
			skillvalue2.text = string.Empty + starplayer6value;
		}
		if (starplayer7rank == 6)
		{
			skillvalue2.text = string.Empty + starplayer7value;
		}
		if (starplayer8rank == 6)
		{
			skillvalue2.text = string.Empty + starplayer8value;
		}
		if (starplayer1rank == 5)
		{
			skillvalue3.text = string.Empty + starplayer1value;
		}
		if (starplayer2rank == 5)
		{
			skillvalue3.text = string.Empty + starplayer2value;
		}
		if (starplayer3rank == 5)
		{
			skillvalue3.text = string.Empty + starplayer3value;
		}
		if (starplayer4rank == 5)
		{
			skillvalue3.text = string.Empty + starplayer4value;
		}
		if (starplayer5rank == 5)
		{
			skillvalue3.text = string.Empty + starplayer5value;
		}
		if (starplayer6rank == 5)
		{
			skillvalue3.text = string.Empty + starplayer6value;
		}
		if (starplayer7rank == 5)
		{
			skillvalue3.text = string.Empty + starplayer7value;
		}
		if (starplayer8rank == 5)
		{
			skillvalue3.text = string.Empty + starplayer8value;
		}
		if (starplayer1rank == 4)
		{
			skillvalue4.text = string.Empty + starplayer1value;
		}
		if (starplayer2rank == 4)
		{
			skillvalue4.text = string.Empty + starplayer2value;
		}
		if (starplayer3rank == 4)
		{
			skillvalue4.text = string.Empty + starplayer3value;
		}
		if (starplayer4rank == 4)
		{
			skillvalue4.text = string.Empty + starplayer4value;
		}
		if (starplayer5rank == 4)
		{
			skillvalue4.text = string.Empty + starplayer5value;
		}
		if (starplayer6rank == 4)
		{
			skillvalue4.text = string.Empty + starplayer6value;
		}
		if (starplayer7rank == 4)
		{
			skillvalue4.text = string.Empty + starplayer7value;
		}
		if (starplayer8rank == 4)
		{
			skillvalue4.text = string.Empty + starplayer8value;
		}
		// Row 5 value text, from the slot ranked 3.
		if (starplayer1rank == 3)
		{
			skillvalue5.text = string.Empty + starplayer1value;
		}
		if (starplayer2rank == 3)
		{
			skillvalue5.text = string.Empty + starplayer2value;
		}
		if (starplayer3rank == 3)
		{
			skillvalue5.text = string.Empty + starplayer3value;
		}
		if (starplayer4rank == 3)
		{
			skillvalue5.text = string.Empty + starplayer4value;
		}
		if (starplayer5rank == 3)
		{
			skillvalue5.text = string.Empty + starplayer5value;
		}
		if (starplayer6rank == 3)
		{
			skillvalue5.text = string.Empty + starplayer6value;
		}
		if (starplayer7rank == 3)
		{
			skillvalue5.text = string.Empty + starplayer7value;
		}
		if (starplayer8rank == 3)
		{
			skillvalue5.text = string.Empty + starplayer8value;
		}
		if (starplayer1rank == 2)
		{
			skillvalue6.text = string.Empty + starplayer1value;
		}
		if (starplayer2rank == 2)
		{
			skillvalue6.text = string.Empty + starplayer2value;
		}
		if (starplayer3rank == 2)
		{
			skillvalue6.text = string.Empty + starplayer3value;
		}
		if (starplayer4rank == 2)
		{
			skillvalue6.text = string.Empty + starplayer4value;
		}
		if (starplayer5rank == 2)
		{
			skillvalue6.text = string.Empty + starplayer5value;
		}
		if (starplayer6rank == 2)
		{
			skillvalue6.text = string.Empty + starplayer6value;
		}
		if (starplayer7rank == 2)
		{
			skillvalue6.text = string.Empty + starplayer7value;
		}
		if (starplayer8rank == 2)
		{
			skillvalue6.text = string.Empty + starplayer8value;
		}
		if (starplayer1rank == 1)
		{
			skillvalue7.text = string.Empty + starplayer1value;
		}
		if (starplayer2rank == 1)
		{
			skillvalue7.text = string.Empty + starplayer2value;
		}
		if (starplayer3rank == 1)
		{
			skillvalue7.text = string.Empty + starplayer3value;
		}
		if (starplayer4rank == 1)
		{
			skillvalue7.text = string.Empty + starplayer4value;
		}
		if (starplayer5rank == 1)
		{
			skillvalue7.text = string.Empty + starplayer5value;
		}
		if (starplayer6rank == 1)
		{
			skillvalue7.text = string.Empty + starplayer6value;
		}
		if (starplayer7rank == 1)
		{
			skillvalue7.text = string.Empty + starplayer7value;
		}
		if (starplayer8rank == 1)
		{
			skillvalue7.text = string.Empty + starplayer8value;
		}
		// Row 8 value text, from the slot ranked 0.
		if (starplayer1rank == 0)
		{
			skillvalue8.text = string.Empty + starplayer1value;
		}
		if (starplayer2rank == 0)
		{
			skillvalue8.text = string.Empty + starplayer2value;
		}
		if (starplayer3rank == 0)
		{
			skillvalue8.text = string.Empty + starplayer3value;
		}
		if (starplayer4rank == 0)
		{
			skillvalue8.text = string.Empty + starplayer4value;
		}
		if (starplayer5rank == 0)
		{
			skillvalue8.text = string.Empty + starplayer5value;
		}
		if (starplayer6rank == 0)
		{
			skillvalue8.text = string.Empty + starplayer6value;
		}
		if (starplayer7rank == 0)
		{
			skillvalue8.text = string.Empty + starplayer7value;
		}
		if (starplayer8rank == 0)
		{
			skillvalue8.text = string.Empty + starplayer8value;
		}
	}

	/// <summary>
	/// Turns enemystarvalue into a short text with an M or k suffix. Each tier first subtracts a
	/// small amount once the value passes a tier-specific bound, then divides and formats; the
	/// custom numeric formats round to the digits they show. Values below 1000, including zero and
	/// negatives, are printed whole.
	/// </summary>
	private string FormatEnemyValue1()
	{
		// Hundreds of millions, no decimals. Every value in this tier is above 10050000, so 500000
		// is taken off before division. Example: 150400000 becomes 149900000, then 149.9, shown as
		// 150M.
		if (enemystarvalue >= 100000000)
		{
			return (((enemystarvalue >= 10050000) ? (enemystarvalue - 500000) : enemystarvalue) / 1000000.0).ToString("#M");
		}
		// Tens of millions with one optional decimal. Example: 12340000 becomes 12290000, then
		// 12.29, shown as 12.3M; 10200000 is below 10500000, keeps its value and shows as 10.2M.
		if (enemystarvalue >= 10000000)
		{
			return (((enemystarvalue >= 10500000) ? (enemystarvalue - 50000) : enemystarvalue) / 1000000.0).ToString("0.#M");
		}
		// Millions with up to two optional decimals. Example: 2345000 becomes 2340000, then 2.34,
		// shown as 2.34M; 1003000 is below 1005000 and is divided unchanged.
		if (enemystarvalue >= 1000000)
		{
			return (((enemystarvalue >= 1005000) ? (enemystarvalue - 5000) : enemystarvalue) / 1000000.0).ToString("0.##M");
		}
		// Hundreds of thousands shown as whole thousands. Example: 250700 becomes 250200, then
		// 250.2, which the format rounds to 250 before the k.
		if (enemystarvalue >= 100000)
		{
			return (((enemystarvalue >= 100500) ? (enemystarvalue - 500) : enemystarvalue) / 1000.0).ToString("0.k");
		}
		// Tens of thousands with one optional decimal. Example: 12345 becomes 12295, then 12.295,
		// shown as 12.3k; values under 10550 are divided unchanged.
		if (enemystarvalue >= 10000)
		{
			return (((enemystarvalue >= 10550) ? (enemystarvalue - 50) : enemystarvalue) / 1000.0).ToString("0.#k");
		}
		// Thousands with up to two optional decimals. Example: 1234 becomes 1229, then 1.229,
		// shown as 1.23k.
		if (enemystarvalue >= 1000)
		{
			return (((enemystarvalue >= 1005) ? (enemystarvalue - 5) : enemystarvalue) / 1000.0).ToString("0.##k");
		}
		// Below 1000 the value is printed as an integer with group separators, which do not appear
		// at this size: 950 shows as 950.
		return enemystarvalue.ToString("#,0");
	}

	/// <summary>
	/// Loads the pricing inputs of the own player chosen by sellplayer into shared fields for
	/// askplayervalue. Only nationalvalue is reset first, so a sellplayer outside 1 to 5 leaves
	/// every other input from the previous player. It also stores the rounded skill in that
	/// player's toon skill field, which the replaceplayers methods later copy into the table.
	/// </summary>
	private void getmyplayervalues()
	{
		// Reset so a player with no national value does not inherit the previous player's amount.
		nationalvalue = 0;
		if (sellplayer == 1)
		{
			// Own slot 1 reads the fields of clubdata numbered 1; the blocks below read the same
			// fields numbered 2 to 5.
			specialskill = clubdata.playerspecial1;
			starsalary = clubdata.playercost1;
			playerfame = clubdata.playerfame1;
			// Goals come from worlddata.myexpansion1, the same source replaceplayers1 later copies
			// into the goals column.
			playerscored = worlddata.myexpansion1;
			// Sum of playerbody1, playersta1, playerspeed1 and playerkick1, stored as a float so
			// the average below keeps its fraction before rounding.
			toon1power = clubdata.playerbody1 + clubdata.playersta1 + clubdata.playerspeed1 + clubdata.playerkick1;
			// The four stats averaged and rounded: 12 + 14 + 15 + 16 = 57, 57 / 4 = 14.25, giving
			// 14. Mathf.RoundToInt sends an exact half to the even neighbour, so 58 / 4 = 14.5
			// also gives 14.
			toon1skill = Mathf.RoundToInt(toon1power / 4f);
			// The same rounded value drives the price tier, so the shown skill and the price tier
			// always agree for a replaced slot.
			staravgskill = toon1skill;
			jerseysold = clubdata.playerjersey1;
			// 300000 per unit: a national value of 2 adds 600000 to the price, while 0 or less
			// adds nothing.
			if (clubdata.playernational1 > 0)
			{
				nationalvalue = clubdata.playernational1 * 300000;
			}
		}
		// Own slot 2, same reads from the clubdata fields numbered 2, with the result kept in
		// toon2skill.
		if (sellplayer == 2)
		{
			specialskill = clubdata.playerspecial2;
			starsalary = clubdata.playercost2;
			playerfame = clubdata.playerfame2;
			playerscored = worlddata.myexpansion2;
			toon2power = clubdata.playerbody2 + clubdata.playersta2 + clubdata.playerspeed2 + clubdata.playerkick2;
			toon2skill = Mathf.RoundToInt(toon2power / 4f);
			staravgskill = toon2skill;
			jerseysold = clubdata.playerjersey2;
			if (clubdata.playernational2 > 0)
			{
				nationalvalue = clubdata.playernational2 * 300000;
			}
		}
		// Own slot 3, with the result kept in toon3skill.
		if (sellplayer == 3)
		{
			specialskill = clubdata.playerspecial3;
			starsalary = clubdata.playercost3;
			playerfame = clubdata.playerfame3;
			playerscored = worlddata.myexpansion3;
			toon3power = clubdata.playerbody3 + clubdata.playersta3 + clubdata.playerspeed3 + clubdata.playerkick3;
			toon3skill = Mathf.RoundToInt(toon3power / 4f);
			staravgskill = toon3skill;
			jerseysold = clubdata.playerjersey3;
			if (clubdata.playernational3 > 0)
			{
				nationalvalue = clubdata.playernational3 * 300000;
			}
		}
		// Own slot 4, with the result kept in toon4skill.
		if (sellplayer == 4)
		{
			specialskill = clubdata.playerspecial4;
			starsalary = clubdata.playercost4;
			playerfame = clubdata.playerfame4;
			playerscored = worlddata.myexpansion4;
			toon4power = clubdata.playerbody4 + clubdata.playersta4 + clubdata.playerspeed4 + clubdata.playerkick4;
			toon4skill = Mathf.RoundToInt(toon4power / 4f);
			staravgskill = toon4skill;
			jerseysold = clubdata.playerjersey4;
			if (clubdata.playernational4 > 0)
			{
				nationalvalue = clubdata.playernational4 * 300000;
			}
		}
		// Own slot 5, with the result kept in toon5skill.
		if (sellplayer == 5)
		{
			specialskill = clubdata.playerspecial5;
			starsalary = clubdata.playercost5;
			playerfame = clubdata.playerfame5;
			playerscored = worlddata.myexpansion5;
			toon5power = clubdata.playerbody5 + clubdata.playersta5 + clubdata.playerspeed5 + clubdata.playerkick5;
			toon5skill = Mathf.RoundToInt(toon5power / 4f);
			staravgskill = toon5skill;
			jerseysold = clubdata.playerjersey5;
			if (clubdata.playernational5 > 0)
			{
				nationalvalue = clubdata.playernational5 * 300000;
			}
		}
	}

	/// <summary>
	/// Prices the player loaded by getmyplayervalues as setvalue1 + setvalue2 + setvalue3 +
	/// jerseysold + nationalvalue. The base formulas apply up to skill 10; each later check that
	/// passes overwrites all three parts, so the highest matching tier decides the price.
	/// </summary>
	private void askplayervalue()
	{
		// Base tier example: skill 8, cost 1000, fame 20, special 2 and 100 days give 3200 + 1200
		// + 602 = 5002 before the jersey and national amounts.
		setvalue1 = staravgskill * 400;
		setvalue2 = starsalary + playerfame * 10;
		setvalue3 = clubdata.days + specialskill + 500;
		// Skill 11 to 15. Example: skill 12, cost 2000, fame 50, special 3 and 100 days give 5000
		// + 5350 + 5100 = 15450.
		if (staravgskill > 10)
		{
			setvalue1 = 5000;
			setvalue2 = starsalary + playerfame * 7 + specialskill * 1000;
			setvalue3 = clubdata.days + 5000;
		}
		// Skill 16 and 17: a fixed 200000, fame at 10 and special at 4000 each, and the club's
		// fans plus days plus 20000.
		if (staravgskill > 15)
		{
			setvalue1 = 200000;
			setvalue2 = starsalary + playerfame * 10 + specialskill * 4000;
			setvalue3 = clubdata.fans + clubdata.days + 20000;
		}
		if (staravgskill > 17)
		{
			setvalue1 = 300000;
			setvalue2 = starsalary + playerfame * 200 + specialskill * 10000;
			setvalue3 = clubdata.fans + clubdata.days + playerscored * 5000;
		}
		// Skill 18 and 19: a fixed 1000000, fame at 300 each, special at 10000 each, and each goal
		// worth 10000 in setvalue3 on top of fans and days.
		if (staravgskill >= 18)
		{
			setvalue1 = 1000000;
			setvalue2 = starsalary + playerfame * 300 + specialskill * 10000;
			setvalue3 = clubdata.fans + clubdata.days + playerscored * 10000;
		}
		// Skill 20 and above raises the fixed part to 3000000 and keeps the other two formulas of
		// the previous tier; own player skills are not capped at 19, so this tier can apply.
		if (staravgskill > 19)
		{
			setvalue1 = 3000000;
			setvalue2 = starsalary + playerfame * 300 + specialskill * 10000;
			setvalue3 = clubdata.fans + clubdata.days + playerscored * 10000;
		}
		// Example total: 15450 from the skill 12 case plus a jersey figure of 500 and no national
		// value gives 15950.
		playerprice = setvalue1 + setvalue2 + setvalue3 + jerseysold + nationalvalue;
	}

	/// <summary>
	/// Region 1 only: prices the club's five own players, finds the five lowest-ranked stars, ranks
	/// all ten together, and copies each own player that lands in the top five over one of those
	/// star slots. It must run after fixaplayerrank because it reads the star ranks, and OnEnable
	/// reranks afterwards because the copied slots carry new points.
	/// </summary>
	private void checkmyplayers()
	{
		// Reset so an empty own slot keeps a price of 0 and sits at the bottom of checkotherrank.
		playervalue1 = 0;
		playervalue2 = 0;
		playervalue3 = 0;
		playervalue4 = 0;
		playervalue5 = 0;
		// An own slot counts as filled when playertoon1 is above 0. getmyplayervalues must run
		// before askplayervalue, because the price reads the fields it sets.
		if (clubdata.playertoon1 > 0)
		{
			sellplayer = 1;
			getmyplayervalues();
			askplayervalue();
			playervalue1 = playerprice;
		}
		// Same pricing for own slot 2. Each call overwrites the shared inputs, so only the toon
		// skill and playervalue fields keep per-player results.
		if (clubdata.playertoon2 > 0)
		{
			sellplayer = 2;
			getmyplayervalues();
			askplayervalue();
			playervalue2 = playerprice;
		}
		// Own slot 3 priced the same way.
		if (clubdata.playertoon3 > 0)
		{
			sellplayer = 3;
			getmyplayervalues();
			askplayervalue();
			playervalue3 = playerprice;
		}
		// Own slot 4 priced the same way.
		if (clubdata.playertoon4 > 0)
		{
			sellplayer = 4;
			getmyplayervalues();
			askplayervalue();
			playervalue4 = playerprice;
		}
		// Own slot 5 priced the same way.
		if (clubdata.playertoon5 > 0)
		{
			sellplayer = 5;
			getmyplayervalues();
			askplayervalue();
			playervalue5 = playerprice;
		}
		// The slot ranked 0, the lowest value, becomes the first replacement target and its value
		// becomes enemyvalue8; because the ranks are distinct, exactly one of these eight checks
		// matches.
		if (starplayer1rank == 0)
		{
			enemyvalue8 = starplayer1points;
			replaceplayer1 = 1;
		}
		if (starplayer2rank == 0)
		{
			enemyvalue8 = starplayer2points;
			replaceplayer1 = 2;
		}
		if (starplayer3rank == 0)
		{
			enemyvalue8 = starplayer3points;
			replaceplayer1 = 3;
		}
		if (starplayer4rank == 0)
		{
			enemyvalue8 = starplayer4points;
			replaceplayer1 = 4;
		}
		if (starplayer5rank == 0)
		{
			enemyvalue8 = starplayer5points;
			replaceplayer1 = 5;
		}
		if (starplayer6rank == 0)
		{
			enemyvalue8 = starplayer6points;
			replaceplayer1 = 6;
		}
		if (starplayer7rank == 0)
		{
			enemyvalue8 = starplayer7points;
			replaceplayer1 = 7;
		}
		if (starplayer8rank == 0)
		{
			enemyvalue8 = starplayer8points;
			replaceplayer1 = 8;
		}
		// The slot ranked 1 becomes replaceplayer2 and its value enemyvalue7.
		if (starplayer1rank == 1)
		{
			enemyvalue7 = starplayer1points;
			replaceplayer2 = 1;
		}
		if (starplayer2rank == 1)
		{
			enemyvalue7 = starplayer2points;
			replaceplayer2 = 2;
		}
		if (starplayer3rank == 1)
		{
			enemyvalue7 = starplayer3points;
			replaceplayer2 = 3;
		}
		if (starplayer4rank == 1)
		{
			enemyvalue7 = starplayer4points;
			replaceplayer2 = 4;
		}
		if (starplayer5rank == 1)
		{
			enemyvalue7 = starplayer5points;
			replaceplayer2 = 5;
		}
		if (starplayer6rank == 1)
		{
			enemyvalue7 = starplayer6points;
			replaceplayer2 = 6;
		}
		if (starplayer7rank == 1)
		{
			enemyvalue7 = starplayer7points;
			replaceplayer2 = 7;
		}
		if (starplayer8rank == 1)
		{
			enemyvalue7 = starplayer8points;
			replaceplayer2 = 8;
		}
		// The slot ranked 2 becomes replaceplayer3 and its value enemyvalue6.
		if (starplayer1rank == 2)
		{
			enemyvalue6 = starplayer1points;
			replaceplayer3 = 1;
		}
		if (starplayer2rank == 2)
		{
			enemyvalue6 = starplayer2points;
			replaceplayer3 = 2;
		}
		if (starplayer3rank == 2)
		{
			enemyvalue6 = starplayer3points;
			replaceplayer3 = 3;
		}
		if (starplayer4rank == 2)
		{
			enemyvalue6 = starplayer4points;
			replaceplayer3 = 4;
		}
		if (starplayer5rank == 2)
		{
			enemyvalue6 = starplayer5points;
			replaceplayer3 = 5;
		}
		if (starplayer6rank == 2)
		{
			enemyvalue6 = starplayer6points;
			replaceplayer3 = 6;
		}
		if (starplayer7rank == 2)
		{
			enemyvalue6 = starplayer7points;
			replaceplayer3 = 7;
		}
		if (starplayer8rank == 2)
		{
			enemyvalue6 = starplayer8points;
			replaceplayer3 = 8;
		}
		// The slot ranked 3 becomes replaceplayer4 and its value enemyvalue5.
		if (starplayer1rank == 3)
		{
			enemyvalue5 = starplayer1points;
			replaceplayer4 = 1;
		}
		if (starplayer2rank == 3)
		{
			enemyvalue5 = starplayer2points;
			replaceplayer4 = 2;
		}
		if (starplayer3rank == 3)
		{
			enemyvalue5 = starplayer3points;
			replaceplayer4 = 3;
		}
		if (starplayer4rank == 3)
		{
			enemyvalue5 = starplayer4points;
			replaceplayer4 = 4;
		}
		if (starplayer5rank == 3)
		{
			enemyvalue5 = starplayer5points;
			replaceplayer4 = 5;
		}
		if (starplayer6rank == 3)
		{
			enemyvalue5 = starplayer6points;
			replaceplayer4 = 6;
		}
		if (starplayer7rank == 3)
		{
			enemyvalue5 = starplayer7points;
			replaceplayer4 = 7;
		}
		if (starplayer8rank == 3)
		{
			enemyvalue5 = starplayer8points;
			replaceplayer4 = 8;
		}
		// The slot ranked 4 becomes replaceplayer5 and its value enemyvalue4; the stars ranked 5
		// to 7 are never replacement targets.
		if (starplayer1rank == 4)
		{
			enemyvalue4 = starplayer1points;
			replaceplayer5 = 1;
		}
		if (starplayer2rank == 4)
		{
			enemyvalue4 = starplayer2points;
			replaceplayer5 = 2;
		}
		if (starplayer3rank == 4)
		{
			enemyvalue4 = starplayer3points;
			replaceplayer5 = 3;
		}
		if (starplayer4rank == 4)
		{
			enemyvalue4 = starplayer4points;
			replaceplayer5 = 4;
		}
		if (starplayer5rank == 4)
		{
			enemyvalue4 = starplayer5points;
			replaceplayer5 = 5;
		}
		if (starplayer6rank == 4)
		{
			enemyvalue4 = starplayer6points;
			replaceplayer5 = 6;
		}
		if (starplayer7rank == 4)
		{
			enemyvalue4 = starplayer7points;
			replaceplayer5 = 7;
		}
		if (starplayer8rank == 4)
		{
			enemyvalue4 = starplayer8points;
			replaceplayer5 = 8;
		}
		// Ranks the five own prices against these five star values; the own players among the top
		// five of the ten become candidates for the table.
		checkotherrank();
		// Reset so a place not held by an own player reads 0.
		place1 = 0;
		place2 = 0;
		place3 = 0;
		place4 = 0;
		place5 = 0;
		// Combined rank 9, the highest of the ten, sets place1 to the own player holding it; if
		// two own entries share a rank, the later check wins.
		if (otherplayer1rank == 9)
		{
			place1 = 1;
		}
		if (otherplayer2rank == 9)
		{
			place1 = 2;
		}
		if (otherplayer3rank == 9)
		{
			place1 = 3;
		}
		if (otherplayer4rank == 9)
		{
			place1 = 4;
		}
		if (otherplayer5rank == 9)
		{
			place1 = 5;
		}
		// Combined rank 8 fills place2.
		if (otherplayer1rank == 8)
		{
			place2 = 1;
		}
		if (otherplayer2rank == 8)
		{
			place2 = 2;
		}
		if (otherplayer3rank == 8)
		{
			place2 = 3;
		}
		if (otherplayer4rank == 8)
		{
			place2 = 4;
		}
		if (otherplayer5rank == 8)
		{
			place2 = 5;
		}
		// Combined rank 7 fills place3.
		if (otherplayer1rank == 7)
		{
			place3 = 1;
		}
		if (otherplayer2rank == 7)
		{
			place3 = 2;
		}
		if (otherplayer3rank == 7)
		{
			place3 = 3;
		}
		if (otherplayer4rank == 7)
		{
			place3 = 4;
		}
		if (otherplayer5rank == 7)
		{
			place3 = 5;
		}
		// Combined rank 6 fills place4.
		if (otherplayer1rank == 6)
		{
			place4 = 1;
		}
		if (otherplayer2rank == 6)
		{
			place4 = 2;
		}
		if (otherplayer3rank == 6)
		{
			place4 = 3;
		}
		if (otherplayer4rank == 6)
		{
			place4 = 4;
		}
		if (otherplayer5rank == 6)
		{
			place4 = 5;
		}
		// Combined rank 5, the lowest of the top five, fills place5; a rank held by a star leaves
		// its place at 0.
		if (otherplayer1rank == 5)
		{
			place5 = 1;
		}
		if (otherplayer2rank == 5)
		{
			place5 = 2;
		}
		if (otherplayer3rank == 5)
		{
			place5 = 3;
		}
		if (otherplayer4rank == 5)
		{
			place5 = 4;
		}
		if (otherplayer5rank == 5)
		{
			place5 = 5;
		}
		// Own players found in the top five are moved to the first places, so they take the
		// slots of the weakest stars.
		for (int i = 0; i < 4; i++)
		{
			// Four passes are enough to move the deepest entry to the front: places 0, 0, 0, 0, 3
			// become 0, 0, 0, 3, 0 after one pass and 3, 0, 0, 0, 0 after four. Only zeros swap
			// with entries, so own players keep their relative order.
			if (place1 == 0)
			{
				place1 = place2;
				place2 = 0;
			}
			if (place2 == 0)
			{
				place2 = place3;
				place3 = 0;
			}
			if (place3 == 0)
			{
				place3 = place4;
				place4 = 0;
			}
			if (place4 == 0)
			{
				place4 = place5;
				place5 = 0;
			}
		}
		// Pairs place1 with replaceplayer1, place2 with replaceplayer2 and so on, so the best own
		// player takes the slot of the lowest-valued star.
		getcorrectlist();
	}

	/// <summary>
	/// Runs five copy passes, one per own player. Each getlist method hands all five place and
	/// target pairs to its replaceplayers method, which acts only for the pair whose place holds
	/// its own player number.
	/// </summary>
	private void getcorrectlist()
	{
		getlist1();
		getlist2();
		getlist3();
		getlist4();
		getlist5();
	}

	/// <summary>
	/// Feeds the five place and target pairs to replaceplayers1 in turn through curplace and
	/// curreplace. At most one pair has place 1, because each own player holds a single combined
	/// rank.
	/// </summary>
	private void getlist1()
	{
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
	/// Same five pairs, checked for own player 2.
	/// </summary>
	private void getlist2()
	{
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
	/// Same five pairs, checked for own player 3.
	/// </summary>
	private void getlist3()
	{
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
	/// Same five pairs, checked for own player 4.
	/// </summary>
	private void getlist4()
	{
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
	/// Same five pairs, checked for own player 5.
	/// </summary>
	private void getlist5()
	{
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
	/// Copies own player 1 into the star slot named by curreplace when curplace is 1: name, price,
	/// class, own club name and flag, rounded skill and goals. The skill is the toon1skill left by
	/// pricing and is not capped at 19 here.
	/// </summary>
	private void replaceplayers1()
	{
		// Target slot 1; the seven other branches differ only in which slot's fields they
		// overwrite.
		if (curplace == 1 && curreplace == 1)
		{
			starplayer1name = clubdata.playername1;
			// The slot's points become the own price, which the second fixaplayerrank call ranks
			// and FormatEnemyValue1 displays.
			starplayer1points = playervalue1;
			playerpos1 = clubdata.playerpos1;
			clubnames1 = clubdata.clubname;
			clubico1 = clubdata.clubflag;
			playerskill1 = toon1skill;
			// Goals come from worlddata.myexpansion1, the same figure that raised the price in the
			// top tiers.
			playergoals1 = worlddata.myexpansion1;
		}
		if (curplace == 1 && curreplace == 2)
		{
			starplayer2name = clubdata.playername1;
			starplayer2points = playervalue1;
			playerpos2 = clubdata.playerpos1;
			clubnames2 = clubdata.clubname;
			clubico2 = clubdata.clubflag;
			playerskill2 = toon1skill;
			playergoals2 = worlddata.myexpansion1;
		}
		if (curplace == 1 && curreplace == 3)
		{
			starplayer3name = clubdata.playername1;
			starplayer3points = playervalue1;
			playerpos3 = clubdata.playerpos1;
			clubnames3 = clubdata.clubname;
			clubico3 = clubdata.clubflag;
			playerskill3 = toon1skill;
			playergoals3 = worlddata.myexpansion1;
		}
		if (curplace == 1 && curreplace == 4)
		{
			starplayer4name = clubdata.playername1;
			starplayer4points = playervalue1;
			playerpos4 = clubdata.playerpos1;
			clubnames4 = clubdata.clubname;
			clubico4 = clubdata.clubflag;
			playerskill4 = toon1skill;
			playergoals4 = worlddata.myexpansion1;
		}
		if (curplace == 1 && curreplace == 5)
		{
			starplayer5name = clubdata.playername1;
			starplayer5points = playervalue1;
			playerpos5 = clubdata.playerpos1;
			clubnames5 = clubdata.clubname;
			clubico5 = clubdata.clubflag;
			playerskill5 = toon1skill;
			playergoals5 = worlddata.myexpansion1;
		}
		if (curplace == 1 && curreplace == 6)
		{
			starplayer6name = clubdata.playername1;
			starplayer6points = playervalue1;
			playerpos6 = clubdata.playerpos1;
			clubnames6 = clubdata.clubname;
			clubico6 = clubdata.clubflag;
			playerskill6 = toon1skill;
			playergoals6 = worlddata.myexpansion1;
		}
		if (curplace == 1 && curreplace == 7)
		{
			starplayer7name = clubdata.playername1;
			starplayer7points = playervalue1;
			playerpos7 = clubdata.playerpos1;
			clubnames7 = clubdata.clubname;
			clubico7 = clubdata.clubflag;
			playerskill7 = toon1skill;
			playergoals7 = worlddata.myexpansion1;
		}
		if (curplace == 1 && curreplace == 8)
		{
			starplayer8name = clubdata.playername1;
			starplayer8points = playervalue1;
			playerpos8 = clubdata.playerpos1;
			clubnames8 = clubdata.clubname;
			clubico8 = clubdata.clubflag;
			playerskill8 = toon1skill;
			playergoals8 = worlddata.myexpansion1;
		}
	}

	/// <summary>
	/// Same copy for own player 2, using playervalue2, toon2skill and myexpansion2; the fields in
	/// each branch are independent, so their assignment order does not matter.
	/// </summary>
	private void replaceplayers2()
	{
		// Target slot 1 for own player 2.
		if (curplace == 2 && curreplace == 1)
		{
			starplayer1name = clubdata.playername2;
			starplayer1points = playervalue2;
			playerpos1 = clubdata.playerpos2;
			clubnames1 = clubdata.clubname;
			clubico1 = clubdata.clubflag;
			playerskill1 = toon2skill;
			playergoals1 = worlddata.myexpansion2;
		}
		if (curplace == 2 && curreplace == 2)
		{
			starplayer2name = clubdata.playername2;
			starplayer2points = playervalue2;
			playerpos2 = clubdata.playerpos2;
			clubnames2 = clubdata.clubname;
			clubico2 = clubdata.clubflag;
			playerskill2 = toon2skill;
			playergoals2 = worlddata.myexpansion2;
		}
		if (curplace == 2 && curreplace == 3)
		{
			clubico3 = clubdata.clubflag;
			starplayer3name = clubdata.playername2;
			starplayer3points = playervalue2;
			playerpos3 = clubdata.playerpos2;
			clubnames3 = clubdata.clubname;
			playerskill3 = toon2skill;
			playergoals3 = worlddata.myexpansion2;
		}
		if (curplace == 2 && curreplace == 4)
		{
			clubico4 = clubdata.clubflag;
			starplayer4name = clubdata.playername2;
			starplayer4points = playervalue2;
			playerpos4 = clubdata.playerpos2;
			clubnames4 = clubdata.clubname;
			playerskill4 = toon2skill;
			playergoals4 = worlddata.myexpansion2;
		}
		if (curplace == 2 && curreplace == 5)
		{
			clubico5 = clubdata.clubflag;
			starplayer5name = clubdata.playername2;
			starplayer5points = playervalue2;
			playerpos5 = clubdata.playerpos2;
			clubnames5 = clubdata.clubname;
			playerskill5 = toon2skill;
			playergoals5 = worlddata.myexpansion2;
		}
		if (curplace == 2 && curreplace == 6)
		{
			clubico6 = clubdata.clubflag;
			starplayer6name = clubdata.playername2;
			starplayer6points = playervalue2;
			playerpos6 = clubdata.playerpos2;
			clubnames6 = clubdata.clubname;
			playerskill6 = toon2skill;
			playergoals6 = worlddata.myexpansion2;
		}
		if (curplace == 2 && curreplace == 7)
		{
			clubico7 = clubdata.clubflag;
			starplayer7name = clubdata.playername2;
			starplayer7points = playervalue2;
			playerpos7 = clubdata.playerpos2;
			clubnames7 = clubdata.clubname;
			playerskill7 = toon2skill;
			playergoals7 = worlddata.myexpansion2;
		}
		if (curplace == 2 && curreplace == 8)
		{
			clubico8 = clubdata.clubflag;
			starplayer8name = clubdata.playername2;
			starplayer8points = playervalue2;
			playerpos8 = clubdata.playerpos2;
			clubnames8 = clubdata.clubname;
			playerskill8 = toon2skill;
			playergoals8 = worlddata.myexpansion2;
		}
	}

	/// <summary>
	/// Same copy for own player 3, using playervalue3, toon3skill and myexpansion3.
	/// </summary>
	private void replaceplayers3()
	{
		// Target slot 1 for own player 3.
		if (curplace == 3 && curreplace == 1)
		{
			clubico1 = clubdata.clubflag;
			starplayer1name = clubdata.playername3;
			starplayer1points = playervalue3;
			playerpos1 = clubdata.playerpos3;
			clubnames1 = clubdata.clubname;
			playerskill1 = toon3skill;
			playergoals1 = worlddata.myexpansion3;
		}
		if (curplace == 3 && curreplace == 2)
		{
			clubico2 = clubdata.clubflag;
			starplayer2name = clubdata.playername3;
			starplayer2points = playervalue3;
			playerpos2 = clubdata.playerpos3;
			clubnames2 = clubdata.clubname;
			playerskill2 = toon3skill;
			playergoals2 = worlddata.myexpansion3;
		}
		if (curplace == 3 && curreplace == 3)
		{
			clubico3 = clubdata.clubflag;
			starplayer3name = clubdata.playername3;
			starplayer3points = playervalue3;
			playerpos3 = clubdata.playerpos3;
			clubnames3 = clubdata.clubname;
			playerskill3 = toon3skill;
			playergoals3 = worlddata.myexpansion3;
		}
		if (curplace == 3 && curreplace == 4)
		{
			clubico4 = clubdata.clubflag;
			starplayer4name = clubdata.playername3;
			starplayer4points = playervalue3;
			playerpos4 = clubdata.playerpos3;
			clubnames4 = clubdata.clubname;
			playerskill4 = toon3skill;
			playergoals4 = worlddata.myexpansion3;
		}
		if (curplace == 3 && curreplace == 5)
		{
			clubico5 = clubdata.clubflag;
			starplayer5name = clubdata.playername3;
			starplayer5points = playervalue3;
			playerpos5 = clubdata.playerpos3;
			clubnames5 = clubdata.clubname;
			playerskill5 = toon3skill;
			playergoals5 = worlddata.myexpansion3;
		}
		if (curplace == 3 && curreplace == 6)
		{
			clubico6 = clubdata.clubflag;
			starplayer6name = clubdata.playername3;
			starplayer6points = playervalue3;
			playerpos6 = clubdata.playerpos3;
			clubnames6 = clubdata.clubname;
			playerskill6 = toon3skill;
			playergoals6 = worlddata.myexpansion3;
		}
		if (curplace == 3 && curreplace == 7)
		{
			clubico7 = clubdata.clubflag;
			starplayer7name = clubdata.playername3;
			starplayer7points = playervalue3;
			playerpos7 = clubdata.playerpos3;
			clubnames7 = clubdata.clubname;
			playerskill7 = toon3skill;
			playergoals7 = worlddata.myexpansion3;
		}
		if (curplace == 3 && curreplace == 8)
		{
			clubico8 = clubdata.clubflag;
			starplayer8name = clubdata.playername3;
			starplayer8points = playervalue3;
			playerpos8 = clubdata.playerpos3;
			clubnames8 = clubdata.clubname;
			playerskill8 = toon3skill;
			playergoals8 = worlddata.myexpansion3;
		}
	}

	/// <summary>
	/// Same copy for own player 4, using playervalue4, toon4skill and myexpansion4.
	/// </summary>
	private void replaceplayers4()
	{
		// Target slot 1 for own player 4.
		if (curplace == 4 && curreplace == 1)
		{
			clubico1 = clubdata.clubflag;
			starplayer1name = clubdata.playername4;
			starplayer1points = playervalue4;
			playerpos1 = clubdata.playerpos4;
			clubnames1 = clubdata.clubname;
			playerskill1 = toon4skill;
			playergoals1 = worlddata.myexpansion4;
		}
		if (curplace == 4 && curreplace == 2)
		{
			clubico2 = clubdata.clubflag;
			starplayer2name = clubdata.playername4;
			starplayer2points = playervalue4;
			playerpos2 = clubdata.playerpos4;
			clubnames2 = clubdata.clubname;
			playerskill2 = toon4skill;
			playergoals2 = worlddata.myexpansion4;
		}
		if (curplace == 4 && curreplace == 3)
		{
			clubico3 = clubdata.clubflag;
			starplayer3name = clubdata.playername4;
			starplayer3points = playervalue4;
			playerpos3 = clubdata.playerpos4;
			clubnames3 = clubdata.clubname;
			playerskill3 = toon4skill;
			playergoals3 = worlddata.myexpansion4;
		}
		if (curplace == 4 && curreplace == 4)
		{
			clubico4 = clubdata.clubflag;
			starplayer4name = clubdata.playername4;
			starplayer4points = playervalue4;
			playerpos4 = clubdata.playerpos4;
			clubnames4 = clubdata.clubname;
			playerskill4 = toon4skill;
			playergoals4 = worlddata.myexpansion4;
		}
		if (curplace == 4 && curreplace == 5)
		{
			clubico5 = clubdata.clubflag;
			starplayer5name = clubdata.playername4;
			starplayer5points = playervalue4;
			playerpos5 = clubdata.playerpos4;
			clubnames5 = clubdata.clubname;
			playerskill5 = toon4skill;
			playergoals5 = worlddata.myexpansion4;
		}
		if (curplace == 4 && curreplace == 6)
		{
			clubico6 = clubdata.clubflag;
			starplayer6name = clubdata.playername4;
			starplayer6points = playervalue4;
			playerpos6 = clubdata.playerpos4;
			clubnames6 = clubdata.clubname;
			playerskill6 = toon4skill;
			playergoals6 = worlddata.myexpansion4;
		}
		if (curplace == 4 && curreplace == 7)
		{
			clubico7 = clubdata.clubflag;
			starplayer7name = clubdata.playername4;
			starplayer7points = playervalue4;
			playerpos7 = clubdata.playerpos4;
			clubnames7 = clubdata.clubname;
			playerskill7 = toon4skill;
			playergoals7 = worlddata.myexpansion4;
		}
		if (curplace == 4 && curreplace == 8)
		{
			clubico8 = clubdata.clubflag;
			starplayer8name = clubdata.playername4;
			starplayer8points = playervalue4;
			playerpos8 = clubdata.playerpos4;
			clubnames8 = clubdata.clubname;
			playerskill8 = toon4skill;
			playergoals8 = worlddata.myexpansion4;
		}
	}

	/// <summary>
	/// Same copy for own player 5, using playervalue5, toon5skill and myexpansion5.
	/// </summary>
	private void replaceplayers5()
	{
		// Target slot 1 for own player 5.
		if (curplace == 5 && curreplace == 1)
		{
			clubico1 = clubdata.clubflag;
			starplayer1name = clubdata.playername5;
			starplayer1points = playervalue5;
			playerpos1 = clubdata.playerpos5;
			clubnames1 = clubdata.clubname;
			playerskill1 = toon5skill;
			playergoals1 = worlddata.myexpansion5;
		}
		if (curplace == 5 && curreplace == 2)
		{
			clubico2 = clubdata.clubflag;
			starplayer2name = clubdata.playername5;
			starplayer2points = playervalue5;
			playerpos2 = clubdata.playerpos5;
			clubnames2 = clubdata.clubname;
			playerskill2 = toon5skill;
			playergoals2 = worlddata.myexpansion5;
		}
		if (curplace == 5 && curreplace == 3)
		{
			clubico3 = clubdata.clubflag;
			starplayer3name = clubdata.playername5;
			starplayer3points = playervalue5;
			playerpos3 = clubdata.playerpos5;
			clubnames3 = clubdata.clubname;
			playerskill3 = toon5skill;
			playergoals3 = worlddata.myexpansion5;
		}
		if (curplace == 5 && curreplace == 4)
		{
			clubico4 = clubdata.clubflag;
			starplayer4name = clubdata.playername5;
			starplayer4points = playervalue5;
			playerpos4 = clubdata.playerpos5;
			clubnames4 = clubdata.clubname;
			playerskill4 = toon5skill;
			playergoals4 = worlddata.myexpansion5;
		}
		if (curplace == 5 && curreplace == 5)
		{
			clubico5 = clubdata.clubflag;
			starplayer5name = clubdata.playername5;
			starplayer5points = playervalue5;
			playerpos5 = clubdata.playerpos5;
			clubnames5 = clubdata.clubname;
			playerskill5 = toon5skill;
			playergoals5 = worlddata.myexpansion5;
		}
		if (curplace == 5 && curreplace == 6)
		{
			clubico6 = clubdata.clubflag;
			starplayer6name = clubdata.playername5;
			starplayer6points = playervalue5;
			playerpos6 = clubdata.playerpos5;
			clubnames6 = clubdata.clubname;
			playerskill6 = toon5skill;
			playergoals6 = worlddata.myexpansion5;
		}
		if (curplace == 5 && curreplace == 7)
		{
			clubico7 = clubdata.clubflag;
			starplayer7name = clubdata.playername5;
			starplayer7points = playervalue5;
			playerpos7 = clubdata.playerpos5;
			clubnames7 = clubdata.clubname;
			playerskill7 = toon5skill;
			playergoals7 = worlddata.myexpansion5;
		}
		if (curplace == 5 && curreplace == 8)
		{
			clubico8 = clubdata.clubflag;
			starplayer8name = clubdata.playername5;
			starplayer8points = playervalue5;
			playerpos8 = clubdata.playerpos5;
			clubnames8 = clubdata.clubname;
			playerskill8 = toon5skill;
			playergoals8 = worlddata.myexpansion5;
		}
	}

	/// <summary>
	/// Ranks the five own prices and the five weakest star values together. Each rank starts as the
	/// number of other entries with a strictly lower value, so the highest unique value gets 9; the
	/// otherloop methods then lift entries that still share a rank.
	/// </summary>
	private void checkotherrank()
	{
		// Entries 1 to 5 are own players and 6 to 10 are stars, with entry 10 the lowest-ranked
		// star; checkmyplayers only looks up entries 1 to 5 afterwards.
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
		// Reset because the comparisons below only add.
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
		// Example: own prices 20000, 0, 0, 0, 0 against star values 15000, 12000, 10000, 9000,
		// 8000 give entry 1 rank 9, the stars 8, 7, 6, 5 and 4, and the four empty own slots 0
		// each before ties are handled.
		if (otherplayer1points > otherplayer2points)
		{
			otherplayer1rank++;
		}
		if (otherplayer1points > otherplayer3points)
		{
			otherplayer1rank++;
		}
		if (otherplayer1points > otherplayer4points)
		{
			otherplayer1rank++;
		}
		if (otherplayer1points > otherplayer5points)
		{
			otherplayer1rank++;
		}
		if (otherplayer1points > otherplayer6points)
		{
			otherplayer1rank++;
		}
		if (otherplayer1points > otherplayer7points)
		{
			otherplayer1rank++;
		}
		if (otherplayer1points > otherplayer8points)
		{
			otherplayer1rank++;
		}
		if (otherplayer1points > otherplayer9points)
		{
			otherplayer1rank++;
		}
		if (otherplayer1points > otherplayer10points)
		{
			otherplayer1rank++;
		}
		if (otherplayer2points > otherplayer1points)
		{
			otherplayer2rank++;
		}
		if (otherplayer2points > otherplayer3points)
		{
			otherplayer2rank++;
		}
		if (otherplayer2points > otherplayer4points)
		{
			otherplayer2rank++;
		}
		if (otherplayer2points > otherplayer5points)
		{
			otherplayer2rank++;
		}
		if (otherplayer2points > otherplayer6points)
		{
			otherplayer2rank++;
		}
		if (otherplayer2points > otherplayer7points)
		{
			otherplayer2rank++;
		}
		if (otherplayer2points > otherplayer8points)
		{
			otherplayer2rank++;
		}
		if (otherplayer2points > otherplayer9points)
		{
			otherplayer2rank++;
		}
		if (otherplayer2points > otherplayer10points)
		{
			otherplayer2rank++;
		}
		if (otherplayer3points > otherplayer2points)
		{
			otherplayer3rank++;
		}
		if (otherplayer3points > otherplayer1points)
		{
			otherplayer3rank++;
		}
		if (otherplayer3points > otherplayer4points)
		{
			otherplayer3rank++;
		}
		if (otherplayer3points > otherplayer5points)
		{
			otherplayer3rank++;
		}
		if (otherplayer3points > otherplayer6points)
		{
			otherplayer3rank++;
		}
		if (otherplayer3points > otherplayer7points)
		{
			otherplayer3rank++;
		}
		if (otherplayer3points > otherplayer8points)
		{
			otherplayer3rank++;
		}
		if (otherplayer3points > otherplayer9points)
		{
			otherplayer3rank++;
		}
		if (otherplayer3points > otherplayer10points)
		{
			otherplayer3rank++;
		}
		if (otherplayer4points > otherplayer2points)
		{
			otherplayer4rank++;
		}
		if (otherplayer4points > otherplayer1points)
		{
			otherplayer4rank++;
		}
		if (otherplayer4points > otherplayer3points)
		{
			otherplayer4rank++;
		}
		if (otherplayer4points > otherplayer5points)
		{
			otherplayer4rank++;
		}
		if (otherplayer4points > otherplayer6points)
		{
			otherplayer4rank++;
		}
		if (otherplayer4points > otherplayer7points)
		{
			otherplayer4rank++;
		}
		if (otherplayer4points > otherplayer8points)
		{
			otherplayer4rank++;
		}
		if (otherplayer4points > otherplayer9points)
		{
			otherplayer4rank++;
		}
		if (otherplayer4points > otherplayer10points)
		{
			otherplayer4rank++;
		}
		if (otherplayer5points > otherplayer2points)
		{
			otherplayer5rank++;
		}
		if (otherplayer5points > otherplayer1points)
		{
			otherplayer5rank++;
		}
		if (otherplayer5points > otherplayer3points)
		{
			otherplayer5rank++;
		}
		if (otherplayer5points > otherplayer4points)
		{
			otherplayer5rank++;
		}
		if (otherplayer5points > otherplayer6points)
		{
			otherplayer5rank++;
		}
		if (otherplayer5points > otherplayer7points)
		{
			otherplayer5rank++;
		}
		if (otherplayer5points > otherplayer8points)
		{
			otherplayer5rank++;
		}
		if (otherplayer5points > otherplayer9points)
		{
			otherplayer5rank++;
		}
		if (otherplayer5points > otherplayer10points)
		{
			otherplayer5rank++;
		}
		if (otherplayer6points > otherplayer2points)
		{
			otherplayer6rank++;
		}
		if (otherplayer6points > otherplayer1points)
		{
			otherplayer6rank++;
		}
		if (otherplayer6points > otherplayer3points)
		{
			otherplayer6rank++;
		}
		if (otherplayer6points > otherplayer4points)
		{
			otherplayer6rank++;
		}
		if (otherplayer6points > otherplayer5points)
		{
			otherplayer6rank++;
		}
		if (otherplayer6points > otherplayer7points)
		{
			otherplayer6rank++;
		}
		if (otherplayer6points > otherplayer8points)
		{
			otherplayer6rank++;
		}
		if (otherplayer6points > otherplayer9points)
		{
			otherplayer6rank++;
		}
		if (otherplayer6points > otherplayer10points)
		{
			otherplayer6rank++;
		}
		if (otherplayer7points > otherplayer2points)
		{
			otherplayer7rank++;
		}
		if (otherplayer7points > otherplayer1points)
		{
			otherplayer7rank++;
		}
		if (otherplayer7points > otherplayer3points)
		{
			otherplayer7rank++;
		}
		if (otherplayer7points > otherplayer4points)
		{
			otherplayer7rank++;
		}
		if (otherplayer7points > otherplayer6points)
		{
			otherplayer7rank++;
		}
		if (otherplayer7points > otherplayer5points)
		{
			otherplayer7rank++;
		}
		if (otherplayer7points > otherplayer8points)
		{
			otherplayer7rank++;
		}
		if (otherplayer7points > otherplayer9points)
		{
			otherplayer7rank++;
		}
		if (otherplayer7points > otherplayer10points)
		{
			otherplayer7rank++;
		}
		if (otherplayer8points > otherplayer2points)
		{
			otherplayer8rank++;
		}
		if (otherplayer8points > otherplayer1points)
		{
			otherplayer8rank++;
		}
		if (otherplayer8points > otherplayer3points)
		{
			otherplayer8rank++;
		}
		if (otherplayer8points > otherplayer4points)
		{
			otherplayer8rank++;
		}
		if (otherplayer8points > otherplayer6points)
		{
			otherplayer8rank++;
		}
		if (otherplayer8points > otherplayer5points)
		{
			otherplayer8rank++;
		}
		if (otherplayer8points > otherplayer7points)
		{
			otherplayer8rank++;
		}
		if (otherplayer8points > otherplayer9points)
		{
			otherplayer8rank++;
		}
		if (otherplayer8points > otherplayer10points)
		{
			otherplayer8rank++;
		}
		if (otherplayer9points > otherplayer2points)
		{
			otherplayer9rank++;
		}
		if (otherplayer9points > otherplayer1points)
		{
			otherplayer9rank++;
		}
		if (otherplayer9points > otherplayer3points)
		{
			otherplayer9rank++;
		}
		if (otherplayer9points > otherplayer4points)
		{
			otherplayer9rank++;
		}
		if (otherplayer9points > otherplayer6points)
		{
			otherplayer9rank++;
		}
		if (otherplayer9points > otherplayer5points)
		{
			otherplayer9rank++;
		}
		if (otherplayer9points > otherplayer7points)
		{
			otherplayer9rank++;
		}
		if (otherplayer9points > otherplayer8points)
		{
			otherplayer9rank++;
		}
		if (otherplayer9points > otherplayer10points)
		{
			otherplayer9rank++;
		}
		if (otherplayer10points > otherplayer2points)
		{
			otherplayer10rank++;
		}
		if (otherplayer10points > otherplayer1points)
		{
			otherplayer10rank++;
		}
		if (otherplayer10points > otherplayer3points)
		{
			otherplayer10rank++;
		}
		if (otherplayer10points > otherplayer4points)
		{
			otherplayer10rank++;
		}
		if (otherplayer10points > otherplayer6points)
		{
			otherplayer10rank++;
		}
		if (otherplayer10points > otherplayer5points)
		{
			otherplayer10rank++;
		}
		if (otherplayer10points > otherplayer7points)
		{
			otherplayer10rank++;
		}
		if (otherplayer10points > otherplayer8points)
		{
			otherplayer10rank++;
		}
		if (otherplayer10points > otherplayer9points)
		{
			otherplayer10rank++;
		}
		// Any entry still sharing a rank is lifted by its otherloop method, in entry order. In the
		// example above, entry 1 and the stars are already unique; entries 2, 3 and 4 move to 1, 2
		// and 3, and entry 5 stays at 0.
		if (otherplayer1rank == otherplayer2rank || otherplayer1rank == otherplayer3rank || otherplayer1rank == otherplayer4rank || otherplayer1rank == otherplayer5rank || otherplayer1rank == otherplayer6rank || otherplayer1rank == otherplayer7rank || otherplayer1rank == otherplayer8rank || otherplayer1rank == otherplayer9rank || otherplayer1rank == otherplayer10rank)
		{
			otherloop1();
		}
		if (otherplayer2rank == otherplayer1rank || otherplayer2rank == otherplayer3rank || otherplayer2rank == otherplayer4rank || otherplayer2rank == otherplayer5rank || otherplayer2rank == otherplayer6rank || otherplayer2rank == otherplayer7rank || otherplayer2rank == otherplayer8rank || otherplayer2rank == otherplayer9rank || otherplayer2rank == otherplayer10rank)
		{
			otherloop2();
		}
		if (otherplayer3rank == otherplayer1rank || otherplayer3rank == otherplayer2rank || otherplayer3rank == otherplayer4rank || otherplayer3rank == otherplayer5rank || otherplayer3rank == otherplayer6rank || otherplayer3rank == otherplayer7rank || otherplayer3rank == otherplayer8rank || otherplayer3rank == otherplayer9rank || otherplayer3rank == otherplayer10rank)
		{
			otherloop3();
		}
		if (otherplayer4rank == otherplayer1rank || otherplayer4rank == otherplayer2rank || otherplayer4rank == otherplayer3rank || otherplayer4rank == otherplayer5rank || otherplayer4rank == otherplayer6rank || otherplayer4rank == otherplayer7rank || otherplayer4rank == otherplayer8rank || otherplayer4rank == otherplayer9rank || otherplayer4rank == otherplayer10rank)
		{
			otherloop4();
		}
		if (otherplayer5rank == otherplayer1rank || otherplayer5rank == otherplayer2rank || otherplayer5rank == otherplayer3rank || otherplayer5rank == otherplayer4rank || otherplayer5rank == otherplayer6rank || otherplayer5rank == otherplayer7rank || otherplayer5rank == otherplayer8rank || otherplayer5rank == otherplayer9rank || otherplayer5rank == otherplayer10rank)
		{
			otherloop5();
		}
		if (otherplayer6rank == otherplayer1rank || otherplayer6rank == otherplayer2rank || otherplayer6rank == otherplayer3rank || otherplayer6rank == otherplayer4rank || otherplayer6rank == otherplayer5rank || otherplayer6rank == otherplayer7rank || otherplayer6rank == otherplayer8rank || otherplayer6rank == otherplayer9rank || otherplayer6rank == otherplayer10rank)
		{
			otherloop6();
		}
		if (otherplayer7rank == otherplayer1rank || otherplayer7rank == otherplayer2rank || otherplayer7rank == otherplayer3rank || otherplayer7rank == otherplayer4rank || otherplayer7rank == otherplayer5rank || otherplayer7rank == otherplayer6rank || otherplayer7rank == otherplayer8rank || otherplayer7rank == otherplayer9rank || otherplayer7rank == otherplayer10rank)
		{
			otherloop7();
		}
		if (otherplayer8rank == otherplayer1rank || otherplayer8rank == otherplayer2rank || otherplayer8rank == otherplayer3rank || otherplayer8rank == otherplayer4rank || otherplayer8rank == otherplayer5rank || otherplayer8rank == otherplayer6rank || otherplayer8rank == otherplayer7rank || otherplayer8rank == otherplayer9rank || otherplayer8rank == otherplayer10rank)
		{
			otherloop8();
		}
		if (otherplayer9rank == otherplayer1rank || otherplayer9rank == otherplayer2rank || otherplayer9rank == otherplayer3rank || otherplayer9rank == otherplayer4rank || otherplayer9rank == otherplayer5rank || otherplayer9rank == otherplayer6rank || otherplayer9rank == otherplayer7rank || otherplayer9rank == otherplayer8rank || otherplayer9rank == otherplayer10rank)
		{
			otherloop9();
		}
		if (otherplayer10rank == otherplayer1rank || otherplayer10rank == otherplayer2rank || otherplayer10rank == otherplayer3rank || otherplayer10rank == otherplayer4rank || otherplayer10rank == otherplayer5rank || otherplayer10rank == otherplayer6rank || otherplayer10rank == otherplayer7rank || otherplayer10rank == otherplayer8rank || otherplayer10rank == otherplayer9rank)
		{
			otherloop10();
		}
	}

	/// <summary>
	/// Raises entry 1's rank by one and repeats while it matches entries 2 to 8; entries 9 and 10
	/// are checked only in the test in checkotherrank.
	/// </summary>
	private void otherloop1()
	{
		otherplayer1rank++;
		if (otherplayer1rank == otherplayer2rank || otherplayer1rank == otherplayer3rank || otherplayer1rank == otherplayer4rank || otherplayer1rank == otherplayer5rank || otherplayer1rank == otherplayer6rank || otherplayer1rank == otherplayer7rank || otherplayer1rank == otherplayer8rank)
		{
			otherloop1();
		}
	}

	/// <summary>
	/// Same lift for entry 2, checked against entries 1 and 3 to 8.
	/// </summary>
	private void otherloop2()
	{
		otherplayer2rank++;
		if (otherplayer2rank == otherplayer1rank || otherplayer2rank == otherplayer3rank || otherplayer2rank == otherplayer4rank || otherplayer2rank == otherplayer5rank || otherplayer2rank == otherplayer6rank || otherplayer2rank == otherplayer7rank || otherplayer2rank == otherplayer8rank)
		{
			otherloop2();
		}
	}

	/// <summary>
	/// Same lift for entry 3, checked against entries 1, 2 and 4 to 8.
	/// </summary>
	private void otherloop3()
	{
		otherplayer3rank++;
		if (otherplayer3rank == otherplayer1rank || otherplayer3rank == otherplayer2rank || otherplayer3rank == otherplayer4rank || otherplayer3rank == otherplayer5rank || otherplayer3rank == otherplayer6rank || otherplayer3rank == otherplayer7rank || otherplayer3rank == otherplayer8rank)
		{
			otherloop3();
		}
	}

	/// <summary>
	/// Same lift for entry 4, checked against entries 1 to 3 and 5 to 8.
	/// </summary>
	private void otherloop4()
	{
		otherplayer4rank++;
		if (otherplayer4rank == otherplayer1rank || otherplayer4rank == otherplayer2rank || otherplayer4rank == otherplayer3rank || otherplayer4rank == otherplayer5rank || otherplayer4rank == otherplayer6rank || otherplayer4rank == otherplayer7rank || otherplayer4rank == otherplayer8rank)
		{
			otherloop4();
		}
	}

	/// <summary>
	/// Same lift for entry 5, checked against entries 1 to 4 and 6 to 8.
	/// </summary>
	private void otherloop5()
	{
		otherplayer5rank++;
		if (otherplayer5rank == otherplayer1rank || otherplayer5rank == otherplayer2rank || otherplayer5rank == otherplayer3rank || otherplayer5rank == otherplayer4rank || otherplayer5rank == otherplayer6rank || otherplayer5rank == otherplayer7rank || otherplayer5rank == otherplayer8rank)
		{
			otherloop5();
		}
	}

	/// <summary>
	/// Same lift for entry 6, checked against entries 1 to 5, 7 and 8.
	/// </summary>
	private void otherloop6()
	{
		otherplayer6rank++;
		if (otherplayer6rank == otherplayer1rank || otherplayer6rank == otherplayer2rank || otherplayer6rank == otherplayer3rank || otherplayer6rank == otherplayer4rank || otherplayer6rank == otherplayer5rank || otherplayer6rank == otherplayer7rank || otherplayer6rank == otherplayer8rank)
		{
			otherloop6();
		}
	}

	/// <summary>
	/// Same lift for entry 7, checked against entries 1 to 6 and 8.
	/// </summary>
	private void otherloop7()
	{
		otherplayer7rank++;
		if (otherplayer7rank == otherplayer1rank || otherplayer7rank == otherplayer2rank || otherplayer7rank == otherplayer3rank || otherplayer7rank == otherplayer4rank || otherplayer7rank == otherplayer5rank || otherplayer7rank == otherplayer6rank || otherplayer7rank == otherplayer8rank)
		{
			otherloop7();
		}
	}

	/// <summary>
	/// Same lift for entry 8, checked against entries 1 to 7.
	/// </summary>
	private void otherloop8()
	{
		otherplayer8rank++;
		if (otherplayer8rank == otherplayer1rank || otherplayer8rank == otherplayer2rank || otherplayer8rank == otherplayer3rank || otherplayer8rank == otherplayer4rank || otherplayer8rank == otherplayer5rank || otherplayer8rank == otherplayer6rank || otherplayer8rank == otherplayer7rank)
		{
			otherloop8();
		}
	}

	/// <summary>
	/// Entry 9 is checked against all nine other entries after each step, and so is entry 10 below.
	/// </summary>
	private void otherloop9()
	{
		otherplayer9rank++;
		if (otherplayer9rank == otherplayer1rank || otherplayer9rank == otherplayer2rank || otherplayer9rank == otherplayer3rank || otherplayer9rank == otherplayer4rank || otherplayer9rank == otherplayer5rank || otherplayer9rank == otherplayer6rank || otherplayer9rank == otherplayer7rank || otherplayer9rank == otherplayer8rank || otherplayer9rank == otherplayer10rank)
		{
			otherloop9();
		}
	}

	/// <summary>
	/// Entry 10, the lowest-ranked star, lifted while it matches any of the other nine entries.
	/// </summary>
	private void otherloop10()
	{
		otherplayer10rank++;
		if (otherplayer10rank == otherplayer1rank || otherplayer10rank == otherplayer2rank || otherplayer10rank == otherplayer3rank || otherplayer10rank == otherplayer4rank || otherplayer10rank == otherplayer5rank || otherplayer10rank == otherplayer6rank || otherplayer10rank == otherplayer7rank || otherplayer10rank == otherplayer8rank || otherplayer10rank == otherplayer9rank)
		{
			otherloop10();
		}
	}

	/// <summary>
	/// Zeroes the per-slot goals, skills, ranks and points and the combined ranks and points before
	/// a new table is loaded. Names, club names, class and flag numbers, and the place, replacement
	/// and enemy value fields keep their values until getplayerlist or the region 1 merge writes
	/// them.
	/// </summary>
	private void resetintstuff()
	{
		playergoals1 = 0;
		playergoals2 = 0;
		playergoals3 = 0;
		playergoals4 = 0;
		playergoals5 = 0;
		playergoals6 = 0;
		playergoals7 = 0;
		playergoals8 = 0;
		playerskill1 = 0;
		playerskill2 = 0;
		playerskill3 = 0;
		playerskill4 = 0;
		playerskill5 = 0;
		playerskill6 = 0;
		playerskill7 = 0;
		playerskill8 = 0;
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
	}

	/// <summary>
	/// Ranks the eight slots by points. Each rank starts as the count of slots with strictly lower
	/// points, then loop1 to loop8 lift tied ranks. k tied slots all start at the same rank r and
	/// ranks r+1 to r+k-1 are held by no one, so the lifting fills exactly those and leaves each
	/// rank 0 to 7 on one slot.
	/// </summary>
	private void fixaplayerrank()
	{
		// Reset because the comparisons below only increment.
		starplayer1rank = 0;
		starplayer2rank = 0;
		starplayer3rank = 0;
		starplayer4rank = 0;
		starplayer5rank = 0;
		starplayer6rank = 0;
		starplayer7rank = 0;
		starplayer8rank = 0;
		// Example: points 10, 10, 8, 7, 6, 5, 4, 3 give starting ranks 6, 6, 5, 4, 3, 2, 1, 0;
		// slot 1 is above slots 3 to 8 but not above slot 2.
		if (starplayer1points > starplayer2points)
		{
			starplayer1rank++;
		}
		if (starplayer1points > starplayer3points)
		{
			starplayer1rank++;
		}
		if (starplayer1points > starplayer4points)
		{
			starplayer1rank++;
		}
		if (starplayer1points > starplayer5points)
		{
			starplayer1rank++;
		}
		if (starplayer1points > starplayer6points)
		{
			starplayer1rank++;
		}
		if (starplayer1points > starplayer7points)
		{
			starplayer1rank++;
		}
		if (starplayer1points > starplayer8points)
		{
			starplayer1rank++;
		}
		if (starplayer2points > starplayer1points)
		{
			starplayer2rank++;
		}
		if (starplayer2points > starplayer3points)
		{
			starplayer2rank++;
		}
		if (starplayer2points > starplayer4points)
		{
			starplayer2rank++;
		}
		if (starplayer2points > starplayer5points)
		{
			starplayer2rank++;
		}
		if (starplayer2points > starplayer6points)
		{
			starplayer2rank++;
		}
		if (starplayer2points > starplayer7points)
		{
			starplayer2rank++;
		}
		if (starplayer2points > starplayer8points)
		{
			starplayer2rank++;
		}
		if (starplayer3points > starplayer2points)
		{
			starplayer3rank++;
		}
		if (starplayer3points > starplayer1points)
		{
			starplayer3rank++;
		}
		if (starplayer3points > starplayer4points)
		{
			starplayer3rank++;
		}
		if (starplayer3points > starplayer5points)
		{
			starplayer3rank++;
		}
		if (starplayer3points > starplayer6points)
		{
			starplayer3rank++;
		}
		if (starplayer3points > starplayer7points)
		{
			starplayer3rank++;
		}
		if (starplayer3points > starplayer8points)
		{
			starplayer3rank++;
		}
		if (starplayer4points > starplayer2points)
		{
			starplayer4rank++;
		}
		if (starplayer4points > starplayer1points)
		{
			starplayer4rank++;
		}
		if (starplayer4points > starplayer3points)
		{
			starplayer4rank++;
		}
		if (starplayer4points > starplayer5points)
		{
			starplayer4rank++;
		}
		if (starplayer4points > starplayer6points)
		{
			starplayer4rank++;
		}
		if (starplayer4points > starplayer7points)
		{
			starplayer4rank++;
		}
		if (starplayer4points > starplayer8points)
		{
			starplayer4rank++;
		}
		if (starplayer5points > starplayer2points)
		{
			starplayer5rank++;
		}
		if (starplayer5points > starplayer1points)
		{
			starplayer5rank++;
		}
		if (starplayer5points > starplayer3points)
		{
			starplayer5rank++;
		}
		if (starplayer5points > starplayer4points)
		{
			starplayer5rank++;
		}
		if (starplayer5points > starplayer6points)
		{
			starplayer5rank++;
		}
		if (starplayer5points > starplayer7points)
		{
			starplayer5rank++;
		}
		if (starplayer5points > starplayer8points)
		{
			starplayer5rank++;
		}
		if (starplayer6points > starplayer2points)
		{
			starplayer6rank++;
		}
		if (starplayer6points > starplayer1points)
		{
			starplayer6rank++;
		}
		if (starplayer6points > starplayer3points)
		{
			starplayer6rank++;
		}
		if (starplayer6points > starplayer4points)
		{
			starplayer6rank++;
		}
		if (starplayer6points > starplayer5points)
		{
			starplayer6rank++;
		}
		if (starplayer6points > starplayer7points)
		{
			starplayer6rank++;
		}
		if (starplayer6points > starplayer8points)
		{
			starplayer6rank++;
		}
		if (starplayer7points > starplayer2points)
		{
			starplayer7rank++;
		}
		if (starplayer7points > starplayer1points)
		{
			starplayer7rank++;
		}
		if (starplayer7points > starplayer3points)
		{
			starplayer7rank++;
		}
		if (starplayer7points > starplayer4points)
		{
			starplayer7rank++;
		}
		if (starplayer7points > starplayer6points)
		{
			starplayer7rank++;
		}
		if (starplayer7points > starplayer5points)
		{
			starplayer7rank++;
		}
		if (starplayer7points > starplayer8points)
		{
			starplayer7rank++;
		}
		if (starplayer8points > starplayer2points)
		{
			starplayer8rank++;
		}
		if (starplayer8points > starplayer1points)
		{
			starplayer8rank++;
		}
		if (starplayer8points > starplayer3points)
		{
			starplayer8rank++;
		}
		if (starplayer8points > starplayer4points)
		{
			starplayer8rank++;
		}
		if (starplayer8points > starplayer6points)
		{
			starplayer8rank++;
		}
		if (starplayer8points > starplayer5points)
		{
			starplayer8rank++;
		}
		if (starplayer8points > starplayer7points)
		{
			starplayer8rank++;
		}
		// Ties are resolved in slot order. In the example, slot 1 matches slot 2 at 6 and loop1
		// lifts it to 7; slot 2 then matches no one and stays 6, so of two tied slots the
		// lower-numbered one ends higher.
		if (starplayer1rank == starplayer2rank || starplayer1rank == starplayer3rank || starplayer1rank == starplayer4rank || starplayer1rank == starplayer5rank || starplayer1rank == starplayer6rank || starplayer1rank == starplayer7rank || starplayer1rank == starplayer8rank)
		{
			loop1();
		}
		// Each later check sees ranks already changed by the earlier loops, so with three or more
		// tied slots the final order depends on this sequence.
		if (starplayer2rank == starplayer1rank || starplayer2rank == starplayer3rank || starplayer2rank == starplayer4rank || starplayer2rank == starplayer5rank || starplayer2rank == starplayer6rank || starplayer2rank == starplayer7rank || starplayer2rank == starplayer8rank)
		{
			loop2();
		}
		if (starplayer3rank == starplayer1rank || starplayer3rank == starplayer2rank || starplayer3rank == starplayer4rank || starplayer3rank == starplayer5rank || starplayer3rank == starplayer6rank || starplayer3rank == starplayer7rank || starplayer3rank == starplayer8rank)
		{
			loop3();
		}
		if (starplayer4rank == starplayer1rank || starplayer4rank == starplayer2rank || starplayer4rank == starplayer3rank || starplayer4rank == starplayer5rank || starplayer4rank == starplayer6rank || starplayer4rank == starplayer7rank || starplayer4rank == starplayer8rank)
		{
			loop4();
		}
		if (starplayer5rank == starplayer1rank || starplayer5rank == starplayer2rank || starplayer5rank == starplayer3rank || starplayer5rank == starplayer4rank || starplayer5rank == starplayer6rank || starplayer5rank == starplayer7rank || starplayer5rank == starplayer8rank)
		{
			loop5();
		}
		if (starplayer6rank == starplayer1rank || starplayer6rank == starplayer2rank || starplayer6rank == starplayer3rank || starplayer6rank == starplayer4rank || starplayer6rank == starplayer5rank || starplayer6rank == starplayer7rank || starplayer6rank == starplayer8rank)
		{
			loop6();
		}
		if (starplayer7rank == starplayer1rank || starplayer7rank == starplayer2rank || starplayer7rank == starplayer3rank || starplayer7rank == starplayer4rank || starplayer7rank == starplayer5rank || starplayer7rank == starplayer6rank || starplayer7rank == starplayer8rank)
		{
			loop7();
		}
		if (starplayer8rank == starplayer1rank || starplayer8rank == starplayer2rank || starplayer8rank == starplayer3rank || starplayer8rank == starplayer4rank || starplayer8rank == starplayer5rank || starplayer8rank == starplayer6rank || starplayer8rank == starplayer7rank)
		{
			loop8();
		}
	}

	/// <summary>
	/// Lifts slot 1's rank one step at a time, recursing while it still equals any other slot's
	/// rank, and stops at the first rank no other slot holds.
	/// </summary>
	private void loop1()
	{
		starplayer1rank++;
		if (starplayer1rank == starplayer2rank || starplayer1rank == starplayer3rank || starplayer1rank == starplayer4rank || starplayer1rank == starplayer5rank || starplayer1rank == starplayer6rank || starplayer1rank == starplayer7rank || starplayer1rank == starplayer8rank)
		{
			loop1();
		}
	}

	/// <summary>
	/// Same lift for slot 2 against the seven other slots.
	/// </summary>
	private void loop2()
	{
		starplayer2rank++;
		if (starplayer2rank == starplayer1rank || starplayer2rank == starplayer3rank || starplayer2rank == starplayer4rank || starplayer2rank == starplayer5rank || starplayer2rank == starplayer6rank || starplayer2rank == starplayer7rank || starplayer2rank == starplayer8rank)
		{
			loop2();
		}
	}

	/// <summary>
	/// Same lift for slot 3 against the seven other slots.
	/// </summary>
	private void loop3()
	{
		starplayer3rank++;
		if (starplayer3rank == starplayer1rank || starplayer3rank == starplayer2rank || starplayer3rank == starplayer4rank || starplayer3rank == starplayer5rank || starplayer3rank == starplayer6rank || starplayer3rank == starplayer7rank || starplayer3rank == starplayer8rank)
		{
			loop3();
		}
	}

	/// <summary>
	/// Same lift for slot 4 against the seven other slots.
	/// </summary>
	private void loop4()
	{
		starplayer4rank++;
		if (starplayer4rank == starplayer1rank || starplayer4rank == starplayer2rank || starplayer4rank == starplayer3rank || starplayer4rank == starplayer5rank || starplayer4rank == starplayer6rank || starplayer4rank == starplayer7rank || starplayer4rank == starplayer8rank)
		{
			loop4();
		}
	}

	/// <summary>
	/// Same lift for slot 5 against the seven other slots.
	/// </summary>
	private void loop5()
	{
		starplayer5rank++;
		if (starplayer5rank == starplayer1rank || starplayer5rank == starplayer2rank || starplayer5rank == starplayer3rank || starplayer5rank == starplayer4rank || starplayer5rank == starplayer6rank || starplayer5rank == starplayer7rank || starplayer5rank == starplayer8rank)
		{
			loop5();
		}
	}

	/// <summary>
	/// Same lift for slot 6 against the seven other slots.
	/// </summary>
	private void loop6()
	{
		starplayer6rank++;
		if (starplayer6rank == starplayer1rank || starplayer6rank == starplayer2rank || starplayer6rank == starplayer3rank || starplayer6rank == starplayer4rank || starplayer6rank == starplayer5rank || starplayer6rank == starplayer7rank || starplayer6rank == starplayer8rank)
		{
			loop6();
		}
	}

	/// <summary>
	/// Same lift for slot 7 against the seven other slots.
	/// </summary>
	private void loop7()
	{
		starplayer7rank++;
		if (starplayer7rank == starplayer1rank || starplayer7rank == starplayer2rank || starplayer7rank == starplayer3rank || starplayer7rank == starplayer4rank || starplayer7rank == starplayer5rank || starplayer7rank == starplayer6rank || starplayer7rank == starplayer8rank)
		{
			loop7();
		}
	}

	/// <summary>
	/// Same lift for slot 8; it runs last, so by then every other tie in the group has been moved
	/// and slot 8 keeps the lowest rank of its group.
	/// </summary>
	private void loop8()
	{
		starplayer8rank++;
		if (starplayer8rank == starplayer1rank || starplayer8rank == starplayer2rank || starplayer8rank == starplayer3rank || starplayer8rank == starplayer4rank || starplayer8rank == starplayer5rank || starplayer8rank == starplayer6rank || starplayer8rank == starplayer7rank)
		{
			loop8();
		}
	}
}
