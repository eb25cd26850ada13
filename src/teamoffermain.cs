/*
 * Builds a transfer offer each time it is enabled, for the squad player whose slot number 1 to 5
 * is in clubmaster.tempvalue1. It copies that slot's stats from clubdata and draws a bidding club
 * through rolltransferclub, looking up the club's name and flag in the worlddata component on
 * worldmaster. It prices the player in askplayervalue and multiplies that price by a random factor
 * to get the offer. The club number is stored in clubmaster.tempvalue3 and the offer in
 * clubmaster.tempvalue2. commentroll holds the club number until it is reused for the factor roll,
 * so the lookups and tempvalue3 must come first.
 */
using UnityEngine;
public class teamoffermain : MonoBehaviour {
	public UILabel paymenttext;
	public UILabel offertext;
	public UILabel playername;
	public UILabel playerposx;
	public UILabel playerskillx;
	public UILabel playervaluex;
	public UILabel otherteam;
	public UILabel otherteam2;
	public UITexture playerclass;
	public UITexture opponentflag;
	public GameObject worldmaster;
	private int commentroll;
	/// <summary>
	/// The bidding club's name, shown in both team labels.
	/// </summary>
	string lagname;
	int playerid;
	int offermuch;
	/// <summary>
	/// Multiplier applied to playerprice to get offermuch.
	/// </summary>
	float offerroll;
	string starname;
	/// <summary>
	/// Copied from the chosen player's slot; it is that player's rounded attribute average.
	/// </summary>
	int staravgskill;
	int starsalary;
	/// <summary>
	/// Each slot's attribute sum; only the slot picked by tempvalue1 is written on a given enable.
	/// </summary>
	float toon1power;
	float toon2power;
	float toon3power;
	float toon4power;
	float toon5power;
	int toon1skill;
	int toon2skill;
	int toon3skill;
	int toon4skill;
	int toon5skill;
	int specialskill;
	/// <summary>
	/// Set by askplayervalue and read by the offer calculation and FormatPlayerValue.
	/// </summary>
	int playerprice;
	int playerpos;
	int setvalue1;
	int setvalue2;
	int setvalue3;
	/// <summary>
	/// The player's jersey sales, added directly to the price.
	/// </summary>
	int jerseysold;
	int curflag;
	/// <summary>
	/// Added to the price; it is reset at the start of each enable, so a previous player's value
	/// cannot carry over when the new player's national field is not positive.
	/// </summary>
	int nationalvalue;
	int playerscored;
	int playerfame;
	
	/// <summary>
	/// Runs on each activation, so every opening draws a new bidder and multiplier and recomputes
	/// the price.
	/// </summary>
	void OnEnable () {
		nationalvalue = 0;
		// Only ids 1 to 5 load a player; for any other id, the player fields keep whatever an
		// earlier enable set.
		playerid = clubmaster.tempvalue1;
		if (playerid == 1) {
			specialskill = clubdata.playerspecial1;	
			starsalary = clubdata.playercost1;
			starname = clubdata.playername1;
			playerpos = clubdata.playerpos1;
			playerfame = clubdata.playerfame1;
			playerscored = worlddata.myexpansion1;
			// Example: attributes 12, 15, 14 and 17 sum to 58, and 58/4 is 14.5; for a halfway
			// value, Mathf.RoundToInt returns the even neighbour, 14.
			toon1power = clubdata.playerbody1 + clubdata.playersta1 + clubdata.playerspeed1 + clubdata.playerkick1;
			toon1skill = Mathf.RoundToInt (toon1power/4);
			staravgskill = toon1skill;
			jerseysold = clubdata.playerjersey1;
			if (clubdata.playernational1 > 0) {
				// Example: a national field of 2 adds 600,000 to the price.
				nationalvalue = clubdata.playernational1 * 300000;
			}
		}
		if (playerid == 2) {
			specialskill = clubdata.playerspecial2;	
			starsalary = clubdata.playercost2;
			starname = clubdata.playername2;
			playerpos = clubdata.playerpos2;
			playerfame = clubdata.playerfame2;
			playerscored = worlddata.myexpansion2;
			toon2power = clubdata.playerbody2 + clubdata.playersta2 + clubdata.playerspeed2 + clubdata.playerkick2;
			toon2skill = Mathf.RoundToInt (toon2power/4);
			staravgskill = toon2skill;
			jerseysold = clubdata.playerjersey2;
			if (clubdata.playernational2 > 0) {
				nationalvalue = clubdata.playernational2 * 300000;
			}
		}
		if (playerid == 3) {
			specialskill = clubdata.playerspecial3;	
			starsalary = clubdata.playercost3;
			starname = clubdata.playername3;
			playerpos = clubdata.playerpos3;
			playerfame = clubdata.playerfame3;
			playerscored = worlddata.myexpansion3;
			toon3power = clubdata.playerbody3 + clubdata.playersta3 + clubdata.playerspeed3 + clubdata.playerkick3;
			toon3skill = Mathf.RoundToInt (toon3power/4);
			staravgskill = toon3skill;
			jerseysold = clubdata.playerjersey3;
			if (clubdata.playernational3 > 0) {
				nationalvalue = clubdata.playernational3 * 300000;
			}
		}
		if (playerid == 4) {
			specialskill = clubdata.playerspecial4;	
			starsalary = clubdata.playercost4;
			starname = clubdata.playername4;
			playerpos = clubdata.playerpos4;
			playerfame = clubdata.playerfame4;
			playerscored = worlddata.myexpansion4;
			toon4power = clubdata.playerbody4 + clubdata.playersta4 + clubdata.playerspeed4 + clubdata.playerkick4;
			toon4skill = Mathf.RoundToInt (toon4power/4);
			staravgskill = toon4skill;
			jerseysold = clubdata.playerjersey4;
			if (clubdata.playernational4 > 0) {
				nationalvalue = clubdata.playernational4 * 300000;
			}
		}
		if (playerid == 5) {
			specialskill = clubdata.playerspecial5;	
			starsalary = clubdata.playercost5;
			starname = clubdata.playername5;
			playerpos = clubdata.playerpos5;
			playerfame = clubdata.playerfame5;
			playerscored = worlddata.myexpansion5;
			toon5power = clubdata.playerbody5 + clubdata.playersta5 + clubdata.playerspeed5 + clubdata.playerkick5;
			toon5skill = Mathf.RoundToInt (toon5power/4);
			staravgskill = toon5skill;
			jerseysold = clubdata.playerjersey5;
			if (clubdata.playernational5 > 0) {
				nationalvalue = clubdata.playernational5 * 300000;
			}
		}
		// Leaves commentroll at the bidder's club number; the name and flag lookups below depend
		// on it.
		rolltransferclub ();
		// Each number n selects worlddata's team<n>name; numbers that rolltransferclub never
		// returns simply match no roll.
		if (commentroll == 1){
			lagname = worldmaster.GetComponent<worlddata>().team1name;
		}
		if (commentroll == 2){
			lagname = worldmaster.GetComponent<worlddata>().team2name;
		}
		if (commentroll == 3){
			lagname = worldmaster.GetComponent<worlddata>().team3name;
		}
		if (commentroll == 4){
			lagname = worldmaster.GetComponent<worlddata>().team4name;
		}
		if (commentroll == 5){
			lagname = worldmaster.GetComponent<worlddata>().team5name;
		}
		if (commentroll == 6){
			lagname = worldmaster.GetComponent<worlddata>().team6name;
		}
		if (commentroll == 7){
			lagname = worldmaster.GetComponent<worlddata>().team7name;
		}
		if (commentroll == 8){
			lagname = worldmaster.GetComponent<worlddata>().team8name;
		}
		if (commentroll == 9){
			lagname = worldmaster.GetComponent<worlddata>().team9name;
		}
		if (commentroll == 10){
			lagname = worldmaster.GetComponent<worlddata>().team10name;
		}
		if (commentroll == 11){
			lagname = worldmaster.GetComponent<worlddata>().team11name;
		}
		if (commentroll == 12){
			lagname = worldmaster.GetComponent<worlddata>().team12name;
		}
		if (commentroll == 13){
			lagname = worldmaster.GetComponent<worlddata>().team13name;
		}
		if (commentroll == 14){
			lagname = worldmaster.GetComponent<worlddata>().team14name;
		}
		if (commentroll == 15){
			lagname = worldmaster.GetComponent<worlddata>().team15name;
		}
		if (commentroll == 16){
			lagname = worldmaster.GetComponent<worlddata>().team16name;
		}
		if (commentroll == 17){
			lagname = worldmaster.GetComponent<worlddata>().team17name;
		}
		if (commentroll == 18){
			lagname = worldmaster.GetComponent<worlddata>().team18name;
		}
		if (commentroll == 19){
			lagname = worldmaster.GetComponent<worlddata>().team19name;
		}
		if (commentroll == 20){
			lagname = worldmaster.GetComponent<worlddata>().team20name;
		}
		if (commentroll == 21){
			lagname = worldmaster.GetComponent<worlddata>().team21name;
		}
		if (commentroll == 22){
			lagname = worldmaster.GetComponent<worlddata>().team22name;
		}
		if (commentroll == 23){
			lagname = worldmaster.GetComponent<worlddata>().team23name;
		}
		if (commentroll == 24){
			lagname = worldmaster.GetComponent<worlddata>().team24name;
		}
		if (commentroll == 25){
			lagname = worldmaster.GetComponent<worlddata>().team25name;
		}
		if (commentroll == 26){
			lagname = worldmaster.GetComponent<worlddata>().team26name;
		}
		if (commentroll == 27){
			lagname = worldmaster.GetComponent<worlddata>().team27name;
		}
		if (commentroll == 28){
			lagname = worldmaster.GetComponent<worlddata>().team28name;
		}
		if (commentroll == 29){
			lagname = worldmaster.GetComponent<worlddata>().team29name;
		}
		if (commentroll == 30){
			lagname = worldmaster.GetComponent<worlddata>().team30name;
		}
		if (commentroll == 31){
			lagname = worldmaster.GetComponent<worlddata>().team31name;
		}
		if (commentroll == 32){
			lagname = worldmaster.GetComponent<worlddata>().team32name;
		}
		if (commentroll == 33){
			lagname = worldmaster.GetComponent<worlddata>().team33name;
		}
		if (commentroll == 34){
			lagname = worldmaster.GetComponent<worlddata>().team34name;
		}
		if (commentroll == 35){
			lagname = worldmaster.GetComponent<worlddata>().team35name;
		}
		if (commentroll == 36){
			lagname = worldmaster.GetComponent<worlddata>().team36name;
		}
		if (commentroll == 37){
			lagname = worldmaster.GetComponent<worlddata>().team37name;
		}
		if (commentroll == 38){
			lagname = worldmaster.GetComponent<worlddata>().team38name;
		}
		if (commentroll == 39){
			lagname = worldmaster.GetComponent<worlddata>().team39name;
		}
		if (commentroll == 40){
			lagname = worldmaster.GetComponent<worlddata>().team40name;
		}
		if (commentroll == 41){
			lagname = worldmaster.GetComponent<worlddata>().team41name;
		}
		if (commentroll == 42){
			lagname = worldmaster.GetComponent<worlddata>().team42name;
		}
		if (commentroll == 43){
			lagname = worldmaster.GetComponent<worlddata>().team43name;
		}
		// The same club number selects the flag index used for the flags/flag<n> texture.
		if (commentroll == 1){
			curflag = worldmaster.GetComponent<worlddata>().team1flag;
		}
		if (commentroll == 2){
			curflag = worldmaster.GetComponent<worlddata>().team2flag;
		}
		if (commentroll == 3){
			curflag = worldmaster.GetComponent<worlddata>().team3flag;
		}
		if (commentroll == 4){
			curflag = worldmaster.GetComponent<worlddata>().team4flag;
		}
		if (commentroll == 5){
			curflag = worldmaster.GetComponent<worlddata>().team5flag;
		}
		if (commentroll == 6){
			curflag = worldmaster.GetComponent<worlddata>().team6flag;
		}
		if (commentroll == 7){
			curflag = worldmaster.GetComponent<worlddata>().team7flag;
		}
		if (commentroll == 8){
			curflag = worldmaster.GetComponent<worlddata>().team8flag;
		}
		if (commentroll == 9){
			curflag = worldmaster.GetComponent<worlddata>().team9flag;
		}
		if (commentroll == 10){
			curflag = worldmaster.GetComponent<worlddata>().team10flag;
		}
		if (commentroll == 11){
			curflag = worldmaster.GetComponent<worlddata>().team11flag;
		}
		if (commentroll == 12){
			curflag = worldmaster.GetComponent<worlddata>().team12flag;
		}
		if (commentroll == 13){
			curflag = worldmaster.GetComponent<worlddata>().team13flag;
		}
		if (commentroll == 14){
			curflag = worldmaster.GetComponent<worlddata>().team14flag;
		}
		if (commentroll == 15){
			curflag = worldmaster.GetComponent<worlddata>().team15flag;
		}
		if (commentroll == 16){
			curflag = worldmaster.GetComponent<worlddata>().team16flag;
		}
		if (commentroll == 17){
			curflag = worldmaster.GetComponent<worlddata>().team17flag;
		}
		if (commentroll == 18){
			curflag = worldmaster.GetComponent<worlddata>().team18flag;
		}
		if (commentroll == 19){
			curflag = worldmaster.GetComponent<worlddata>().team19flag;
		}
		if (commentroll == 20){
			curflag = worldmaster.GetComponent<worlddata>().team20flag;
		}
		if (commentroll == 21){
			curflag = worldmaster.GetComponent<worlddata>().team21flag;
		}
		if (commentroll == 22){
			curflag = worldmaster.GetComponent<worlddata>().team22flag;
		}
		if (commentroll == 23){
			curflag = worldmaster.GetComponent<worlddata>().team23flag;
		}
		if (commentroll == 24){
			curflag = worldmaster.GetComponent<worlddata>().team24flag;
		}
		if (commentroll == 25){
			curflag = worldmaster.GetComponent<worlddata>().team25flag;
		}
		if (commentroll == 26){
			curflag = worldmaster.GetComponent<worlddata>().team26flag;
		}
		if (commentroll == 27){
			curflag = worldmaster.GetComponent<worlddata>().team27flag;
		}
		if (commentroll == 28){
			curflag = worldmaster.GetComponent<worlddata>().team28flag;
		}
		if (commentroll == 29){
			curflag = worldmaster.GetComponent<worlddata>().team29flag;
		}
		if (commentroll == 30){
			curflag = worldmaster.GetComponent<worlddata>().team30flag;
		}
		if (commentroll == 31){
			curflag = worldmaster.GetComponent<worlddata>().team31flag;
		}
		if (commentroll == 32){
			curflag = worldmaster.GetComponent<worlddata>().team32flag;
		}
		if (commentroll == 33){
			curflag = worldmaster.GetComponent<worlddata>().team33flag;
		}
		if (commentroll == 34){
			curflag = worldmaster.GetComponent<worlddata>().team34flag;
		}
		if (commentroll == 35){
			curflag = worldmaster.GetComponent<worlddata>().team35flag;
		}
		if (commentroll == 36){
			curflag = worldmaster.GetComponent<worlddata>().team36flag;
		}
		if (commentroll == 37){
			curflag = worldmaster.GetComponent<worlddata>().team37flag;
		}
		if (commentroll == 38){
			curflag = worldmaster.GetComponent<worlddata>().team38flag;
		}
		if (commentroll == 39){
			curflag = worldmaster.GetComponent<worlddata>().team39flag;
		}
		if (commentroll == 40){
			curflag = worldmaster.GetComponent<worlddata>().team40flag;
		}
		if (commentroll == 41){
			curflag = worldmaster.GetComponent<worlddata>().team41flag;
		}
		if (commentroll == 42){
			curflag = worldmaster.GetComponent<worlddata>().team42flag;
		}
		if (commentroll == 43){
			curflag = worldmaster.GetComponent<worlddata>().team43flag;
		}
		// Saved here because commentroll is reused for the multiplier roll a few lines on.
		clubmaster.tempvalue3 = commentroll;
		// Must follow the player block, since the price reads staravgskill, starsalary,
		// playerfame, specialskill, playerscored and jerseysold, which are set there.
		askplayervalue ();
		// Range(1,6) gives 1 to 5, which map to the multipliers 0.2, 0.5, 0.8, 1.2 and 1.5, so the
		// offer can fall below or above the player's price.
		commentroll = Random.Range(1,6);
		if (commentroll == 1){
			offerroll = 0.2f;
		}
		if (commentroll == 2){
			offerroll = 0.5f;
		}
		if (commentroll == 3){
			offerroll = 0.8f;
		}
		if (commentroll == 4){
			offerroll = 1.2f;
		}
		if (commentroll == 5){
			offerroll = 1.5f;
		}
		// Example: a price of 1,200,000 with roll 4 gives 1,200,000 × 1.2 = 1,440,000, stored in
		// clubmaster.tempvalue2.
		offermuch = Mathf.RoundToInt (playerprice*offerroll);
		clubmaster.tempvalue2 = offermuch;
		// A position outside 1 to 3 leaves the label's previous text.
		if (playerpos == 1){
			playerposx.text = "前锋";
		}
		if (playerpos == 2){
			playerposx.text = "中锋";
		}
		if (playerpos == 3){
			playerposx.text = "后卫";
		}
		// Formatting reads playerprice and offermuch, so it must come after both are computed.
		playervaluex.text = "$" + FormatPlayerValue ();
		// Loads classicons/classicon<position> from Resources; if no such asset exists, the cast
		// yields null and the texture is set to null.
		playerclass.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos, typeof(Texture)) as Texture;
		playername.text = starname;
		playerskillx.text = staravgskill + "";
		offertext.text = "$" + FormatTeamofferValue () + " credits";
		otherteam.text = lagname;
		otherteam2.text = "将该球员交易给" + lagname;
		paymenttext.text = "这是我们给你的球员的报价" + starname;
		opponentflag.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + curflag, typeof(Texture)) as Texture;
		// Resets curoperation and operationdays once the offer has been built.
		clubdata.curoperation = 0;
		clubdata.operationdays = 0;
	}
	
	/// <summary>
	/// Builds the price from three parts whose formulas depend on skill tiers. The tier tests run
	/// in rising order and each match overwrites all three parts, so the highest matching tier
	/// decides. For integer skill, the effective bands are up to 10, 11 to 15, 16 and 17, 18 and
	/// 19, and 20 and up.
	/// </summary>
	void askplayervalue () {
		// Example for skill 8, salary 1,000, fame 20, special 2 and day 30: 3,200 + 1,200 + 532 =
		// 4,932, before jersey and national value are added.
		setvalue1 = staravgskill * 400;
		setvalue2 = starsalary + playerfame * 10;
		setvalue3 = clubdata.days + specialskill + 500;
		if (staravgskill > 10){
			setvalue1 = 5000;
			setvalue2 = starsalary + playerfame * 7 + specialskill * 1000;
			setvalue3 = clubdata.days + 5000;
		}
		// Example: skill 16 passes the first two tests, giving 200,000 + salary + fame × 10 +
		// special × 4,000 + fans + days + 20,000.
		if (staravgskill > 15){
			setvalue1 = 200000;
			setvalue2 = starsalary + playerfame * 10 + specialskill * 4000;
			// From this tier on, clubdata.fans enters the price.
			setvalue3 = clubdata.fans + clubdata.days + 20000;
		}
		if (staravgskill > 17){
			setvalue1 = 300000;
			setvalue2 = starsalary + playerfame * 200 + specialskill * 10000;
			// playerscored comes from worlddata's myexpansion field for the player's slot.
			setvalue3 = clubdata.fans + clubdata.days + playerscored * 5000;
		}
		if (staravgskill >= 18){
			setvalue1 = 1000000;
			setvalue2 = starsalary + playerfame * 300 + specialskill * 10000;
			setvalue3 = clubdata.fans + clubdata.days + playerscored * 10000;
		}
		if (staravgskill > 19){
			setvalue1 = 3000000;
			setvalue2 = starsalary + playerfame * 300 + specialskill * 10000;
			// Above 19 only the base rises, to 3,000,000; the other two parts match the 18-and-up
			// tier.
			setvalue3 = clubdata.fans + clubdata.days + playerscored * 10000;
		}
		// jerseysold and nationalvalue are added unscaled, whatever the tier.
		playerprice = setvalue1 + setvalue2 + setvalue3 + jerseysold + nationalvalue;
	}
	
	/// <summary>
	/// Range(2,44) yields 2 to 43, and any listed number triggers a recursive reroll. A call
	/// returns only with an unlisted value, so after a reroll the later checks all fail. Fifteen of
	/// the listed numbers lie in range, so 27 of the 42 values remain and each try succeeds with a
	/// chance of 27 in 42.
	/// </summary>
	void rolltransferclub (){
		commentroll = Random.Range(2,44);
		if (commentroll == 2){
			rolltransferclub ();
		}
		if (commentroll == 5){
			rolltransferclub ();
		}
		if (commentroll == 21){
			rolltransferclub ();
		}
		if (commentroll == 1){
			rolltransferclub ();
		}
		if (commentroll == 3){
			rolltransferclub ();
		}
		if (commentroll == 19){
			rolltransferclub ();
		}
		if (commentroll == 16){
			rolltransferclub ();
		}
		if (commentroll == 10){
			rolltransferclub ();
		}
		if (commentroll == 7){
			rolltransferclub ();
		}
		if (commentroll == 17){
			rolltransferclub ();
		}
		if (commentroll == 18){
			rolltransferclub ();
		}
		if (commentroll == 15){
			rolltransferclub ();
		}
		if (commentroll == 26){
			rolltransferclub ();
		}
		if (commentroll == 9){
			rolltransferclub ();
		}
		if (commentroll == 12){
			rolltransferclub ();
		}
		if (commentroll == 28){
			rolltransferclub ();
		}
	}
	
	/// <summary>
	/// Chooses a unit by size: M from 1,000,000 up, k from 1,000 up, and plain digits below that. A
	/// small amount is subtracted before dividing; for example, 1,234,567 becomes 1,229,567, and
	/// 1.229567 formatted with 0.##M gives 1.23M.
	/// </summary>
	string FormatPlayerValue () {
		if (playerprice >= 100000000) {
			double currency1 = (playerprice >= 10050000 ? playerprice-500000 : playerprice);
			return (currency1/1000000).ToString("#M");
		}
		if (playerprice >= 10000000) {
			double currency1 = (playerprice >= 10500000 ? playerprice-50000 : playerprice);
			return (currency1/1000000).ToString("0.#M");
		}
		if (playerprice >= 1000000) {
			double currency1 = (playerprice >= 1005000 ? playerprice-5000 : playerprice);
			return (currency1/1000000).ToString("0.##M");
		}
		if (playerprice >= 100000) {
			double currency1 =(playerprice >= 100500 ? playerprice - 500 : playerprice);
			return (currency1/1000).ToString("0.k");
		}
		if (playerprice >= 10000) {
			double currency1 = (playerprice >= 10550 ? playerprice - 50 : playerprice);
			return (currency1/1000).ToString("0.#k");
		}
		// Example: 4,932 is at least 1,005, so 4,927 / 1,000 = 4.927, which prints as 4.93k.
		if (playerprice >= 1000) {
			double currency1 = (playerprice >= 1005 ? playerprice - 5 : playerprice);
			return (currency1/1000).ToString("0.##k");
		}
		// Below 1,000 the price prints as a plain whole number, such as 950.
		return playerprice.ToString("#,0");
	}
	
	/// <summary>
	/// Formats offermuch with the same units and subtractions as FormatPlayerValue, so both labels
	/// read alike; for example, an offer of 2,466 becomes 2,461, then 2.461, printed as 2.46k.
	/// </summary>
	string FormatTeamofferValue () {
		if (offermuch >= 100000000) {
			double currency2 = (offermuch >= 10050000 ? offermuch-500000 : offermuch);
			return (currency2/1000000).ToString("#M");
		}
		if (offermuch >= 10000000) {
			double currency2 = (offermuch >= 10500000 ? offermuch-50000 : offermuch);
			return (currency2/1000000).ToString("0.#M");
		}
		if (offermuch >= 1000000) {
			double currency2 = (offermuch >= 1005000 ? offermuch-5000 : offermuch);
			return (currency2/1000000).ToString("0.##M");
		}
		if (offermuch >= 100000) {
			double currency2 =(offermuch >= 100500 ? offermuch - 500 : offermuch);
			return (currency2/1000).ToString("0.k");
		}
		if (offermuch >= 10000) {
			double currency2 = (offermuch >= 10550 ? offermuch - 50 : offermuch);
			return (currency2/1000).ToString("0.#k");
		}
		if (offermuch >= 1000) {
			double currency2 = (offermuch >= 1005 ? offermuch - 5 : offermuch);
			return (currency2/1000).ToString("0.##k");
		}
		return offermuch.ToString("#,0");
	}
}
