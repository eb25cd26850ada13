/*
 * Builds a five-row ranking of star players for the region held in clubmaster.tempvalue1 and shows
 * each row's name, club name, face value, class icon and flag. Every enable zeroes the working
 * ranks and points, loads eight stars for the region from the starplayersdata and worlddata
 * components, and ranks them by points. In region 1 it also prices the club's own five players,
 * lets the best of them displace the weakest stars, and ranks the eight slots again. The steps
 * share state only through private fields, so they must run in the order OnEnable calls them.
 */
using UnityEngine;

/// <summary>
/// The numbered fields form parallel sets. Index N of starplayerN*, playerposN, playerfaceN,
/// clubnamesN and clubicoN all describe star slot N of eight. Index N of playervalueN describes own
/// club slot N of five. Index N of the UI fields is display row N, counted from the top. No method
/// takes arguments or returns a value; they pass everything through these fields.
/// </summary>
public class nationalroster : MonoBehaviour {
		/// <summary>
		/// Holds the worlddata component that getplayerlist reads for each team's name, flag and
		/// captain value.
		/// </summary>
		public GameObject worldmaster;
		/// <summary>
		/// Holds the starplayersdata component that supplies each team's star name, star value and
		/// star class.
		/// </summary>
		public GameObject playermaster;
		/// <summary>
		/// Outfit textures for the five rows; getplayerlist gives all five the same texture for the
		/// chosen region.
		/// </summary>
		public UITexture outfit1;
		public UITexture outfit2;
		public UITexture outfit3;
		public UITexture outfit4;
		public UITexture outfit5;
		/// <summary>
		/// Region icons. OnEnable hides all three and getplayerlist turns on only the one matching
		/// regionid, so a regionid outside 1 to 3 shows none.
		/// </summary>
		public GameObject region1ico;
		public GameObject region2ico;
		public GameObject region3ico;
		/// <summary>
		/// Row bodies. OnEnable deactivates them before any data changes and reactivates them after
		/// loadplayernames has written startoon1 to startoon5.
		/// </summary>
		public GameObject toonbody1;
		public GameObject toonbody2;
		public GameObject toonbody3;
		public GameObject toonbody4;
		public GameObject toonbody5;
		/// <summary>
		/// Public face value for row 1, copied from the playerface value of the star ranked 7.
		/// startoon2 to startoon5 hold ranks 6 down to 3 for rows 2 to 5.
		/// </summary>
		public int startoon1;
		/// <summary>
		/// Star name label for row 1; teamname2 to teamname5 show the stars ranked 6 down to 3.
		/// </summary>
		public UILabel teamname1;
		public int startoon2;
		public UILabel teamname2;
		public int startoon3;
		public UILabel teamname3;
		public int startoon4;
		public UILabel teamname4;
		public int startoon5;
		public UILabel teamname5;
		/// <summary>
		/// Club name labels for the rows, filled from clubnamesN of the star whose rank matches the
		/// row.
		/// </summary>
		public UILabel clubname1;
		public UILabel clubname2;
		public UILabel clubname3;
		public UILabel clubname4;
		public UILabel clubname5;
		/// <summary>
		/// Class icons for the rows, loaded from the path classicons/classicon followed by the
		/// star's playerpos value.
		/// </summary>
		public UITexture playerclass1;
		public UITexture playerclass2;
		public UITexture playerclass3;
		public UITexture playerclass4;
		public UITexture playerclass5;
		/// <summary>
		/// Flag icons for the rows, loaded from the path flags/flag followed by the star's clubico
		/// value.
		/// </summary>
		public UITexture playerclub1;
		public UITexture playerclub2;
		public UITexture playerclub3;
		public UITexture playerclub4;
		public UITexture playerclub5;

		/// <summary>
		/// Copied from clubmaster.tempvalue1. Only 1, 2 and 3 load stars, and only 1 mixes in the
		/// club's own players.
		/// </summary>
		int regionid;
		/// <summary>
		/// Star ranks. After fixaplayerrank each holds a distinct value from 0 to 7, where a rank
		/// starts as the number of other stars with strictly fewer points, so 7 is the top star and
		/// 0 the weakest.
		/// </summary>
		int starplayer1rank;
		int starplayer2rank;
		int starplayer3rank;
		int starplayer4rank;
		int starplayer5rank;
		int starplayer6rank;
		int starplayer7rank;  
		int starplayer8rank;  
		/// <summary>
		/// Star points, taken from teamstarvalue or, after a replacement, from the own player's
		/// price. They are the only key the star ranking compares.
		/// </summary>
		int starplayer1points;
		int starplayer2points;
		int starplayer3points;
		int starplayer4points;
		int starplayer5points;
		int starplayer6points;
		int starplayer7points;  
		int starplayer8points;
		
		/// <summary>
		/// Ranks in the ten-entry pool that checkotherrank builds. Entries 1 to 5 are the own club
		/// slots and entries 6 to 10 are the stars ranked 4 down to 0; a higher rank means more
		/// points, with 9 at the top.
		/// </summary>
		int otherplayer1rank;
		int otherplayer2rank;
		int otherplayer3rank;
		int otherplayer4rank;
		int otherplayer5rank;
		int otherplayer6rank;
		int otherplayer7rank;  
		int otherplayer8rank;  
		int otherplayer9rank; 
		int otherplayer10rank; 
		/// <summary>
		/// Pool points: entries 1 to 5 take playervalue1 to playervalue5, entries 6 to 10 take
		/// enemyvalue4 to enemyvalue8.
		/// </summary>
		int otherplayer1points;
		int otherplayer2points;
		int otherplayer3points;
		int otherplayer4points;
		int otherplayer5points;
		int otherplayer6points;
		int otherplayer7points;  
		int otherplayer8points; 
		int otherplayer9points; 
		int otherplayer10points;
		
		/// <summary>
		/// Class value of each star slot. getplayerlist reads it from teamstarclass, and a
		/// replacement takes it from clubdata.playerposN; it is appended to the class icon path.
		/// </summary>
		int playerpos1;
		int playerpos2;
		int playerpos3;
		int playerpos4;
		int playerpos5;
		int playerpos6;
		int playerpos7;
		int playerpos8;
		/// <summary>
		/// Face value of each star slot: the team's captain value from worlddata, or
		/// clubdata.playertoonN after an own player replaces that slot.
		/// </summary>
		int playerface1;
		int playerface2;
		int playerface3;
		int playerface4;
		int playerface5;
		int playerface6;
		int playerface7;
		int playerface8;		
		int enemystarvalue;
		/// <summary>
		/// Rounded average of the four stats of the own player being priced. It selects the price
		/// tier in askplayervalue.
		/// </summary>
		int staravgskill;
		/// <summary>
		/// Salary of the own player being priced, read from clubdata.playercostN and added in every
		/// tier.
		/// </summary>
		int starsalary;
		
		/// <summary>
		/// Sum of clubdata.playerbodyN, playerstaN, playerspeedN and playerkickN for own slot N. It
		/// is held as a float so the divide by 4 keeps its fraction until RoundToInt.
		/// </summary>
		float toon1power;
		float toon2power;
		float toon3power;
		float toon4power;
		float toon5power;
		
		/// <summary>
		/// Power divided by 4 and rounded to the nearest whole number. Only the field for the
		/// current sellplayer is written on each call.
		/// </summary>
		int toon1skill;
		int toon2skill;
		int toon3skill;
		int toon4skill;
		int toon5skill;
		
		/// <summary>
		/// Pricing inputs for the current own player. getmyplayervalues overwrites them for each
		/// slot from 1 to 5 before askplayervalue reads them.
		/// </summary>
		int specialskill;
		int jerseysold;
		/// <summary>
		/// Result of askplayervalue for the current own player; checkmyplayers copies it into
		/// playervalueN straight away.
		/// </summary>
		int playerprice;
		/// <summary>
		/// National bonus of 300000 per clubdata.playernationalN. It is zeroed at the start of
		/// every getmyplayervalues call, so one player's bonus never carries into the next player's
		/// price.
		/// </summary>
		int nationalvalue;
		
		/// <summary>
		/// Own slot, 1 to 5, that getmyplayervalues reads. checkmyplayers sets it just before each
		/// pricing.
		/// </summary>
		int sellplayer;
		/// <summary>
		/// The three price parts. askplayervalue chooses them by skill tier and sums them into
		/// playerprice.
		/// </summary>
		int setvalue1;
		int setvalue2;
		int setvalue3;
		/// <summary>
		/// Price of own slot N, or 0 when clubdata.playertoonN is 0 or less. These become pool
		/// entries 1 to 5.
		/// </summary>
		int playervalue1;
		int playervalue2;
		int playervalue3;
		int playervalue4;
		int playervalue5;
		
		/// <summary>
		/// Points of the five weakest stars: enemyvalue8 is the rank 0 star and enemyvalue4 the
		/// rank 4 star. They fill pool entries 10 down to 6.
		/// </summary>
		int enemyvalue8;
		int enemyvalue7;
		int enemyvalue6;
		int enemyvalue5;
		int enemyvalue4;
		
		/// <summary>
		/// placeK holds the index (1 to 5) of the K-th best own club player in the pool's top five,
		/// or 0 when fewer own players are there.
		/// </summary>
		int place1;
		int place2;
		int place3;
		int place4;
		int place5;
		/// <summary>
		/// Index 1 to 8 of the star slot holding rank K-1, so replaceplayer1 is the weakest star
		/// slot and replaceplayer5 the rank 4 slot.
		/// </summary>
		int replaceplayer1;
		int replaceplayer2;
		int replaceplayer3;
		int replaceplayer4;
		int replaceplayer5;
		
		/// <summary>
		/// The pair under test in replaceplayersN: curreplace is a star slot index from 1 to 8 and
		/// curplace an own slot index from 1 to 5, or 0 for an empty place.
		/// </summary>
		int curreplace;
		int curplace;
		
		/// <summary>
		/// Flag value of each star slot, appended to the flag icon path. After a replacement it
		/// becomes clubdata.clubflag.
		/// </summary>
		int clubico1;
		int clubico2;
		int clubico3;
		int clubico4;
		int clubico5;
		int clubico6;
		int clubico7;
		int clubico8;
		
		int playerface;
		int playerskin;
		
		/// <summary>
		/// Star names per slot. resetintstuff does not clear them, so they keep the last load until
		/// getplayerlist or a replacement writes them again.
		/// </summary>
		string starplayer1name;
		string starplayer2name;
		string starplayer3name;
		string starplayer4name;
		string starplayer5name;
		string starplayer6name;
		string starplayer7name;
		string starplayer8name;
		/// <summary>
		/// Club names per slot, from worlddata or, after a replacement, from clubdata.clubname.
		/// resetintstuff does not clear these either.
		/// </summary>
		string clubnames1;
		string clubnames2;
		string clubnames3;
		string clubnames4;
		string clubnames5;
		string clubnames6;
		string clubnames7;
		string clubnames8;
		/// <summary>
		/// Pricing input for the current own player, read from the static worlddata.myexpansionN.
		/// It counts only when staravgskill is 18 or more.
		/// </summary>
		int playerscored;
		/// <summary>
		/// Fame of the current own player, read from clubdata.playerfameN. It is multiplied by a
		/// tier-dependent factor inside setvalue2.
		/// </summary>
		int playerfame;

		/// <summary>
		/// Runs each time the object is enabled. The ranking is rebuilt from scratch on every
		/// enable, because all rank and points fields are zeroed before anything is loaded.
		/// </summary>
		void OnEnable () {
			// When clubdata.story is 6 and goal4 is still 0, goal4 becomes 1 and
			// clubmaster.messagetrigger is set to 3. Because goal4 is then nonzero, this fires
			// again only if goal4 goes back to 0.
			if(clubdata.story == 6 && clubdata.goal4 == 0) {
				clubdata.goal4 ++;
				clubmaster.messagetrigger = 3;
			}

			// All three region icons are hidden so that only the one getplayerlist turns on stays
			// visible.
			region1ico.SetActive(false);
			region2ico.SetActive(false);
			region3ico.SetActive(false);
			// The bodies are switched off before the data changes and back on after
			// loadplayernames, so they become active only once startoon1 to startoon5 hold this
			// run's face values.
			toonbody1.SetActive(false);
			toonbody2.SetActive(false);
			toonbody3.SetActive(false);
			toonbody4.SetActive(false);
			toonbody5.SetActive(false);

			// The order matters: points are zeroed, then the region's stars are loaded, then they
			// are ranked. checkmyplayers chooses the slots to replace by ranks 0 to 4, so
			// fixaplayerrank has to run before it.
			resetintstuff();
			getplayerlist();
			fixaplayerrank();
			
			if(regionid == 1) {
				// Only region 1 mixes in own club players. Their prices replace the points of some
				// star slots, so the eight slots are ranked again before anything is shown.
				checkmyplayers();
				fixaplayerrank();
			}
			
			// Fills the five rows from ranks 7 down to 3, the top five of the eight slots. In
			// regions 2 and 3 these are only the region's stars.
			loadplayernames();
			
			toonbody1.SetActive(true);
			toonbody2.SetActive(true);
			toonbody3.SetActive(true);
			toonbody4.SetActive(true);
			toonbody5.SetActive(true);
		}

		/// <summary>
		/// Loads the chosen region into star slots 1 to 8: name, value and class from
		/// starplayersdata, and team name, flag and captain value from worlddata. Each region reads
		/// a fixed set of eight team numbers. For a regionid other than 1, 2 or 3 no branch runs,
		/// so all points stay at the zero set by resetintstuff, while names, faces, classes and
		/// flags keep the values of the previous load.
		/// </summary>
		void getplayerlist () {
			regionid = clubmaster.tempvalue1;

			if(regionid == 1) {
				region1ico.SetActive(true);
				// clubmaster.tempvalue2 gets a fixed value per region: 0 here, 55 for region 2 and
				// 77 for region 3.
				clubmaster.tempvalue2 = 0;
				// All five rows wear the same region outfit. Resources.Load returns null when
				// nothing exists at the path, and the texture then becomes null.
				outfit1.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit73",typeof(Texture)) as Texture;
				outfit2.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit73",typeof(Texture)) as Texture;
				outfit3.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit73",typeof(Texture)) as Texture;
				outfit4.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit73",typeof(Texture)) as Texture;
				outfit5.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit73",typeof(Texture)) as Texture;
				
				// Each slot takes six values from a single team. The slot number does not set the
				// rank; it only sets the order in which tied slots are separated by the tie break
				// in fixaplayerrank.
				starplayer1name = playermaster.GetComponent<starplayersdata>().team39star;
				starplayer1points = playermaster.GetComponent<starplayersdata>().teamstarvalue39;
				playerpos1 = playermaster.GetComponent<starplayersdata>().teamstarclass39;
				clubnames1 = worldmaster.GetComponent<worlddata>().team39name;
				clubico1 = worldmaster.GetComponent<worlddata>().team39flag;
				playerface1 = worldmaster.GetComponent<worlddata>().team39captain;
				
				starplayer2name = playermaster.GetComponent<starplayersdata>().team13star;
				starplayer2points = playermaster.GetComponent<starplayersdata>().teamstarvalue13;
				playerpos2 = playermaster.GetComponent<starplayersdata>().teamstarclass13;
				clubnames2 = worldmaster.GetComponent<worlddata>().team13name;
				clubico2 = worldmaster.GetComponent<worlddata>().team13flag;
				playerface2 = worldmaster.GetComponent<worlddata>().team13captain;
				
				starplayer3name = playermaster.GetComponent<starplayersdata>().team8star;
				starplayer3points = playermaster.GetComponent<starplayersdata>().teamstarvalue8;
				playerpos3 = playermaster.GetComponent<starplayersdata>().teamstarclass8;
				clubnames3 = worldmaster.GetComponent<worlddata>().team8name;
				clubico3 = worldmaster.GetComponent<worlddata>().team8flag;
				playerface3 = worldmaster.GetComponent<worlddata>().team8captain;
				
				starplayer4name = playermaster.GetComponent<starplayersdata>().team4star;
				starplayer4points = playermaster.GetComponent<starplayersdata>().teamstarvalue4;
				playerpos4 = playermaster.GetComponent<starplayersdata>().teamstarclass4;
				clubnames4 = worldmaster.GetComponent<worlddata>().team4name;
				clubico4 = worldmaster.GetComponent<worlddata>().team4flag;
				playerface4 = worldmaster.GetComponent<worlddata>().team4captain;
				
				starplayer5name = playermaster.GetComponent<starplayersdata>().team11star;
				starplayer5points = playermaster.GetComponent<starplayersdata>().teamstarvalue11;
				playerpos5 = playermaster.GetComponent<starplayersdata>().teamstarclass11;
				clubnames5 = worldmaster.GetComponent<worlddata>().team11name;
				clubico5 = worldmaster.GetComponent<worlddata>().team11flag;
				playerface5 = worldmaster.GetComponent<worlddata>().team11captain;
				
				starplayer6name = playermaster.GetComponent<starplayersdata>().team6star;
				starplayer6points = playermaster.GetComponent<starplayersdata>().teamstarvalue6;
				playerpos6 = playermaster.GetComponent<starplayersdata>().teamstarclass6;
				clubnames6 = worldmaster.GetComponent<worlddata>().team6name;
				clubico6 = worldmaster.GetComponent<worlddata>().team6flag;
				playerface6 = worldmaster.GetComponent<worlddata>().team6captain;
				
				starplayer7name = playermaster.GetComponent<starplayersdata>().team20star;
				starplayer7points = playermaster.GetComponent<starplayersdata>().teamstarvalue20;
				playerpos7 = playermaster.GetComponent<starplayersdata>().teamstarclass20;
				clubnames7 = worldmaster.GetComponent<worlddata>().team20name;
				clubico7 = worldmaster.GetComponent<worlddata>().team20flag;
				playerface7 = worldmaster.GetComponent<worlddata>().team20captain;

				starplayer8name = playermaster.GetComponent<starplayersdata>().team35star;
				starplayer8points = playermaster.GetComponent<starplayersdata>().teamstarvalue35;
				playerpos8 = playermaster.GetComponent<starplayersdata>().teamstarclass35;
				clubnames8 = worldmaster.GetComponent<worlddata>().team35name;
				clubico8 = worldmaster.GetComponent<worlddata>().team35flag;
				playerface8 = worldmaster.GetComponent<worlddata>().team35captain;
			}
			
			if(regionid == 2) {
				region2ico.SetActive(true);
				// Same layout as region 1, with the outfit74 texture and a different set of eight
				// teams.
				clubmaster.tempvalue2 = 55;
				outfit1.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit74",typeof(Texture)) as Texture;
				outfit2.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit74",typeof(Texture)) as Texture;
				outfit3.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit74",typeof(Texture)) as Texture;
				outfit4.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit74",typeof(Texture)) as Texture;
				outfit5.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit74",typeof(Texture)) as Texture;
				
				starplayer1name = playermaster.GetComponent<starplayersdata>().team22star;
				starplayer1points = playermaster.GetComponent<starplayersdata>().teamstarvalue22;
				playerpos1 = playermaster.GetComponent<starplayersdata>().teamstarclass22;
				clubnames1 = worldmaster.GetComponent<worlddata>().team22name;
				clubico1 = worldmaster.GetComponent<worlddata>().team22flag;
				playerface1 = worldmaster.GetComponent<worlddata>().team22captain;
				
				starplayer2name = playermaster.GetComponent<starplayersdata>().team23star;
				starplayer2points = playermaster.GetComponent<starplayersdata>().teamstarvalue23;
				playerpos2 = playermaster.GetComponent<starplayersdata>().teamstarclass23;
				clubnames2 = worldmaster.GetComponent<worlddata>().team23name;
				clubico2 = worldmaster.GetComponent<worlddata>().team23flag;
				playerface2 = worldmaster.GetComponent<worlddata>().team23captain;
				
				starplayer3name = playermaster.GetComponent<starplayersdata>().team24star;
				starplayer3points = playermaster.GetComponent<starplayersdata>().teamstarvalue24;
				playerpos3 = playermaster.GetComponent<starplayersdata>().teamstarclass24;
				clubnames3 = worldmaster.GetComponent<worlddata>().team24name;
				clubico3 = worldmaster.GetComponent<worlddata>().team24flag;
				playerface3 = worldmaster.GetComponent<worlddata>().team24captain;
				
				starplayer4name = playermaster.GetComponent<starplayersdata>().team25star;
				starplayer4points = playermaster.GetComponent<starplayersdata>().teamstarvalue25;
				playerpos4 = playermaster.GetComponent<starplayersdata>().teamstarclass25;
				clubnames4 = worldmaster.GetComponent<worlddata>().team25name;
				clubico4 = worldmaster.GetComponent<worlddata>().team25flag;
				playerface4 = worldmaster.GetComponent<worlddata>().team25captain;
				
				starplayer5name = playermaster.GetComponent<starplayersdata>().team41star;
				starplayer5points = playermaster.GetComponent<starplayersdata>().teamstarvalue41;
				playerpos5 = playermaster.GetComponent<starplayersdata>().teamstarclass41;
				clubnames5 = worldmaster.GetComponent<worlddata>().team41name;
				clubico5 = worldmaster.GetComponent<worlddata>().team41flag;
				playerface5 = worldmaster.GetComponent<worlddata>().team41captain;
				
				starplayer6name = playermaster.GetComponent<starplayersdata>().team27star;
				starplayer6points = playermaster.GetComponent<starplayersdata>().teamstarvalue27;
				playerpos6 = playermaster.GetComponent<starplayersdata>().teamstarclass27;
				clubnames6 = worldmaster.GetComponent<worlddata>().team27name;
				clubico6 = worldmaster.GetComponent<worlddata>().team27flag;
				playerface6 = worldmaster.GetComponent<worlddata>().team27captain;
				
				starplayer7name = playermaster.GetComponent<starplayersdata>().team43star;
				starplayer7points = playermaster.GetComponent<starplayersdata>().teamstarvalue43;
				playerpos7 = playermaster.GetComponent<starplayersdata>().teamstarclass43;
				clubnames7 = worldmaster.GetComponent<worlddata>().team43name;
				clubico7 = worldmaster.GetComponent<worlddata>().team43flag;
				playerface7 = worldmaster.GetComponent<worlddata>().team43captain;

				starplayer8name = playermaster.GetComponent<starplayersdata>().team37star;
				starplayer8points = playermaster.GetComponent<starplayersdata>().teamstarvalue37;
				playerpos8 = playermaster.GetComponent<starplayersdata>().teamstarclass37;
				clubnames8 = worldmaster.GetComponent<worlddata>().team37name;
				clubico8 = worldmaster.GetComponent<worlddata>().team37flag;
				playerface8 = worldmaster.GetComponent<worlddata>().team37captain;
			}
			
			if(regionid == 3) {
				region3ico.SetActive(true);
				// Same layout again, with the outfit75 texture and a third set of eight teams.
				clubmaster.tempvalue2 = 77;
				outfit1.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit75",typeof(Texture)) as Texture;
				outfit2.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit75",typeof(Texture)) as Texture;
				outfit3.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit75",typeof(Texture)) as Texture;
				outfit4.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit75",typeof(Texture)) as Texture;
				outfit5.GetComponent<UITexture>().mainTexture =  Resources.Load("outfits/outfit75",typeof(Texture)) as Texture;
				
				starplayer1name = playermaster.GetComponent<starplayersdata>().team32star;
				starplayer1points = playermaster.GetComponent<starplayersdata>().teamstarvalue32;
				playerpos1 = playermaster.GetComponent<starplayersdata>().teamstarclass32;
				clubnames1 = worldmaster.GetComponent<worlddata>().team32name;
				clubico1 = worldmaster.GetComponent<worlddata>().team32flag;
				playerface1 = worldmaster.GetComponent<worlddata>().team32captain;
				
				starplayer2name = playermaster.GetComponent<starplayersdata>().team36star;
				starplayer2points = playermaster.GetComponent<starplayersdata>().teamstarvalue36;
				playerpos2 = playermaster.GetComponent<starplayersdata>().teamstarclass36;
				clubnames2 = worldmaster.GetComponent<worlddata>().team36name;
				clubico2 = worldmaster.GetComponent<worlddata>().team36flag;
				playerface2 = worldmaster.GetComponent<worlddata>().team36captain;
				
				starplayer3name = playermaster.GetComponent<starplayersdata>().team38star;
				starplayer3points = playermaster.GetComponent<starplayersdata>().teamstarvalue38;
				playerpos3 = playermaster.GetComponent<starplayersdata>().teamstarclass38;
				clubnames3 = worldmaster.GetComponent<worlddata>().team38name;
				clubico3 = worldmaster.GetComponent<worlddata>().team38flag;
				playerface3 = worldmaster.GetComponent<worlddata>().team38captain;
				
				starplayer4name = playermaster.GetComponent<starplayersdata>().team31star;
				starplayer4points = playermaster.GetComponent<starplayersdata>().teamstarvalue31;
				playerpos4 = playermaster.GetComponent<starplayersdata>().teamstarclass31;
				clubnames4 = worldmaster.GetComponent<worlddata>().team31name;
				clubico4 = worldmaster.GetComponent<worlddata>().team31flag;
				playerface4 = worldmaster.GetComponent<worlddata>().team31captain;
				
				starplayer5name = playermaster.GetComponent<starplayersdata>().team40star;
				starplayer5points = playermaster.GetComponent<starplayersdata>().teamstarvalue40;
				playerpos5 = playermaster.GetComponent<starplayersdata>().teamstarclass40;
				clubnames5 = worldmaster.GetComponent<worlddata>().team40name;
				clubico5 = worldmaster.GetComponent<worlddata>().team40flag;
				playerface5 = worldmaster.GetComponent<worlddata>().team40captain;
				
				starplayer6name = playermaster.GetComponent<starplayersdata>().team34star;
				starplayer6points = playermaster.GetComponent<starplayersdata>().teamstarvalue34;
				playerpos6 = playermaster.GetComponent<starplayersdata>().teamstarclass34;
				clubnames6 = worldmaster.GetComponent<worlddata>().team34name;
				clubico6 = worldmaster.GetComponent<worlddata>().team34flag;
				playerface6 = worldmaster.GetComponent<worlddata>().team34captain;
				
				starplayer7name = playermaster.GetComponent<starplayersdata>().team42star;
				starplayer7points = playermaster.GetComponent<starplayersdata>().teamstarvalue42;
				playerpos7 = playermaster.GetComponent<starplayersdata>().teamstarclass42;
				clubnames7 = worldmaster.GetComponent<worlddata>().team42name;
				clubico7 = worldmaster.GetComponent<worlddata>().team42flag;
				playerface7 = worldmaster.GetComponent<worlddata>().team42captain;

				starplayer8name = playermaster.GetComponent<starplayersdata>().team29star;
				starplayer8points = playermaster.GetComponent<starplayersdata>().teamstarvalue29;
				playerpos8 = playermaster.GetComponent<starplayersdata>().teamstarclass29;
				clubnames8 = worldmaster.GetComponent<worlddata>().team29name;
				clubico8 = worldmaster.GetComponent<worlddata>().team29flag;
				playerface8 = worldmaster.GetComponent<worlddata>().team29captain;

			}
		}

		/// <summary>
		/// Writes row N from the star whose rank is 8 minus N, so row 1 shows rank 7 and row 5
		/// shows rank 3. Each block tests all eight slots, and because fixaplayerrank leaves every
		/// rank distinct exactly one slot matches, so the order of the tests does not matter. With
		/// ranks 7, 6, 5, 3, 4, 2, 1, 0 for slots 1 to 8, the rows show slots 1, 2, 3, 5 and 4, and
		/// slots 6 to 8 are not shown.
		/// </summary>
		void loadplayernames () {
			// Concatenating with an empty string turns a null name into an empty label text.
			if(starplayer1rank == 7) {teamname1.text = ""+starplayer1name;}
			if(starplayer2rank == 7) {teamname1.text = ""+starplayer2name;}
			if(starplayer3rank == 7) {teamname1.text = ""+starplayer3name;}
			if(starplayer4rank == 7) {teamname1.text = ""+starplayer4name;}
			if(starplayer5rank == 7) {teamname1.text = ""+starplayer5name;}
			if(starplayer6rank == 7) {teamname1.text = ""+starplayer6name;}
			if(starplayer7rank == 7) {teamname1.text = ""+starplayer7name;}
			if(starplayer8rank == 7) {teamname1.text = ""+starplayer8name;}

			if(starplayer1rank == 6) {teamname2.text = ""+starplayer1name;}
			if(starplayer2rank == 6) {teamname2.text = ""+starplayer2name;}
			if(starplayer3rank == 6) {teamname2.text = ""+starplayer3name;}
			if(starplayer4rank == 6) {teamname2.text = ""+starplayer4name;}
			if(starplayer5rank == 6) {teamname2.text = ""+starplayer5name;}
			if(starplayer6rank == 6) {teamname2.text = ""+starplayer6name;}
			if(starplayer7rank == 6) {teamname2.text = ""+starplayer7name;}
			if(starplayer8rank == 6) {teamname2.text = ""+starplayer8name;}

			if(starplayer1rank == 5) {teamname3.text = ""+starplayer1name;}
			if(starplayer2rank == 5) {teamname3.text = ""+starplayer2name;}
			if(starplayer3rank == 5) {teamname3.text = ""+starplayer3name;}
			if(starplayer4rank == 5) {teamname3.text = ""+starplayer4name;}
			if(starplayer5rank == 5) {teamname3.text = ""+starplayer5name;}
			if(starplayer6rank == 5) {teamname3.text = ""+starplayer6name;}
			if(starplayer7rank == 5) {teamname3.text = ""+starplayer7name;}
			if(starplayer8rank == 5) {teamname3.text = ""+starplayer8name;}

			if(starplayer1rank == 4) {teamname4.text = ""+starplayer1name;}
			if(starplayer2rank == 4) {teamname4.text = ""+starplayer2name;}
			if(starplayer3rank == 4) {teamname4.text = ""+starplayer3name;}
			if(starplayer4rank == 4) {teamname4.text = ""+starplayer4name;}
			if(starplayer5rank == 4) {teamname4.text = ""+starplayer5name;}
			if(starplayer6rank == 4) {teamname4.text = ""+starplayer6name;}
			if(starplayer7rank == 4) {teamname4.text = ""+starplayer7name;}
			if(starplayer8rank == 4) {teamname4.text = ""+starplayer8name;}

			if(starplayer1rank == 3) {teamname5.text = ""+starplayer1name;}
			if(starplayer2rank == 3) {teamname5.text = ""+starplayer2name;}
			if(starplayer3rank == 3) {teamname5.text = ""+starplayer3name;}
			if(starplayer4rank == 3) {teamname5.text = ""+starplayer4name;}
			if(starplayer5rank == 3) {teamname5.text = ""+starplayer5name;}
			if(starplayer6rank == 3) {teamname5.text = ""+starplayer6name;}
			if(starplayer7rank == 3) {teamname5.text = ""+starplayer7name;}
			if(starplayer8rank == 3) {teamname5.text = ""+starplayer8name;}


			// Club names use the same mapping of ranks to rows as the star names above.
			if(starplayer1rank == 7) {clubname1.text = ""+clubnames1;}
			if(starplayer2rank == 7) {clubname1.text = ""+clubnames2;}
			if(starplayer3rank == 7) {clubname1.text = ""+clubnames3;}
			if(starplayer4rank == 7) {clubname1.text = ""+clubnames4;}
			if(starplayer5rank == 7) {clubname1.text = ""+clubnames5;}
			if(starplayer6rank == 7) {clubname1.text = ""+clubnames6;}
			if(starplayer7rank == 7) {clubname1.text = ""+clubnames7;}
			if(starplayer8rank == 7) {clubname1.text = ""+clubnames8;}

			if(starplayer1rank == 6) {clubname2.text = ""+clubnames1;}
			if(starplayer2rank == 6) {clubname2.text = ""+clubnames2;}
			if(starplayer3rank == 6) {clubname2.text = ""+clubnames3;}
			if(starplayer4rank == 6) {clubname2.text = ""+clubnames4;}
			if(starplayer5rank == 6) {clubname2.text = ""+clubnames5;}
			if(starplayer6rank == 6) {clubname2.text = ""+clubnames6;}
			if(starplayer7rank == 6) {clubname2.text = ""+clubnames7;}
			if(starplayer8rank == 6) {clubname2.text = ""+clubnames8;}

			if(starplayer1rank == 5) {clubname3.text = ""+clubnames1;}
			if(starplayer2rank == 5) {clubname3.text = ""+clubnames2;}
			if(starplayer3rank == 5) {clubname3.text = ""+clubnames3;}
			if(starplayer4rank == 5) {clubname3.text = ""+clubnames4;}
			if(starplayer5rank == 5) {clubname3.text = ""+clubnames5;}
			if(starplayer6rank == 5) {clubname3.text = ""+clubnames6;}
			if(starplayer7rank == 5) {clubname3.text = ""+clubnames7;}
			if(starplayer8rank == 5) {clubname3.text = ""+clubnames8;}

			if(starplayer1rank == 4) {clubname4.text = ""+clubnames1;}
			if(starplayer2rank == 4) {clubname4.text = ""+clubnames2;}
			if(starplayer3rank == 4) {clubname4.text = ""+clubnames3;}
			if(starplayer4rank == 4) {clubname4.text = ""+clubnames4;}
			if(starplayer5rank == 4) {clubname4.text = ""+clubnames5;}
			if(starplayer6rank == 4) {clubname4.text = ""+clubnames6;}
			if(starplayer7rank == 4) {clubname4.text = ""+clubnames7;}
			if(starplayer8rank == 4) {clubname4.text = ""+clubnames8;}

			if(starplayer1rank == 3) {clubname5.text = ""+clubnames1;}
			if(starplayer2rank == 3) {clubname5.text = ""+clubnames2;}
			if(starplayer3rank == 3) {clubname5.text = ""+clubnames3;}
			if(starplayer4rank == 3) {clubname5.text = ""+clubnames4;}
			if(starplayer5rank == 3) {clubname5.text = ""+clubnames5;}
			if(starplayer6rank == 3) {clubname5.text = ""+clubnames6;}
			if(starplayer7rank == 3) {clubname5.text = ""+clubnames7;}
			if(starplayer8rank == 3) {clubname5.text = ""+clubnames8;}

			// Face values go into the public startoon fields rather than into a widget; the bodies
			// are reactivated only after these are set.
			if(starplayer1rank == 7) {startoon1 = playerface1;}
			if(starplayer2rank == 7) {startoon1 = playerface2;}
			if(starplayer3rank == 7) {startoon1 = playerface3;}
			if(starplayer4rank == 7) {startoon1 = playerface4;}
			if(starplayer5rank == 7) {startoon1 = playerface5;}
			if(starplayer6rank == 7) {startoon1 = playerface6;}
			if(starplayer7rank == 7) {startoon1 = playerface7;}
			if(starplayer8rank == 7) {startoon1 = playerface8;}

			if(starplayer1rank == 6) {startoon2 = playerface1;}
			if(starplayer2rank == 6) {startoon2 = playerface2;}
			if(starplayer3rank == 6) {startoon2 = playerface3;}
			if(starplayer4rank == 6) {startoon2 = playerface4;}
			if(starplayer5rank == 6) {startoon2 = playerface5;}
			if(starplayer6rank == 6) {startoon2 = playerface6;}
			if(starplayer7rank == 6) {startoon2 = playerface7;}
			if(starplayer8rank == 6) {startoon2 = playerface8;}

			if(starplayer1rank == 5) {startoon3 = playerface1;}
			if(starplayer2rank == 5) {startoon3 = playerface2;}
			if(starplayer3rank == 5) {startoon3 = playerface3;}
			if(starplayer4rank == 5) {startoon3 = playerface4;}
			if(starplayer5rank == 5) {startoon3 = playerface5;}
			if(starplayer6rank == 5) {startoon3 = playerface6;}
			if(starplayer7rank == 5) {startoon3 = playerface7;}
			if(starplayer8rank == 5) {startoon3 = playerface8;}

			if(starplayer1rank == 4) {startoon4 = playerface1;}
			if(starplayer2rank == 4) {startoon4 = playerface2;}
			if(starplayer3rank == 4) {startoon4 = playerface3;}
			if(starplayer4rank == 4) {startoon4 = playerface4;}
			if(starplayer5rank == 4) {startoon4 = playerface5;}
			if(starplayer6rank == 4) {startoon4 = playerface6;}
			if(starplayer7rank == 4) {startoon4 = playerface7;}
			if(starplayer8rank == 4) {startoon4 = playerface8;}

			if(starplayer1rank == 3) {startoon5 = playerface1;}
			if(starplayer2rank == 3) {startoon5 = playerface2;}
			if(starplayer3rank == 3) {startoon5 = playerface3;}
			if(starplayer4rank == 3) {startoon5 = playerface4;}
			if(starplayer5rank == 3) {startoon5 = playerface5;}
			if(starplayer6rank == 3) {startoon5 = playerface6;}
			if(starplayer7rank == 3) {startoon5 = playerface7;}
			if(starplayer8rank == 3) {startoon5 = playerface8;}

			// The class icon path is classicons/classicon followed by the playerpos value. A
			// missing resource gives null, which leaves the icon without a texture.
			if(starplayer1rank == 7) {playerclass1.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos1,typeof(Texture)) as Texture;}
			if(starplayer2rank == 7) {playerclass1.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos2,typeof(Texture)) as Texture;}
			if(starplayer3rank == 7) {playerclass1.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos3,typeof(Texture)) as Texture;}
			if(starplayer4rank == 7) {playerclass1.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos4,typeof(Texture)) as Texture;}
			if(starplayer5rank == 7) {playerclass1.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos5,typeof(Texture)) as Texture;}
			if(starplayer6rank == 7) {playerclass1.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos6,typeof(Texture)) as Texture;}
			if(starplayer7rank == 7) {playerclass1.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos7,typeof(Texture)) as Texture;}
			if(starplayer8rank == 7) {playerclass1.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos8,typeof(Texture)) as Texture;}

			if(starplayer1rank == 6) {playerclass2.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos1,typeof(Texture)) as Texture;}
			if(starplayer2rank == 6) {playerclass2.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos2,typeof(Texture)) as Texture;}
			if(starplayer3rank == 6) {playerclass2.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos3,typeof(Texture)) as Texture;}
			if(starplayer4rank == 6) {playerclass2.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos4,typeof(Texture)) as Texture;}
			if(starplayer5rank == 6) {playerclass2.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos5,typeof(Texture)) as Texture;}
			if(starplayer6rank == 6) {playerclass2.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos6,typeof(Texture)) as Texture;}
			if(starplayer7rank == 6) {playerclass2.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos7,typeof(Texture)) as Texture;}
			if(starplayer8rank == 6) {playerclass2.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos8,typeof(Texture)) as Texture;}

			if(starplayer1rank == 5) {playerclass3.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos1,typeof(Texture)) as Texture;}
			if(starplayer2rank == 5) {playerclass3.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos2,typeof(Texture)) as Texture;}
			if(starplayer3rank == 5) {playerclass3.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos3,typeof(Texture)) as Texture;}
			if(starplayer4rank == 5) {playerclass3.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos4,typeof(Texture)) as Texture;}
			if(starplayer5rank == 5) {playerclass3.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos5,typeof(Texture)) as Texture;}
			if(starplayer6rank == 5) {playerclass3.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos6,typeof(Texture)) as Texture;}
			if(starplayer7rank == 5) {playerclass3.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos7,typeof(Texture)) as Texture;}
			if(starplayer8rank == 5) {playerclass3.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos8,typeof(Texture)) as Texture;}

			if(starplayer1rank == 4) {playerclass4.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos1,typeof(Texture)) as Texture;}
			if(starplayer2rank == 4) {playerclass4.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos2,typeof(Texture)) as Texture;}
			if(starplayer3rank == 4) {playerclass4.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos3,typeof(Texture)) as Texture;}
			if(starplayer4rank == 4) {playerclass4.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos4,typeof(Texture)) as Texture;}
			if(starplayer5rank == 4) {playerclass4.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos5,typeof(Texture)) as Texture;}
			if(starplayer6rank == 4) {playerclass4.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos6,typeof(Texture)) as Texture;}
			if(starplayer7rank == 4) {playerclass4.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos7,typeof(Texture)) as Texture;}
			if(starplayer8rank == 4) {playerclass4.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos8,typeof(Texture)) as Texture;}

			if(starplayer1rank == 3) {playerclass5.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos1,typeof(Texture)) as Texture;}
			if(starplayer2rank == 3) {playerclass5.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos2,typeof(Texture)) as Texture;}
			if(starplayer3rank == 3) {playerclass5.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos3,typeof(Texture)) as Texture;}
			if(starplayer4rank == 3) {playerclass5.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos4,typeof(Texture)) as Texture;}
			if(starplayer5rank == 3) {playerclass5.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos5,typeof(Texture)) as Texture;}
			if(starplayer6rank == 3) {playerclass5.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos6,typeof(Texture)) as Texture;}
			if(starplayer7rank == 3) {playerclass5.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos7,typeof(Texture)) as Texture;}
			if(starplayer8rank == 3) {playerclass5.GetComponent<UITexture>().mainTexture =  Resources.Load("classicons/classicon"+playerpos8,typeof(Texture)) as Texture;}

			// The flag path is flags/flag followed by the clubico value. A replaced own player
			// shows clubdata.clubflag here.
			if(starplayer1rank == 7) {playerclub1.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico1,typeof(Texture)) as Texture;}
			if(starplayer2rank == 7) {playerclub1.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico2,typeof(Texture)) as Texture;}
			if(starplayer3rank == 7) {playerclub1.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico3,typeof(Texture)) as Texture;}
			if(starplayer4rank == 7) {playerclub1.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico4,typeof(Texture)) as Texture;}
			if(starplayer5rank == 7) {playerclub1.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico5,typeof(Texture)) as Texture;}
			if(starplayer6rank == 7) {playerclub1.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico6,typeof(Texture)) as Texture;}
			if(starplayer7rank == 7) {playerclub1.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico7,typeof(Texture)) as Texture;}
			if(starplayer8rank == 7) {playerclub1.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico8,typeof(Texture)) as Texture;}

			if(starplayer1rank == 6) {playerclub2.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico1,typeof(Texture)) as Texture;}
			if(starplayer2rank == 6) {playerclub2.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico2,typeof(Texture)) as Texture;}
			if(starplayer3rank == 6) {playerclub2.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico3,typeof(Texture)) as Texture;}
			if(starplayer4rank == 6) {playerclub2.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico4,typeof(Texture)) as Texture;}
			if(starplayer5rank == 6) {playerclub2.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico5,typeof(Texture)) as Texture;}
			if(starplayer6rank == 6) {playerclub2.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico6,typeof(Texture)) as Texture;}
			if(starplayer7rank == 6) {playerclub2.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico7,typeof(Texture)) as Texture;}
			if(starplayer8rank == 6) {playerclub2.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico8,typeof(Texture)) as Texture;}

			if(starplayer1rank == 5) {playerclub3.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico1,typeof(Texture)) as Texture;}
			if(starplayer2rank == 5) {playerclub3.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico2,typeof(Texture)) as Texture;}
			if(starplayer3rank == 5) {playerclub3.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico3,typeof(Texture)) as Texture;}
			if(starplayer4rank == 5) {playerclub3.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico4,typeof(Texture)) as Texture;}
			if(starplayer5rank == 5) {playerclub3.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico5,typeof(Texture)) as Texture;}
			if(starplayer6rank == 5) {playerclub3.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico6,typeof(Texture)) as Texture;}
			if(starplayer7rank == 5) {playerclub3.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico7,typeof(Texture)) as Texture;}
			if(starplayer8rank == 5) {playerclub3.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico8,typeof(Texture)) as Texture;}

			if(starplayer1rank == 4) {playerclub4.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico1,typeof(Texture)) as Texture;}
			if(starplayer2rank == 4) {playerclub4.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico2,typeof(Texture)) as Texture;}
			if(starplayer3rank == 4) {playerclub4.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico3,typeof(Texture)) as Texture;}
			if(starplayer4rank == 4) {playerclub4.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico4,typeof(Texture)) as Texture;}
			if(starplayer5rank == 4) {playerclub4.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico5,typeof(Texture)) as Texture;}
			if(starplayer6rank == 4) {playerclub4.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico6,typeof(Texture)) as Texture;}
			if(starplayer7rank == 4) {playerclub4.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico7,typeof(Texture)) as Texture;}
			if(starplayer8rank == 4) {playerclub4.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico8,typeof(Texture)) as Texture;}

			if(starplayer1rank == 3) {playerclub5.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico1,typeof(Texture)) as Texture;}
			if(starplayer2rank == 3) {playerclub5.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico2,typeof(Texture)) as Texture;}
			if(starplayer3rank == 3) {playerclub5.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico3,typeof(Texture)) as Texture;}
			if(starplayer4rank == 3) {playerclub5.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico4,typeof(Texture)) as Texture;}
			if(starplayer5rank == 3) {playerclub5.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico5,typeof(Texture)) as Texture;}
			if(starplayer6rank == 3) {playerclub5.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico6,typeof(Texture)) as Texture;}
			if(starplayer7rank == 3) {playerclub5.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico7,typeof(Texture)) as Texture;}
			if(starplayer8rank == 3) {playerclub5.GetComponent<UITexture>().mainTexture =  Resources.Load("flags/flag"+clubico8,typeof(Texture)) as Texture;}
		}

		/// <summary>
		/// Reads the pricing inputs of own slot sellplayer from clubdata into shared fields for
		/// askplayervalue. If sellplayer is outside 1 to 5, no branch runs and every input except
		/// nationalvalue keeps the previous player's data.
		/// </summary>
		void getmyplayervalues () {
			nationalvalue = 0;
			if(sellplayer == 1) {
				// Each branch reads only the numbered clubdata fields for its own slot. Slots 2 to
				// 5 below repeat this pattern with their own numbers.
				specialskill = clubdata.playerspecial1;
				starsalary = clubdata.playercost1;
				playerfame = clubdata.playerfame1;
				// playerscored comes from the static worlddata.myexpansionN field, not from the
				// component on worldmaster.
				playerscored = worlddata.myexpansion1;
				// The four stats are summed and averaged. For example, 10 + 12 + 11 + 12 = 45, and
				// 45 / 4 = 11.25, which rounds to 11; that skill places the player in the 11 to 15
				// tier.
				toon1power = clubdata.playerbody1 + clubdata.playersta1 + clubdata.playerspeed1 + clubdata.playerkick1;
				toon1skill = Mathf.RoundToInt(toon1power/4);
				staravgskill = toon1skill;
				// The jersey count is added to the final price unchanged, with no tier factor.
				jerseysold = clubdata.playerjersey1;
				// Each national count is worth 300000. A count of 0 or less leaves nationalvalue
				// at the 0 set above.
				if(clubdata.playernational1 > 0) {nationalvalue = clubdata.playernational1 * 300000;}
			}
			
			if(sellplayer == 2) {
				specialskill = clubdata.playerspecial2;
				starsalary = clubdata.playercost2;
				playerfame = clubdata.playerfame2;
				playerscored = worlddata.myexpansion2;
				toon2power = clubdata.playerbody2 + clubdata.playersta2 + clubdata.playerspeed2 + clubdata.playerkick2;
				toon2skill = Mathf.RoundToInt(toon2power/4);
				staravgskill = toon2skill;
				jerseysold = clubdata.playerjersey2;
				if(clubdata.playernational2 > 0) {nationalvalue = clubdata.playernational2 * 300000;}
			}
			
			if(sellplayer == 3) {
				specialskill = clubdata.playerspecial3;
				starsalary = clubdata.playercost3;
				playerfame = clubdata.playerfame3;
				playerscored = worlddata.myexpansion3;
				toon3power = clubdata.playerbody3 + clubdata.playersta3 + clubdata.playerspeed3 + clubdata.playerkick3;
				toon3skill = Mathf.RoundToInt(toon3power/4);
				staravgskill = toon3skill;
				jerseysold = clubdata.playerjersey3;
				if(clubdata.playernational3 > 0) {nationalvalue = clubdata.playernational3 * 300000;}
			}
			
			if(sellplayer == 4) {
				specialskill = clubdata.playerspecial4;
				starsalary = clubdata.playercost4;
				playerfame = clubdata.playerfame4;
				playerscored = worlddata.myexpansion4;
				toon4power = clubdata.playerbody4 + clubdata.playersta4 + clubdata.playerspeed4 + clubdata.playerkick4;
				toon4skill = Mathf.RoundToInt(toon4power/4);
				staravgskill = toon4skill;
				jerseysold = clubdata.playerjersey4;
				if(clubdata.playernational4 > 0) {nationalvalue = clubdata.playernational4 * 300000;}
			}
			
			if(sellplayer == 5) {
				specialskill = clubdata.playerspecial5;
				starsalary = clubdata.playercost5;
				playerfame = clubdata.playerfame5;
				playerscored = worlddata.myexpansion5;
				toon5power = clubdata.playerbody5 + clubdata.playersta5 + clubdata.playerspeed5 + clubdata.playerkick5;
				toon5skill = Mathf.RoundToInt(toon5power/4);
				staravgskill = toon5skill;
				jerseysold = clubdata.playerjersey5;
				if(clubdata.playernational5 > 0) {nationalvalue = clubdata.playernational5 * 300000;}
			}
		}

		/// <summary>
		/// Prices the player that getmyplayervalues prepared. Each later if replaces all three
		/// parts, so the last test that passes wins. The tiers that result are: skill 10 or less,
		/// 11 to 15, 16 to 17, 18 to 19, and 20 and up. The price is the sum of the three parts
		/// plus jerseysold and nationalvalue, all in int arithmetic.
		/// </summary>
		void askplayervalue () {
			// Base tier example: skill 8, salary 1000, fame 20, 50 days and special 2 give 3200,
			// 1200 and 552, which is 4952 before jerseys and the national bonus.
			setvalue1 = staravgskill * 400;
			setvalue2 = starsalary + playerfame*10;
			setvalue3 = clubdata.days + specialskill + 500;
			
			// From skill 11 to 15 the skill part is a flat 5000, each special skill point is worth
			// 1000, and setvalue3 no longer adds specialskill.
			if(staravgskill > 10) {
				setvalue1 = 5000;
				setvalue2 = starsalary + playerfame*7 + specialskill*1000;
				setvalue3 = clubdata.days + 5000;
			}
			
			// From skill 16 up, the club's fan count enters setvalue3 and each special skill point
			// is worth 4000.
			if(staravgskill > 15) {
				setvalue1 = 200000;
				setvalue2 = starsalary + playerfame*10 + specialskill*4000;
				setvalue3 = clubdata.fans + clubdata.days + 20000;
			}
			
			if(staravgskill > 17) {
				setvalue1 = 300000;
				setvalue2 = starsalary + playerfame*200 + specialskill*10000;
				setvalue3 = clubdata.fans + clubdata.days + playerscored*5000;
			}
			
			// Skill 18 and 19 end on these values: a flat 1000000, fame at 300 each, special skill
			// at 10000 each and playerscored at 10000 each.
			if(staravgskill >= 18) {
				setvalue1 = 1000000;
				setvalue2 = starsalary + playerfame*300 + specialskill*10000;
				setvalue3 = clubdata.fans + clubdata.days + playerscored*10000;
			}
			
			// From skill 20 up only the flat part rises, to 3000000; the other two parts are
			// computed the same way as in the tier just before.
			if(staravgskill > 19) {
				setvalue1 = 3000000;
				setvalue2 = starsalary + playerfame*300 + specialskill*10000;
				setvalue3 = clubdata.fans + clubdata.days + playerscored*10000;
			}
			
			// Continuing the base example with 300 jerseys and no national bonus: 3200 + 1200 +
			// 552 + 300 + 0 = 5252.
			playerprice = setvalue1 + setvalue2 + setvalue3 + jerseysold + nationalvalue;
		}

		/// <summary>
		/// Prices the club's five own slots, picks the five weakest stars, ranks those ten entries
		/// together, and copies the own players that reach the pool's top five into star slots. It
		/// needs the star ranks from fixaplayerrank, and it leaves some star points changed, which
		/// is why OnEnable ranks again afterwards.
		/// </summary>
		void checkmyplayers () {
			// The prices are zeroed first so that an empty own slot enters the pool with 0 points
			// instead of a price from an earlier enable.
			playervalue1 = 0;
			playervalue2 = 0;
			playervalue3 = 0;
			playervalue4 = 0;
			playervalue5 = 0;
			
			// A slot is priced only when clubdata.playertoon1 is above 0. sellplayer must be set
			// before getmyplayervalues runs, and getmyplayervalues must run before askplayervalue,
			// which reads the fields it filled.
			if(clubdata.playertoon1 > 0) {
				sellplayer = 1;
				getmyplayervalues();
				askplayervalue();
				playervalue1 = playerprice;
			}
			
			if(clubdata.playertoon2 > 0) {
				sellplayer = 2;
				getmyplayervalues();
				askplayervalue();
				playervalue2 = playerprice;
			}
			
			if(clubdata.playertoon3 > 0) {
				sellplayer = 3;
				getmyplayervalues();
				askplayervalue();
				playervalue3 = playerprice;
			}
			
			if(clubdata.playertoon4 > 0) {
				sellplayer = 4;
				getmyplayervalues();
				askplayervalue();
				playervalue4 = playerprice;
			}
			
			if(clubdata.playertoon5 > 0) {
				sellplayer = 5;
				getmyplayervalues();
				askplayervalue();
				playervalue5 = playerprice;
			}
			
			// Stars ranked 0 to 4 are the five weakest. Because fixaplayerrank gives each rank
			// from 0 to 7 to exactly one slot, each of these five blocks sets its value and slot
			// index exactly once.
			if(starplayer1rank == 0) {enemyvalue8 = starplayer1points; replaceplayer1 = 1;}
			if(starplayer2rank == 0) {enemyvalue8 = starplayer2points; replaceplayer1 = 2;}
			if(starplayer3rank == 0) {enemyvalue8 = starplayer3points; replaceplayer1 = 3;}
			if(starplayer4rank == 0) {enemyvalue8 = starplayer4points; replaceplayer1 = 4;}
			if(starplayer5rank == 0) {enemyvalue8 = starplayer5points; replaceplayer1 = 5;}
			if(starplayer6rank == 0) {enemyvalue8 = starplayer6points; replaceplayer1 = 6;}
			if(starplayer7rank == 0) {enemyvalue8 = starplayer7points; replaceplayer1 = 7;}
			if(starplayer8rank == 0) {enemyvalue8 = starplayer8points; replaceplayer1 = 8;}
			
			// Rank 1 fills enemyvalue7 and replaceplayer2; the same pattern continues up to rank
			// 4, which fills enemyvalue4 and replaceplayer5.
			if(starplayer1rank == 1) {enemyvalue7 = starplayer1points; replaceplayer2 = 1;}
			if(starplayer2rank == 1) {enemyvalue7 = starplayer2points; replaceplayer2 = 2;}
			if(starplayer3rank == 1) {enemyvalue7 = starplayer3points; replaceplayer2 = 3;}
			if(starplayer4rank == 1) {enemyvalue7 = starplayer4points; replaceplayer2 = 4;}
			if(starplayer5rank == 1) {enemyvalue7 = starplayer5points; replaceplayer2 = 5;}
			if(starplayer6rank == 1) {enemyvalue7 = starplayer6points; replaceplayer2 = 6;}
			if(starplayer7rank == 1) {enemyvalue7 = starplayer7points; replaceplayer2 = 7;}
			if(starplayer8rank == 1) {enemyvalue7 = starplayer8points; replaceplayer2 = 8;}
			
			if(starplayer1rank == 2) {enemyvalue6 = starplayer1points; replaceplayer3 = 1;}
			if(starplayer2rank == 2) {enemyvalue6 = starplayer2points; replaceplayer3 = 2;}
			if(starplayer3rank == 2) {enemyvalue6 = starplayer3points; replaceplayer3 = 3;}
			if(starplayer4rank == 2) {enemyvalue6 = starplayer4points; replaceplayer3 = 4;}
			if(starplayer5rank == 2) {enemyvalue6 = starplayer5points; replaceplayer3 = 5;}
			if(starplayer6rank == 2) {enemyvalue6 = starplayer6points; replaceplayer3 = 6;}
			if(starplayer7rank == 2) {enemyvalue6 = starplayer7points; replaceplayer3 = 7;}
			if(starplayer8rank == 2) {enemyvalue6 = starplayer8points; replaceplayer3 = 8;}
			
			if(starplayer1rank == 3) {enemyvalue5 = starplayer1points; replaceplayer4 = 1;}
			if(starplayer2rank == 3) {enemyvalue5 = starplayer2points; replaceplayer4 = 2;}
			if(starplayer3rank == 3) {enemyvalue5 = starplayer3points; replaceplayer4 = 3;}
			if(starplayer4rank == 3) {enemyvalue5 = starplayer4points; replaceplayer4 = 4;}
			if(starplayer5rank == 3) {enemyvalue5 = starplayer5points; replaceplayer4 = 5;}
			if(starplayer6rank == 3) {enemyvalue5 = starplayer6points; replaceplayer4 = 6;}
			if(starplayer7rank == 3) {enemyvalue5 = starplayer7points; replaceplayer4 = 7;}
			if(starplayer8rank == 3) {enemyvalue5 = starplayer8points; replaceplayer4 = 8;}
			
			if(starplayer1rank == 4) {enemyvalue4 = starplayer1points; replaceplayer5 = 1;}
			if(starplayer2rank == 4) {enemyvalue4 = starplayer2points; replaceplayer5 = 2;}
			if(starplayer3rank == 4) {enemyvalue4 = starplayer3points; replaceplayer5 = 3;}
			if(starplayer4rank == 4) {enemyvalue4 = starplayer4points; replaceplayer5 = 4;}
			if(starplayer5rank == 4) {enemyvalue4 = starplayer5points; replaceplayer5 = 5;}
			if(starplayer6rank == 4) {enemyvalue4 = starplayer6points; replaceplayer5 = 6;}
			if(starplayer7rank == 4) {enemyvalue4 = starplayer7points; replaceplayer5 = 7;}
			if(starplayer8rank == 4) {enemyvalue4 = starplayer8points; replaceplayer5 = 8;}

			// Ranks the five own prices against the points of these five stars.
			checkotherrank();
			
			// The places are cleared on each run so that an own slot placed on an earlier enable
			// cannot stay placed.
			place1 = 0;
			place2 = 0;
			place3 = 0;
			place4 = 0;
			place5 = 0;
			
			// Pool ranks 9 down to 5 make up the top five of ten, and only own entries 1 to 5 are
			// tested, so placeK receives the own slot that holds rank 10 minus K. Example: own
			// prices 900, 0, 0, 0, 0 against star points 800, 600, 500, 400, 300 give entry 1 rank
			// 9 and entries 6 to 9 ranks 8 to 5. Only place1 is set, to 1, and the star with 300
			// points drops out.
			if(otherplayer1rank == 9) {place1 = 1;}
			if(otherplayer2rank == 9) {place1 = 2;}
			if(otherplayer3rank == 9) {place1 = 3;}
			if(otherplayer4rank == 9) {place1 = 4;}
			if(otherplayer5rank == 9) {place1 = 5;}
			
			if(otherplayer1rank == 8) {place2 = 1;}
			if(otherplayer2rank == 8) {place2 = 2;}
			if(otherplayer3rank == 8) {place2 = 3;}
			if(otherplayer4rank == 8) {place2 = 4;}
			if(otherplayer5rank == 8) {place2 = 5;}
			
			if(otherplayer1rank == 7) {place3 = 1;}
			if(otherplayer2rank == 7) {place3 = 2;}
			if(otherplayer3rank == 7) {place3 = 3;}
			if(otherplayer4rank == 7) {place3 = 4;}
			if(otherplayer5rank == 7) {place3 = 5;}
			
			if(otherplayer1rank == 6) {place4 = 1;}
			if(otherplayer2rank == 6) {place4 = 2;}
			if(otherplayer3rank == 6) {place4 = 3;}
			if(otherplayer4rank == 6) {place4 = 4;}
			if(otherplayer5rank == 6) {place4 = 5;}
			
			if(otherplayer1rank == 5) {place5 = 1;}
			if(otherplayer2rank == 5) {place5 = 2;}
			if(otherplayer3rank == 5) {place5 = 3;}
			if(otherplayer4rank == 5) {place5 = 4;}
			if(otherplayer5rank == 5) {place5 = 5;}

			// Own players found in the top five are moved to the first places, so they take the
			// slots of the weakest stars.
			for (int i = 0; i < 4; i++) {
				// Each pass moves every nonzero place one step toward place1 while keeping their
				// order, and four passes are enough even when only place5 is set. For example, 0,
				// 3, 0, 1, 0 becomes 3, 1, 0, 0, 0.
				if(place1 == 0) {place1 = place2; place2 = 0;}
				if(place2 == 0) {place2 = place3; place3 = 0;}
				if(place3 == 0) {place3 = place4; place4 = 0;}
				if(place4 == 0) {place4 = place5; place5 = 0;}
			}

			// If M own players reached the top five, they replace exactly the M weakest stars.
			// Which own player lands in which of those slots does not affect the rows, because
			// OnEnable ranks the eight slots again afterwards.
			getcorrectlist();
		}

		/// <summary>
		/// Runs the replacement for own slots 1 to 5 in turn. Each getlistN walks all five pairs of
		/// place and replace, and replaceplayersN acts only on a pair whose place is N, so each own
		/// slot changes at most one star slot.
		/// </summary>
		void getcorrectlist () {
			getlist1();
			getlist2();
			getlist3();
			getlist4();
			getlist5();	
		}

		/// <summary>
		/// Pairs place K with replaceplayer K: the K-th best own player in the top five goes into the
		/// K-th lowest star slot.
		/// </summary>
		void getlist1 () {
			// Pair 1 matches the best own player in the top five with the weakest star slot.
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
		/// Same five pairs as getlist1, handed to replaceplayers2 so that only own slot 2 can be
		/// copied.
		/// </summary>
		void getlist2 () {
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
		/// Same five pairs, handed to replaceplayers3 for own slot 3.
		/// </summary>
		void getlist3 () {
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
		/// Same five pairs, handed to replaceplayers4 for own slot 4.
		/// </summary>
		void getlist4 () {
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
		/// Same five pairs, handed to replaceplayers5 for own slot 5.
		/// </summary>
		void getlist5 () {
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
		/// When the current place is own slot 1, this overwrites star slot curreplace with own
		/// player 1. The face comes from playertoon1, the name from playername1, the points from
		/// the price, the class from playerpos1, and the club's own name and flag replace the
		/// team's. A curreplace outside 1 to 8 changes nothing.
		/// </summary>
		void replaceplayers1 () {
			if(curplace == 1) {
				if(curreplace == 1) {
					playerface1 = clubdata.playertoon1;
					starplayer1name = clubdata.playername1;
					// The price becomes the slot's points, so the second fixaplayerrank compares
					// it directly with the teamstarvalue points of the remaining stars.
					starplayer1points = playervalue1;
					playerpos1 = clubdata.playerpos1; 
					clubnames1 = clubdata.clubname; 
					clubico1 = clubdata.clubflag;
				}
				
				if(curreplace == 2) {
					playerface2 = clubdata.playertoon1;
					starplayer2name = clubdata.playername1;
					starplayer2points = playervalue1;
					playerpos2 = clubdata.playerpos1; 
					clubnames2 = clubdata.clubname; 
					clubico2 = clubdata.clubflag;
				}
				
				if(curreplace == 3) {
					playerface3 = clubdata.playertoon1;
					starplayer3name = clubdata.playername1;
					starplayer3points = playervalue1;
					playerpos3 = clubdata.playerpos1; 
					clubnames3 = clubdata.clubname; 
					clubico3 = clubdata.clubflag;
				}
				
				if(curreplace == 4) {
					playerface4 = clubdata.playertoon1;
					starplayer4name = clubdata.playername1;
					starplayer4points = playervalue1;
					playerpos4 = clubdata.playerpos1; 
					clubnames4 = clubdata.clubname; 
					clubico4 = clubdata.clubflag;
				}
				
				if(curreplace == 5) {
					playerface5 = clubdata.playertoon1;
					starplayer5name = clubdata.playername1;
					starplayer5points = playervalue1;
					playerpos5 = clubdata.playerpos1; 
					clubnames5 = clubdata.clubname; 
					clubico5 = clubdata.clubflag;
				}
				
				if(curreplace == 6) {
					playerface6 = clubdata.playertoon1;
					starplayer6name = clubdata.playername1;
					starplayer6points = playervalue1;
					playerpos6 = clubdata.playerpos1; 
					clubnames6 = clubdata.clubname; 
					clubico6 = clubdata.clubflag;
				}
				
				if(curreplace == 7) {
					playerface7 = clubdata.playertoon1;
					starplayer7name = clubdata.playername1;
					starplayer7points = playervalue1;
					playerpos7 = clubdata.playerpos1; 
					clubnames7 = clubdata.clubname; 
					clubico7 = clubdata.clubflag;
				}
				
				if(curreplace == 8) {
					playerface8 = clubdata.playertoon1;
					starplayer8name = clubdata.playername1;
					starplayer8points = playervalue1;
					playerpos8 = clubdata.playerpos1; 
					clubnames8 = clubdata.clubname; 
					clubico8 = clubdata.clubflag;
				}
			}
		}

		/// <summary>
		/// Same overwrite for own slot 2, using playertoon2, playername2, playervalue2 and
		/// playerpos2; it acts only when curplace is 2.
		/// </summary>
		void replaceplayers2 () {
			if(curplace == 2) {
				if(curreplace == 1) {
					playerface1 = clubdata.playertoon2;
					starplayer1name = clubdata.playername2;
					starplayer1points = playervalue2;
					playerpos1 = clubdata.playerpos2; 
					clubnames1 = clubdata.clubname; 
					clubico1 = clubdata.clubflag;
				}
				
				if(curreplace == 2) {
					playerface2 = clubdata.playertoon2;
					starplayer2name = clubdata.playername2;
					starplayer2points = playervalue2;
					playerpos2 = clubdata.playerpos2; 
					clubnames2 = clubdata.clubname; 
					clubico2 = clubdata.clubflag;
				}
				
				if(curreplace == 3) {
					playerface3 = clubdata.playertoon2;
					clubico3 = clubdata.clubflag;
					starplayer3name = clubdata.playername2;
					starplayer3points = playervalue2;
					playerpos3 = clubdata.playerpos2; 
					clubnames3 = clubdata.clubname; 
				}
				
				if(curreplace == 4) {
					playerface4 = clubdata.playertoon2;
					clubico4 = clubdata.clubflag;
					starplayer4name = clubdata.playername2;
					starplayer4points = playervalue2;
					playerpos4 = clubdata.playerpos2; 
					clubnames4 = clubdata.clubname; 
				}
				
				if(curreplace == 5) {
					playerface5 = clubdata.playertoon2;
					clubico5 = clubdata.clubflag;
					starplayer5name = clubdata.playername2;
					starplayer5points = playervalue2;
					playerpos5 = clubdata.playerpos2; 
					clubnames5 = clubdata.clubname; 
				}
				
				if(curreplace == 6) {
					playerface6 = clubdata.playertoon2;
					clubico6 = clubdata.clubflag;
					starplayer6name = clubdata.playername2;
					starplayer6points = playervalue2;
					playerpos6 = clubdata.playerpos2; 
					clubnames6 = clubdata.clubname; 
				}
				
				if(curreplace == 7) {
					playerface7 = clubdata.playertoon2;
					clubico7 = clubdata.clubflag;
					starplayer7name = clubdata.playername2;
					starplayer7points = playervalue2;
					playerpos7 = clubdata.playerpos2; 
					clubnames7 = clubdata.clubname; 
				}
				
				if(curreplace == 8) {
					playerface8 = clubdata.playertoon2;
					clubico8 = clubdata.clubflag;
					starplayer8name = clubdata.playername2;
					starplayer8points = playervalue2;
					playerpos8 = clubdata.playerpos2; 
					clubnames8 = clubdata.clubname; 
				}
			}
		}

		/// <summary>
		/// Same overwrite for own slot 3, using the numbered clubdata fields for slot 3 and
		/// playervalue3.
		/// </summary>
		void replaceplayers3 () {
			if(curplace == 3) {
				if(curreplace == 1) {
					playerface1 = clubdata.playertoon3;
					clubico1 = clubdata.clubflag;
					starplayer1name = clubdata.playername3;
					starplayer1points = playervalue3;
					playerpos1 = clubdata.playerpos3; 
					clubnames1 = clubdata.clubname; 
				}
				
				if(curreplace == 2) {
					playerface2 = clubdata.playertoon3;
					clubico2 = clubdata.clubflag;
					starplayer2name = clubdata.playername3;
					starplayer2points = playervalue3;
					playerpos2 = clubdata.playerpos3; 
					clubnames2 = clubdata.clubname; 
				}
				
				if(curreplace == 3) {
					playerface3 = clubdata.playertoon3;
					clubico3 = clubdata.clubflag;
					starplayer3name = clubdata.playername3;
					starplayer3points = playervalue3;
					playerpos3 = clubdata.playerpos3; 
					clubnames3 = clubdata.clubname; 
				}
				
				if(curreplace == 4) {
					playerface4 = clubdata.playertoon3;
					clubico4 = clubdata.clubflag;
					starplayer4name = clubdata.playername3;
					starplayer4points = playervalue3;
					playerpos4 = clubdata.playerpos3; 
					clubnames4 = clubdata.clubname; 
				}
				
				if(curreplace == 5) {
					playerface5 = clubdata.playertoon3;
					clubico5 = clubdata.clubflag;
					starplayer5name = clubdata.playername3;
					starplayer5points = playervalue3;
					playerpos5 = clubdata.playerpos3; 
					clubnames5 = clubdata.clubname; 
				}
				
				if(curreplace == 6) {
					playerface6 = clubdata.playertoon3;
					clubico6 = clubdata.clubflag;
					starplayer6name = clubdata.playername3;
					starplayer6points = playervalue3;
					playerpos6 = clubdata.playerpos3; 
					clubnames6 = clubdata.clubname; 
				}
				
				if(curreplace == 7) {
					playerface7 = clubdata.playertoon3;
					clubico7 = clubdata.clubflag;
					starplayer7name = clubdata.playername3;
					starplayer7points = playervalue3;
					playerpos7 = clubdata.playerpos3; 
					clubnames7 = clubdata.clubname; 
				}
				
				if(curreplace == 8) {
					playerface8 = clubdata.playertoon3;
					clubico8 = clubdata.clubflag;
					starplayer8name = clubdata.playername3;
					starplayer8points = playervalue3;
					playerpos8 = clubdata.playerpos3; 
					clubnames8 = clubdata.clubname; 
				}
			}
		}

		/// <summary>
		/// Same overwrite for own slot 4, using the numbered clubdata fields for slot 4 and
		/// playervalue4.
		/// </summary>
		void replaceplayers4 () {
			if(curplace == 4) {
				if(curreplace == 1) {
					playerface1 = clubdata.playertoon4;
					clubico1 = clubdata.clubflag;
					starplayer1name = clubdata.playername4;
					starplayer1points = playervalue4;
					playerpos1 = clubdata.playerpos4; 
					clubnames1 = clubdata.clubname; 
				}
				
				if(curreplace == 2) {
					playerface2 = clubdata.playertoon4;
					clubico2 = clubdata.clubflag;
					starplayer2name = clubdata.playername4;
					starplayer2points = playervalue4;
					playerpos2 = clubdata.playerpos4; 
					clubnames2 = clubdata.clubname; 
				}
				
				if(curreplace == 3) {
					playerface3 = clubdata.playertoon4;
					clubico3 = clubdata.clubflag;
					starplayer3name = clubdata.playername4;
					starplayer3points = playervalue4;
					playerpos3 = clubdata.playerpos4; 
					clubnames3 = clubdata.clubname; 
				}
				
				if(curreplace == 4) {
					playerface4 = clubdata.playertoon4;
					clubico4 = clubdata.clubflag;
					starplayer4name = clubdata.playername4;
					starplayer4points = playervalue4;
					playerpos4 = clubdata.playerpos4; 
					clubnames4 = clubdata.clubname; 
				}
				
				if(curreplace == 5) {
					playerface5 = clubdata.playertoon4;
					clubico5 = clubdata.clubflag;
					starplayer5name = clubdata.playername4;
					starplayer5points = playervalue4;
					playerpos5 = clubdata.playerpos4; 
					clubnames5 = clubdata.clubname; 
				}
				
				if(curreplace == 6) {
					playerface6 = clubdata.playertoon4;
					clubico6 = clubdata.clubflag;
					starplayer6name = clubdata.playername4;
					starplayer6points = playervalue4;
					playerpos6 = clubdata.playerpos4; 
					clubnames6 = clubdata.clubname; 
				}
				
				if(curreplace == 7) {
					playerface7 = clubdata.playertoon4;
					clubico7 = clubdata.clubflag;
					starplayer7name = clubdata.playername4;
					starplayer7points = playervalue4;
					playerpos7 = clubdata.playerpos4; 
					clubnames7 = clubdata.clubname; 
				}
				
				if(curreplace == 8) {
					playerface8 = clubdata.playertoon4;
					clubico8 = clubdata.clubflag;
					starplayer8name = clubdata.playername4;
					starplayer8points = playervalue4;
					playerpos8 = clubdata.playerpos4; 
					clubnames8 = clubdata.clubname; 
				}
			}
		}

		/// <summary>
		/// Same overwrite for own slot 5, using the numbered clubdata fields for slot 5 and
		/// playervalue5.
		/// </summary>
		void replaceplayers5 () {
			if(curplace == 5) {
				if(curreplace == 1) {
					playerface1 = clubdata.playertoon5;
					clubico1 = clubdata.clubflag;
					starplayer1name = clubdata.playername5;
					starplayer1points = playervalue5;
					playerpos1 = clubdata.playerpos5; 
					clubnames1 = clubdata.clubname; 
				}

				if(curreplace == 2) {
					playerface2 = clubdata.playertoon5;
					clubico2 = clubdata.clubflag;
					starplayer2name = clubdata.playername5;
					starplayer2points = playervalue5;
					playerpos2 = clubdata.playerpos5; 
					clubnames2 = clubdata.clubname; 
				}

				if(curreplace == 3) {
					playerface3 = clubdata.playertoon5;
					clubico3 = clubdata.clubflag;
					starplayer3name = clubdata.playername5;
					starplayer3points = playervalue5;
					playerpos3 = clubdata.playerpos5; 
					clubnames3 = clubdata.clubname; 
				}

				if(curreplace == 4) {
					playerface4 = clubdata.playertoon5;
					clubico4 = clubdata.clubflag;
					starplayer4name = clubdata.playername5;
					starplayer4points = playervalue5;
					playerpos4 = clubdata.playerpos5; 
					clubnames4 = clubdata.clubname; 
				}
				
				if(curreplace == 5) {
					playerface5 = clubdata.playertoon5;
					clubico5 = clubdata.clubflag;
					starplayer5name = clubdata.playername5;
					starplayer5points = playervalue5;
					playerpos5 = clubdata.playerpos5; 
					clubnames5 = clubdata.clubname; 
				}

				if(curreplace == 6) {
					playerface6 = clubdata.playertoon5;
					clubico6 = clubdata.clubflag;
					starplayer6name = clubdata.playername5;
					starplayer6points = playervalue5;
					playerpos6 = clubdata.playerpos5; 
					clubnames6 = clubdata.clubname; 
				}

				if(curreplace == 7) {
					playerface7 = clubdata.playertoon5;
					clubico7 = clubdata.clubflag;
					starplayer7name = clubdata.playername5;
					starplayer7points = playervalue5;
					playerpos7 = clubdata.playerpos5; 
					clubnames7 = clubdata.clubname; 
				}

				if(curreplace == 8) {
					playerface8 = clubdata.playertoon5;
					clubico8 = clubdata.clubflag;
					starplayer8name = clubdata.playername5;
					starplayer8points = playervalue5;
					playerpos8 = clubdata.playerpos5; 
					clubnames8 = clubdata.clubname; 
				}
			}
		}

		/// <summary>
		/// Ranks the ten pool entries the same way fixaplayerrank ranks stars. Each rank starts as
		/// the count of entries with strictly fewer points, from 0 to 9, and entries that share a
		/// rank are then pushed upward by otherloop1 to otherloop10, checked in entry order.
		/// </summary>
		void checkotherrank () {
			// Entries 1 to 5 are the own prices; entries 6 to 10 are the stars ranked 4, 3, 2, 1
			// and 0.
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
			
			// Ranks are zeroed here because the comparisons below only add to them.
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
			
			//set ranks												
			if(otherplayer1points > otherplayer2points) {otherplayer1rank ++;}
			if(otherplayer1points > otherplayer3points) {otherplayer1rank ++;}
			if(otherplayer1points > otherplayer4points) {otherplayer1rank ++;}
			if(otherplayer1points > otherplayer5points) {otherplayer1rank ++;}
			if(otherplayer1points > otherplayer6points) {otherplayer1rank ++;}
			if(otherplayer1points > otherplayer7points) {otherplayer1rank ++;}
			if(otherplayer1points > otherplayer8points) {otherplayer1rank ++;}
			if(otherplayer1points > otherplayer9points) {otherplayer1rank ++;}
			if(otherplayer1points > otherplayer10points) {otherplayer1rank ++;}
			
			if(otherplayer2points > otherplayer1points) {otherplayer2rank ++;}
			if(otherplayer2points > otherplayer3points) {otherplayer2rank ++;}
			if(otherplayer2points > otherplayer4points) {otherplayer2rank ++;}
			if(otherplayer2points > otherplayer5points) {otherplayer2rank ++;}
			if(otherplayer2points > otherplayer6points) {otherplayer2rank ++;}
			if(otherplayer2points > otherplayer7points) {otherplayer2rank ++;}
			if(otherplayer2points > otherplayer8points) {otherplayer2rank ++;}
			if(otherplayer2points > otherplayer9points) {otherplayer2rank ++;}
			if(otherplayer2points > otherplayer10points) {otherplayer2rank ++;}
			
			if(otherplayer3points > otherplayer2points) {otherplayer3rank ++;}
			if(otherplayer3points > otherplayer1points) {otherplayer3rank ++;}
			if(otherplayer3points > otherplayer4points) {otherplayer3rank ++;}
			if(otherplayer3points > otherplayer5points) {otherplayer3rank ++;}
			if(otherplayer3points > otherplayer6points) {otherplayer3rank ++;}
			if(otherplayer3points > otherplayer7points) {otherplayer3rank ++;}
			if(otherplayer3points > otherplayer8points) {otherplayer3rank ++;}
			if(otherplayer3points > otherplayer9points) {otherplayer3rank ++;}
			if(otherplayer3points > otherplayer10points) {otherplayer3rank ++;}
			
			if(otherplayer4points > otherplayer2points) {otherplayer4rank ++;}
			if(otherplayer4points > otherplayer1points) {otherplayer4rank ++;}
			if(otherplayer4points > otherplayer3points) {otherplayer4rank ++;}
			if(otherplayer4points > otherplayer5points) {otherplayer4rank ++;}
			if(otherplayer4points > otherplayer6points) {otherplayer4rank ++;}
			if(otherplayer4points > otherplayer7points) {otherplayer4rank ++;}
			if(otherplayer4points > otherplayer8points) {otherplayer4rank ++;}
			if(otherplayer4points > otherplayer9points) {otherplayer4rank ++;}
			if(otherplayer4points > otherplayer10points) {otherplayer4rank ++;}
			
			if(otherplayer5points > otherplayer2points) {otherplayer5rank ++;}
			if(otherplayer5points > otherplayer1points) {otherplayer5rank ++;}
			if(otherplayer5points > otherplayer3points) {otherplayer5rank ++;}
			if(otherplayer5points > otherplayer4points) {otherplayer5rank ++;}
			if(otherplayer5points > otherplayer6points) {otherplayer5rank ++;}
			if(otherplayer5points > otherplayer7points) {otherplayer5rank ++;}
			if(otherplayer5points > otherplayer8points) {otherplayer5rank ++;}
			if(otherplayer5points > otherplayer9points) {otherplayer5rank ++;}
			if(otherplayer5points > otherplayer10points) {otherplayer5rank ++;}
			
			if(otherplayer6points > otherplayer2points) {otherplayer6rank ++;}
			if(otherplayer6points > otherplayer1points) {otherplayer6rank ++;}
			if(otherplayer6points > otherplayer3points) {otherplayer6rank ++;}
			if(otherplayer6points > otherplayer4points) {otherplayer6rank ++;}
			if(otherplayer6points > otherplayer5points) {otherplayer6rank ++;}
			if(otherplayer6points > otherplayer7points) {otherplayer6rank ++;}
			if(otherplayer6points > otherplayer8points) {otherplayer6rank ++;}
			if(otherplayer6points > otherplayer9points) {otherplayer6rank ++;}
			if(otherplayer6points > otherplayer10points) {otherplayer6rank ++;}
			
			if(otherplayer7points > otherplayer2points) {otherplayer7rank ++;}
			if(otherplayer7points > otherplayer1points) {otherplayer7rank ++;}
			if(otherplayer7points > otherplayer3points) {otherplayer7rank ++;}
			if(otherplayer7points > otherplayer4points) {otherplayer7rank ++;}
			if(otherplayer7points > otherplayer6points) {otherplayer7rank ++;}
			if(otherplayer7points > otherplayer5points) {otherplayer7rank ++;}
			if(otherplayer7points > otherplayer8points) {otherplayer7rank ++;}
			if(otherplayer7points > otherplayer9points) {otherplayer7rank ++;}
			if(otherplayer7points > otherplayer10points) {otherplayer7rank ++;}
			
			if(otherplayer8points > otherplayer2points) {otherplayer8rank ++;}
			if(otherplayer8points > otherplayer1points) {otherplayer8rank ++;}
			if(otherplayer8points > otherplayer3points) {otherplayer8rank ++;}
			if(otherplayer8points > otherplayer4points) {otherplayer8rank ++;}
			if(otherplayer8points > otherplayer6points) {otherplayer8rank ++;}
			if(otherplayer8points > otherplayer5points) {otherplayer8rank ++;}
			if(otherplayer8points > otherplayer7points) {otherplayer8rank ++;}
			if(otherplayer8points > otherplayer9points) {otherplayer8rank ++;}
			if(otherplayer8points > otherplayer10points) {otherplayer8rank ++;}
			
			if(otherplayer9points > otherplayer2points) {otherplayer9rank ++;}
			if(otherplayer9points > otherplayer1points) {otherplayer9rank ++;}
			if(otherplayer9points > otherplayer3points) {otherplayer9rank ++;}
			if(otherplayer9points > otherplayer4points) {otherplayer9rank ++;}
			if(otherplayer9points > otherplayer6points) {otherplayer9rank ++;}
			if(otherplayer9points > otherplayer5points) {otherplayer9rank ++;}
			if(otherplayer9points > otherplayer7points) {otherplayer9rank ++;}
			if(otherplayer9points > otherplayer8points) {otherplayer9rank ++;}
			if(otherplayer9points > otherplayer10points) {otherplayer9rank ++;}
			
			if(otherplayer10points > otherplayer2points) {otherplayer10rank ++;}
			if(otherplayer10points > otherplayer1points) {otherplayer10rank ++;}
			if(otherplayer10points > otherplayer3points) {otherplayer10rank ++;}
			if(otherplayer10points > otherplayer4points) {otherplayer10rank ++;}
			if(otherplayer10points > otherplayer6points) {otherplayer10rank ++;}
			if(otherplayer10points > otherplayer5points) {otherplayer10rank ++;}
			if(otherplayer10points > otherplayer7points) {otherplayer10rank ++;}
			if(otherplayer10points > otherplayer8points) {otherplayer10rank ++;}
			if(otherplayer10points > otherplayer9points) {otherplayer10rank ++;}
		
	
			
			//failsafe for duplicate ranking
			
			if(otherplayer1rank == otherplayer2rank || 
			   otherplayer1rank == otherplayer3rank || 
			   otherplayer1rank == otherplayer4rank || 
			   otherplayer1rank == otherplayer5rank ||
			   otherplayer1rank == otherplayer6rank || 
			   otherplayer1rank == otherplayer7rank || 
			   otherplayer1rank == otherplayer8rank || 
			   otherplayer1rank == otherplayer9rank || 
			   otherplayer1rank == otherplayer10rank) {
				// A rank shared with another entry is raised one step at a time until it differs
				// from every rank that the matching otherloop compares. Entries are checked in
				// order 1 to 10, so a raised rank can itself be compared against later entries.
				otherloop1();
			}
			
			if(otherplayer2rank == otherplayer1rank || 
			   otherplayer2rank == otherplayer3rank || 
			   otherplayer2rank == otherplayer4rank || 
			   otherplayer2rank == otherplayer5rank ||
			   otherplayer2rank == otherplayer6rank || 
			   otherplayer2rank == otherplayer7rank || 
			   otherplayer2rank == otherplayer8rank || 
			   otherplayer2rank == otherplayer9rank || 
			   otherplayer2rank == otherplayer10rank) {
				otherloop2();
			}
			
			if(otherplayer3rank == otherplayer1rank || 
			   otherplayer3rank == otherplayer2rank || 
			   otherplayer3rank == otherplayer4rank || 
			   otherplayer3rank == otherplayer5rank ||
			   otherplayer3rank == otherplayer6rank || 
			   otherplayer3rank == otherplayer7rank || 
			   otherplayer3rank == otherplayer8rank || 
			   otherplayer3rank == otherplayer9rank || 
			   otherplayer3rank == otherplayer10rank) {
				otherloop3();
			}
			
			if(otherplayer4rank == otherplayer1rank || 
			   otherplayer4rank == otherplayer2rank || 
			   otherplayer4rank == otherplayer3rank || 
			   otherplayer4rank == otherplayer5rank ||
			   otherplayer4rank == otherplayer6rank || 
			   otherplayer4rank == otherplayer7rank || 
			   otherplayer4rank == otherplayer8rank || 
			   otherplayer4rank == otherplayer9rank || 
			   otherplayer4rank == otherplayer10rank) {
				otherloop4();
			}
			
			if(otherplayer5rank == otherplayer1rank || 
			   otherplayer5rank == otherplayer2rank || 
			   otherplayer5rank == otherplayer3rank || 
			   otherplayer5rank == otherplayer4rank ||
			   otherplayer5rank == otherplayer6rank || 
			   otherplayer5rank == otherplayer7rank || 
			   otherplayer5rank == otherplayer8rank || 
			   otherplayer5rank == otherplayer9rank || 
			   otherplayer5rank == otherplayer10rank) {
				otherloop5();
			}
			
			if(otherplayer6rank == otherplayer1rank || 
			   otherplayer6rank == otherplayer2rank || 
			   otherplayer6rank == otherplayer3rank || 
			   otherplayer6rank == otherplayer4rank ||
			   otherplayer6rank == otherplayer5rank || 
			   otherplayer6rank == otherplayer7rank || 
			   otherplayer6rank == otherplayer8rank || 
			   otherplayer6rank == otherplayer9rank || 
			   otherplayer6rank == otherplayer10rank) {
				otherloop6();
			}
			
			if(otherplayer7rank == otherplayer1rank || 
			   otherplayer7rank == otherplayer2rank || 
			   otherplayer7rank == otherplayer3rank || 
			   otherplayer7rank == otherplayer4rank ||
			   otherplayer7rank == otherplayer5rank || 
			   otherplayer7rank == otherplayer6rank || 
			   otherplayer7rank == otherplayer8rank || 
			   otherplayer7rank == otherplayer9rank || 
			   otherplayer7rank == otherplayer10rank) {
				otherloop7();
			}
			
			if(otherplayer8rank == otherplayer1rank || 
			   otherplayer8rank == otherplayer2rank || 
			   otherplayer8rank == otherplayer3rank || 
			   otherplayer8rank == otherplayer4rank ||
			   otherplayer8rank == otherplayer5rank || 
			   otherplayer8rank == otherplayer6rank || 
			   otherplayer8rank == otherplayer7rank || 
			   otherplayer8rank == otherplayer9rank || 
			   otherplayer8rank == otherplayer10rank) {
				otherloop8();
			}
			
			if(otherplayer9rank == otherplayer1rank || 
			   otherplayer9rank == otherplayer2rank || 
			   otherplayer9rank == otherplayer3rank || 
			   otherplayer9rank == otherplayer4rank ||
			   otherplayer9rank == otherplayer5rank || 
			   otherplayer9rank == otherplayer6rank || 
			   otherplayer9rank == otherplayer7rank || 
			   otherplayer9rank == otherplayer8rank || 
			   otherplayer9rank == otherplayer10rank) {
				otherloop9();
			}
			
			if(otherplayer10rank == otherplayer1rank || 
			   otherplayer10rank == otherplayer2rank || 
			   otherplayer10rank == otherplayer3rank || 
			   otherplayer10rank == otherplayer4rank ||
			   otherplayer10rank == otherplayer5rank || 
			   otherplayer10rank == otherplayer6rank || 
			   otherplayer10rank == otherplayer7rank || 
			   otherplayer10rank == otherplayer8rank || 
			   otherplayer10rank == otherplayer9rank) {
				otherloop10();
			}
		}
		
		/// <summary>
		/// Recursive step: adds 1 to otherplayer1rank and calls itself again while the new value
		/// equals the rank of any of entries 2 to 8. Entries 9 and 10 are not compared in this
		/// step.
		/// </summary>
		void otherloop1 () {
			otherplayer1rank ++;
			
			if(otherplayer1rank == otherplayer2rank || 
			   otherplayer1rank == otherplayer3rank || 
			   otherplayer1rank == otherplayer4rank || 
			   otherplayer1rank == otherplayer5rank ||
			   otherplayer1rank == otherplayer6rank || 
			   otherplayer1rank == otherplayer7rank || 
			   otherplayer1rank == otherplayer8rank) {
				otherloop1();
			}
		}
		
		/// <summary>
		/// Same step for entry 2, compared with entries 1 and 3 to 8.
		/// </summary>
		void otherloop2 () {
			otherplayer2rank ++;
			
			if(otherplayer2rank == otherplayer1rank || 
			   otherplayer2rank == otherplayer3rank || 
			   otherplayer2rank == otherplayer4rank || 
			   otherplayer2rank == otherplayer5rank ||
			   otherplayer2rank == otherplayer6rank || 
			   otherplayer2rank == otherplayer7rank || 
			   otherplayer2rank == otherplayer8rank) {
				otherloop2();
			}
		}
		
		/// <summary>
		/// Same step for entry 3, compared with entries 1, 2 and 4 to 8.
		/// </summary>
		void otherloop3 () {
			otherplayer3rank ++;
			
			if(otherplayer3rank == otherplayer1rank || 
			   otherplayer3rank == otherplayer2rank || 
			   otherplayer3rank == otherplayer4rank || 
			   otherplayer3rank == otherplayer5rank ||
			   otherplayer3rank == otherplayer6rank || 
			   otherplayer3rank == otherplayer7rank || 
			   otherplayer3rank == otherplayer8rank) {
				otherloop3();
			}
		}
		
		/// <summary>
		/// Same step for entry 4, compared with entries 1 to 3 and 5 to 8.
		/// </summary>
		void otherloop4 () {
			otherplayer4rank ++;
			
			if(otherplayer4rank == otherplayer1rank || 
			   otherplayer4rank == otherplayer2rank || 
			   otherplayer4rank == otherplayer3rank || 
			   otherplayer4rank == otherplayer5rank ||
			   otherplayer4rank == otherplayer6rank || 
			   otherplayer4rank == otherplayer7rank || 
			   otherplayer4rank == otherplayer8rank) {
				otherloop4();
			}
		}

		/// <summary>
		/// Same step for entry 5, compared with entries 1 to 4 and 6 to 8.
		/// </summary>
		void otherloop5 () {
			otherplayer5rank ++;
			
			if(otherplayer5rank == otherplayer1rank || 
			   otherplayer5rank == otherplayer2rank || 
			   otherplayer5rank == otherplayer3rank || 
			   otherplayer5rank == otherplayer4rank ||
			   otherplayer5rank == otherplayer6rank || 
			   otherplayer5rank == otherplayer7rank || 
			   otherplayer5rank == otherplayer8rank) {
				otherloop5();
			}
		}
		
		/// <summary>
		/// Same step for entry 6, compared with entries 1 to 5, 7 and 8.
		/// </summary>
		void otherloop6 () {
			otherplayer6rank ++;
			
			if(otherplayer6rank == otherplayer1rank || 
			   otherplayer6rank == otherplayer2rank || 
			   otherplayer6rank == otherplayer3rank || 
			   otherplayer6rank == otherplayer4rank ||
			   otherplayer6rank == otherplayer5rank || 
			   otherplayer6rank == otherplayer7rank || 
			   otherplayer6rank == otherplayer8rank) {
				otherloop6();
			}
		}
		
		/// <summary>
		/// Same step for entry 7, compared with entries 1 to 6 and 8.
		/// </summary>
		void otherloop7 () {
			otherplayer7rank ++;
			
			if(otherplayer7rank == otherplayer1rank || 
			   otherplayer7rank == otherplayer2rank || 
			   otherplayer7rank == otherplayer3rank || 
			   otherplayer7rank == otherplayer4rank ||
			   otherplayer7rank == otherplayer5rank || 
			   otherplayer7rank == otherplayer6rank || 
			   otherplayer7rank == otherplayer8rank) {
				otherloop7();
			}
		}
		
		/// <summary>
		/// Same step for entry 8, compared with entries 1 to 7.
		/// </summary>
		void otherloop8 () {
			otherplayer8rank ++;

			if(otherplayer8rank == otherplayer1rank || 
			   otherplayer8rank == otherplayer2rank || 
			   otherplayer8rank == otherplayer3rank || 
			   otherplayer8rank == otherplayer4rank ||
			   otherplayer8rank == otherplayer5rank || 
			   otherplayer8rank == otherplayer6rank || 
			   otherplayer8rank == otherplayer7rank) {
				otherloop8();
			}
		}
		
		/// <summary>
		/// Same step for entry 9, compared with all nine other entries.
		/// </summary>
		void otherloop9 () {
			otherplayer9rank ++;
			
			if(otherplayer9rank == otherplayer1rank || 
			   otherplayer9rank == otherplayer2rank || 
			   otherplayer9rank == otherplayer3rank || 
			   otherplayer9rank == otherplayer4rank ||
			   otherplayer9rank == otherplayer5rank || 
			   otherplayer9rank == otherplayer6rank || 
			   otherplayer9rank == otherplayer7rank || 
			   otherplayer9rank == otherplayer8rank || 
			   otherplayer9rank == otherplayer10rank) {
				otherloop9();
			}
		}
		
		/// <summary>
		/// Same step for entry 10, compared with all nine other entries.
		/// </summary>
		void otherloop10 () {
			otherplayer10rank ++;
			
			if(otherplayer10rank == otherplayer1rank || 
			   otherplayer10rank == otherplayer2rank || 
			   otherplayer10rank == otherplayer3rank || 
			   otherplayer10rank == otherplayer4rank ||
			   otherplayer10rank == otherplayer5rank || 
			   otherplayer10rank == otherplayer6rank || 
			   otherplayer10rank == otherplayer7rank || 
			   otherplayer10rank == otherplayer8rank || 
			   otherplayer10rank == otherplayer9rank) {
				otherloop10();
			}
		}

		/// <summary>
		/// Zeroes every star and pool rank and points so that a new enable starts from a clean
		/// ranking. Names, faces, classes, flags, enemyvalue, replaceplayer and playervalue fields
		/// are left as they were.
		/// </summary>
		void resetintstuff () {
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
		/// Gives each star slot a rank equal to how many of the other seven have strictly fewer
		/// points, then separates ties with loop1 to loop8 so the eight ranks end as 0 to 7, each
		/// used exactly once. A tie of k slots at base rank r leaves ranks r+1 to r+k-1 unused; the
		/// tied slots fill those ranks in index order, and the last of them keeps r. In region 1,
		/// OnEnable calls this twice.
		/// </summary>
		void fixaplayerrank () {
			// The ranks are reset first because the comparisons only add, and the second call
			// would otherwise build on the first call's results.
			starplayer1rank = 0;
			starplayer2rank = 0;
			starplayer3rank = 0;
			starplayer4rank = 0;
			starplayer5rank = 0;
			starplayer6rank = 0;
			starplayer7rank = 0;
			starplayer8rank = 0;
			
			// Example: points 50, 30, 30, 10, 10, 10, 5, 0 for slots 1 to 8 give base ranks 7, 5,
			// 5, 2, 2, 2, 1, 0.
			if(starplayer1points > starplayer2points) {starplayer1rank ++;}
			if(starplayer1points > starplayer3points) {starplayer1rank ++;}
			if(starplayer1points > starplayer4points) {starplayer1rank ++;}
			if(starplayer1points > starplayer5points) {starplayer1rank ++;}
			if(starplayer1points > starplayer6points) {starplayer1rank ++;}
			if(starplayer1points > starplayer7points) {starplayer1rank ++;}
			if(starplayer1points > starplayer8points) {starplayer1rank ++;}
			
			if(starplayer2points > starplayer1points) {starplayer2rank ++;}
			if(starplayer2points > starplayer3points) {starplayer2rank ++;}
			if(starplayer2points > starplayer4points) {starplayer2rank ++;}
			if(starplayer2points > starplayer5points) {starplayer2rank ++;}
			if(starplayer2points > starplayer6points) {starplayer2rank ++;}
			if(starplayer2points > starplayer7points) {starplayer2rank ++;}
			if(starplayer2points > starplayer8points) {starplayer2rank ++;}
			
			if(starplayer3points > starplayer2points) {starplayer3rank ++;}
			if(starplayer3points > starplayer1points) {starplayer3rank ++;}
			if(starplayer3points > starplayer4points) {starplayer3rank ++;}
			if(starplayer3points > starplayer5points) {starplayer3rank ++;}
			if(starplayer3points > starplayer6points) {starplayer3rank ++;}
			if(starplayer3points > starplayer7points) {starplayer3rank ++;}
			if(starplayer3points > starplayer8points) {starplayer3rank ++;}
			
			if(starplayer4points > starplayer2points) {starplayer4rank ++;}
			if(starplayer4points > starplayer1points) {starplayer4rank ++;}
			if(starplayer4points > starplayer3points) {starplayer4rank ++;}
			if(starplayer4points > starplayer5points) {starplayer4rank ++;}
			if(starplayer4points > starplayer6points) {starplayer4rank ++;}
			if(starplayer4points > starplayer7points) {starplayer4rank ++;}
			if(starplayer4points > starplayer8points) {starplayer4rank ++;}
			
			if(starplayer5points > starplayer2points) {starplayer5rank ++;}
			if(starplayer5points > starplayer1points) {starplayer5rank ++;}
			if(starplayer5points > starplayer3points) {starplayer5rank ++;}
			if(starplayer5points > starplayer4points) {starplayer5rank ++;}
			if(starplayer5points > starplayer6points) {starplayer5rank ++;}
			if(starplayer5points > starplayer7points) {starplayer5rank ++;}
			if(starplayer5points > starplayer8points) {starplayer5rank ++;}
			
			if(starplayer6points > starplayer2points) {starplayer6rank ++;}
			if(starplayer6points > starplayer1points) {starplayer6rank ++;}
			if(starplayer6points > starplayer3points) {starplayer6rank ++;}
			if(starplayer6points > starplayer4points) {starplayer6rank ++;}
			if(starplayer6points > starplayer5points) {starplayer6rank ++;}
			if(starplayer6points > starplayer7points) {starplayer6rank ++;}
			if(starplayer6points > starplayer8points) {starplayer6rank ++;}
			
			if(starplayer7points > starplayer2points) {starplayer7rank ++;}
			if(starplayer7points > starplayer1points) {starplayer7rank ++;}
			if(starplayer7points > starplayer3points) {starplayer7rank ++;}
			if(starplayer7points > starplayer4points) {starplayer7rank ++;}
			if(starplayer7points > starplayer6points) {starplayer7rank ++;}
			if(starplayer7points > starplayer5points) {starplayer7rank ++;}
			if(starplayer7points > starplayer8points) {starplayer7rank ++;}
			
			if(starplayer8points > starplayer2points) {starplayer8rank ++;}
			if(starplayer8points > starplayer1points) {starplayer8rank ++;}
			if(starplayer8points > starplayer3points) {starplayer8rank ++;}
			if(starplayer8points > starplayer4points) {starplayer8rank ++;}
			if(starplayer8points > starplayer6points) {starplayer8rank ++;}
			if(starplayer8points > starplayer5points) {starplayer8rank ++;}
			if(starplayer8points > starplayer7points) {starplayer8rank ++;}
			
			//failsafe for duplicate ranking
			if(starplayer1rank == starplayer2rank || 
			   starplayer1rank == starplayer3rank || 
			   starplayer1rank == starplayer4rank || 
			   starplayer1rank == starplayer5rank ||
			   starplayer1rank == starplayer6rank || 
			   starplayer1rank == starplayer7rank || 
			   starplayer1rank == starplayer8rank) {
				// Continuing the example: slot 2 rises from 5 to 6, slot 3 keeps 5, slot 4 rises
				// to 3, slot 5 passes 3 and stops at 4, and slot 6 keeps 2, giving 7, 6, 5, 3, 4,
				// 2, 1, 0. When all eight are equal, slots 1 to 7 end as 1 to 7 and slot 8 keeps
				// 0.
				loop1();
			}
			
			if(starplayer2rank == starplayer1rank || 
			   starplayer2rank == starplayer3rank || 
			   starplayer2rank == starplayer4rank || 
			   starplayer2rank == starplayer5rank ||
			   starplayer2rank == starplayer6rank || 
			   starplayer2rank == starplayer7rank || 
			   starplayer2rank == starplayer8rank) {
				loop2();
			}
			
			if(starplayer3rank == starplayer1rank || 
			   starplayer3rank == starplayer2rank || 
			   starplayer3rank == starplayer4rank || 
			   starplayer3rank == starplayer5rank ||
			   starplayer3rank == starplayer6rank || 
			   starplayer3rank == starplayer7rank || 
			   starplayer3rank == starplayer8rank) {
				loop3();
			}
			
			if(starplayer4rank == starplayer1rank || 
			   starplayer4rank == starplayer2rank || 
			   starplayer4rank == starplayer3rank || 
			   starplayer4rank == starplayer5rank ||
			   starplayer4rank == starplayer6rank || 
			   starplayer4rank == starplayer7rank || 
			   starplayer4rank == starplayer8rank) {
				loop4();
			}
			
			if(starplayer5rank == starplayer1rank || 
			   starplayer5rank == starplayer2rank || 
			   starplayer5rank == starplayer3rank || 
			   starplayer5rank == starplayer4rank ||
			   starplayer5rank == starplayer6rank || 
			   starplayer5rank == starplayer7rank || 
			   starplayer5rank == starplayer8rank) {
				loop5();
			}
			
			if(starplayer6rank == starplayer1rank || 
			   starplayer6rank == starplayer2rank || 
			   starplayer6rank == starplayer3rank || 
			   starplayer6rank == starplayer4rank ||
			   starplayer6rank == starplayer5rank || 
			   starplayer6rank == starplayer7rank || 
			   starplayer6rank == starplayer8rank) {
				loop6();
			}
			
			if(starplayer7rank == starplayer1rank || 
			   starplayer7rank == starplayer2rank || 
			   starplayer7rank == starplayer3rank || 
			   starplayer7rank == starplayer4rank ||
			   starplayer7rank == starplayer5rank || 
			   starplayer7rank == starplayer6rank || 
			   starplayer7rank == starplayer8rank) {
				loop7();
			}
			
			if(starplayer8rank == starplayer1rank || 
			   starplayer8rank == starplayer2rank || 
			   starplayer8rank == starplayer3rank || 
			   starplayer8rank == starplayer4rank ||
			   starplayer8rank == starplayer5rank || 
			   starplayer8rank == starplayer6rank || 
			   starplayer8rank == starplayer7rank) {
				loop8();
			}
		}
		
		/// <summary>
		/// Recursive step: raises starplayer1rank by 1 until it equals none of the other seven
		/// ranks. It stops below the next group's base rank, because a tie always leaves enough
		/// free ranks above its own base.
		/// </summary>
		void loop1 () {
			starplayer1rank ++;
			
			if(starplayer1rank == starplayer2rank || 
			   starplayer1rank == starplayer3rank || 
			   starplayer1rank == starplayer4rank || 
			   starplayer1rank == starplayer5rank ||
			   starplayer1rank == starplayer6rank || 
			   starplayer1rank == starplayer7rank || 
			   starplayer1rank == starplayer8rank) {
				loop1();
			}
		}
		
		/// <summary>
		/// Same step for slot 2, compared with the other seven slots.
		/// </summary>
		void loop2 () {
			starplayer2rank ++;
			
			if(starplayer2rank == starplayer1rank || 
			   starplayer2rank == starplayer3rank || 
			   starplayer2rank == starplayer4rank || 
			   starplayer2rank == starplayer5rank ||
			   starplayer2rank == starplayer6rank || 
			   starplayer2rank == starplayer7rank || 
			   starplayer2rank == starplayer8rank) {
				loop2();
			}
		}
		
		/// <summary>
		/// Same step for slot 3, compared with the other seven slots.
		/// </summary>
		void loop3 () {
			starplayer3rank ++;
			
			if(starplayer3rank == starplayer1rank || 
			   starplayer3rank == starplayer2rank || 
			   starplayer3rank == starplayer4rank || 
			   starplayer3rank == starplayer5rank ||
			   starplayer3rank == starplayer6rank || 
			   starplayer3rank == starplayer7rank || 
			   starplayer3rank == starplayer8rank) {
				loop3();
			}
		}
		
		/// <summary>
		/// Same step for slot 4, compared with the other seven slots.
		/// </summary>
		void loop4 () {
			starplayer4rank ++;
			
			if(starplayer4rank == starplayer1rank || 
			   starplayer4rank == starplayer2rank || 
			   starplayer4rank == starplayer3rank || 
			   starplayer4rank == starplayer5rank ||
			   starplayer4rank == starplayer6rank || 
			   starplayer4rank == starplayer7rank || 
			   starplayer4rank == starplayer8rank) {
				loop4();
			}
		}
		
		/// <summary>
		/// Same step for slot 5, compared with the other seven slots.
		/// </summary>
		void loop5 () {
			starplayer5rank ++;
			
			if(starplayer5rank == starplayer1rank || 
			   starplayer5rank == starplayer2rank || 
			   starplayer5rank == starplayer3rank || 
			   starplayer5rank == starplayer4rank ||
			   starplayer5rank == starplayer6rank || 
			   starplayer5rank == starplayer7rank || 
			   starplayer5rank == starplayer8rank) {
				loop5();
			}
		}
		
		/// <summary>
		/// Same step for slot 6, compared with the other seven slots.
		/// </summary>
		void loop6 () {
			starplayer6rank ++;
			
			if(starplayer6rank == starplayer1rank || 
			   starplayer6rank == starplayer2rank || 
			   starplayer6rank == starplayer3rank || 
			   starplayer6rank == starplayer4rank ||
			   starplayer6rank == starplayer5rank || 
			   starplayer6rank == starplayer7rank || 
			   starplayer6rank == starplayer8rank) {
				loop6();
			}
		}
		
		/// <summary>
		/// Same step for slot 7, compared with the other seven slots.
		/// </summary>
		void loop7 () {
			starplayer7rank ++;
			
			if(starplayer7rank == starplayer1rank || 
			   starplayer7rank == starplayer2rank || 
			   starplayer7rank == starplayer3rank || 
			   starplayer7rank == starplayer4rank ||
			   starplayer7rank == starplayer5rank || 
			   starplayer7rank == starplayer6rank || 
			   starplayer7rank == starplayer8rank) {
				loop7();
			}
		}
		
		/// <summary>
		/// Same step for slot 8. In practice it is rarely reached, since the last slot of a tie
		/// keeps its base rank once the earlier slots have moved up.
		/// </summary>
		void loop8 () {
			starplayer8rank ++;
			
			if(starplayer8rank == starplayer1rank || 
			   starplayer8rank == starplayer2rank || 
			   starplayer8rank == starplayer3rank || 
			   starplayer8rank == starplayer4rank ||
			   starplayer8rank == starplayer5rank || 
			   starplayer8rank == starplayer6rank || 
			   starplayer8rank == starplayer7rank) {
				loop8();
			}
		}
}
