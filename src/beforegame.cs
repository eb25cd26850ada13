/*
 * Builds the pre-match screen each time its object is enabled. It first derives the club's skill
 * from per-player stats, fills empty roster slots with new recruits, and labels the own formation,
 * mentality and focus. The opponent then comes from one of two paths, chosen by
 * clubdata.compstatus: friendlyplay or ligaplay. Both call teamdataconfig to fill the lag2..lag16
 * tables from worlddata, then pull one bracket's row into the curteam fields through the
 * loadcurteam lookups keyed by curbracketnr, and push it into static scoremaster fields for
 * players 6 to 10. toons3s, toons4s or toons5s then load body textures through the shared
 * playerface and playerskin fields, and a travel price is added to clubdata.travelcost when
 * homearena is 0 or 1.
 */
using UnityEngine;

public class beforegame : MonoBehaviour
{
	
	/// <summary>
	/// Scene object whose worlddata component supplies the generated rival teams' names, flags and
	/// skills to teamdataconfig and the Darfield Park override in friendlyplay. Every read calls
	/// GetComponent again, so the component must be on this object whenever the screen is enabled.
	/// </summary>
	public GameObject worldmaster;
	/// <summary>
	/// Team-name labels: lagnamngames1 shows the club's own name and lagnamngames2 the opponent's
	/// scoremaster.team2name. Both are written near the end of OnEnable, after the opponent path
	/// has run.
	/// </summary>
	public UILabel lagnamngames1;
	public UILabel lagnamngames2;
	/// <summary>
	/// lagskill1 shows the averaged own-team skill myskill. lagskill2 shows the opponent's
	/// startstats rather than an average, because every opponent stat is that one base value plus a
	/// small fixed offset.
	/// </summary>
	public UILabel lagskill1;
	public UILabel lagskill2;
	/// <summary>
	/// eventarena, arenarank and tickets are written first by friendlyplay or ligaplay. OnEnable
	/// overwrites eventarena, arenarank and tickets afterwards when clubdata.homearena is 1, so on
	/// home games the club's own arena text is what remains.
	/// </summary>
	public UILabel eventarena;
	public UILabel arenarank;
	/// <summary>
	/// matchtype is written by ligaplay and by the Darfield Park branch of friendlyplay. An
	/// ordinary friendly leaves whatever text the label already had.
	/// </summary>
	public UILabel matchtype;
	/// <summary>
	/// teamform1 and teamform2 show a formation string picked from the formation number and the
	/// roster size. The mentality and focus labels bucket the aggro and action floats into three
	/// texts each.
	/// </summary>
	public UILabel teamform1;
	public UILabel teamform2;
	public UILabel mymentality;
	public UILabel enemymentality;
	public UILabel myfocus;
	public UILabel enemyfocus;
	/// <summary>
	/// Flag textures are loaded from Resources under flags/flag plus a number: clubdata.clubflag
	/// for the own side and scoremaster.teamoutfit2 for the opponent.
	/// </summary>
	public GameObject lagflag1;
	public GameObject lagflag2;
	/// <summary>
	/// outfit1 to outfit5 show the own kit from clubdata.clubflag, and outfit6 to outfit10 the
	/// opponent's kit from scoremaster.teamoutfit2. All ten are set whatever the roster size,
	/// including slots that the toons methods hide.
	/// </summary>
	public GameObject outfit1;
	public GameObject outfit2;
	public GameObject outfit3;
	public GameObject outfit4;
	public GameObject outfit5;
	public GameObject outfit6;
	public GameObject outfit7;
	public GameObject outfit8;
	public GameObject outfit9;
	public GameObject outfit10;
	/// <summary>
	/// Eight texture holders per player slot, numbered 1 to 10. Slots 1 to 5 draw from
	/// clubdata.playertoon1..5 and slots 6 to 10 from scoremaster.player6face..player10face. Head,
	/// hair and eyes are chosen by face number; arms and legs by the skin number that loadplayertex
	/// derives from that face.
	/// </summary>
	public GameObject head1;
	public GameObject eyes1;
	public GameObject fronthair1;
	public GameObject backhair1;
	public GameObject frontleg1;
	public GameObject backleg1;
	public GameObject frontarm1;
	public GameObject backarm1;
	public GameObject head2;
	public GameObject eyes2;
	public GameObject fronthair2;
	public GameObject backhair2;
	public GameObject frontleg2;
	public GameObject backleg2;
	public GameObject frontarm2;
	public GameObject backarm2;
	public GameObject head3;
	public GameObject eyes3;
	public GameObject fronthair3;
	public GameObject backhair3;
	public GameObject frontleg3;
	public GameObject backleg3;
	public GameObject frontarm3;
	public GameObject backarm3;
	public GameObject head4;
	public GameObject eyes4;
	public GameObject fronthair4;
	public GameObject backhair4;
	public GameObject frontleg4;
	public GameObject backleg4;
	public GameObject frontarm4;
	public GameObject backarm4;
	public GameObject head5;
	public GameObject eyes5;
	public GameObject fronthair5;
	public GameObject backhair5;
	public GameObject frontleg5;
	public GameObject backleg5;
	public GameObject frontarm5;
	public GameObject backarm5;
	public GameObject head6;
	public GameObject eyes6;
	public GameObject fronthair6;
	public GameObject backhair6;
	public GameObject frontleg6;
	public GameObject backleg6;
	public GameObject frontarm6;
	public GameObject backarm6;
	public GameObject head7;
	public GameObject eyes7;
	public GameObject fronthair7;
	public GameObject backhair7;
	public GameObject frontleg7;
	public GameObject backleg7;
	public GameObject frontarm7;
	public GameObject backarm7;
	public GameObject head8;
	public GameObject eyes8;
	public GameObject fronthair8;
	public GameObject backhair8;
	public GameObject frontleg8;
	public GameObject backleg8;
	public GameObject frontarm8;
	public GameObject backarm8;
	
	public GameObject head9;
	public GameObject eyes9;
	public GameObject fronthair9;
	public GameObject backhair9;
	public GameObject frontleg9;
	public GameObject backleg9;
	public GameObject frontarm9;
	public GameObject backarm9;
	
	public GameObject head10;
	public GameObject eyes10;
	public GameObject fronthair10;
	public GameObject backhair10;
	public GameObject frontleg10;
	public GameObject backleg10;
	public GameObject frontarm10;
	public GameObject backarm10;
	
	/// <summary>
	/// Whole-player objects switched by the toons methods. toon4 and toon9 are shown at four and
	/// five a side; toon5 and toon10 are shown only at five a side.
	/// </summary>
	public GameObject toon4;
	public GameObject toon5;
	public GameObject toon9;
	public GameObject toon10;
	/// <summary>
	/// Crowd text: "No spectators" for training friendlies, a drawn number for away and Darfield
	/// games, and fans capped at seat count for home games.
	/// </summary>
	public UILabel tickets;
	
	
	/// <summary>
	/// Per-bracket opponent tables for brackets 2 to 16. teamdataconfig writes them for the current
	/// team group, and the loadcurteam lookups read one row back. Bracket 1 has no row because
	/// lag1name is the club itself. The skill value becomes the opponent's startstats.
	/// </summary>
	private int lag2skill;
	private int lag3skill;
	private int lag4skill;
	private int lag5skill;
	private int lag6skill;
	private int lag7skill;
	private int lag8skill;
	private int lag9skill;
 	private int lag10skill;
 	private int lag11skill;
 	private int lag12skill;
 	private int lag13skill;
 	private int lag14skill;
 	private int lag15skill;
 	private int lag16skill;
	/// <summary>
	/// Tactic numbers become scoremaster.teamformation2. OnEnable later folds that number into the
	/// range the roster size has labels for.
	/// </summary>
	private int lag2tactic;
	private int lag3tactic;
	private int lag4tactic;
	private int lag5tactic;
	private int lag6tactic;
	private int lag7tactic;
	private int lag8tactic;
	private int lag9tactic;
	private int lag10tactic;
	private int lag11tactic;
	private int lag12tactic;
	private int lag13tactic;
	private int lag14tactic;
	private int lag15tactic;
	private int lag16tactic;
	/// <summary>
	/// Flag numbers become scoremaster.teamoutfit2, which picks both the opponent's flag texture
	/// and its five outfit textures.
	/// </summary>
	private int lag2flag;
	private int lag3flag;
	private int lag4flag;
	private int lag5flag;
	private int lag6flag;
	private int lag7flag;
	private int lag8flag;
	private int lag9flag;
	private int lag10flag;
	private int lag11flag;
	private int lag12flag;
	private int lag13flag;
	private int lag14flag;
	private int lag15flag;
	private int lag16flag;
	/// <summary>
	/// Composition numbers from 1 to 21 select five player classes in setenemycomp.
	/// </summary>
	private int lag2comp;
	private int lag3comp;
	private int lag4comp;
	private int lag5comp;
	private int lag6comp;
	private int lag7comp;
	private int lag8comp;
	private int lag9comp;
	private int lag10comp;
	private int lag11comp;
	private int lag12comp;
	private int lag13comp;
	private int lag14comp;
	private int lag15comp;
	private int lag16comp;
	/// <summary>
	/// Aggro numbers, like the action numbers below, run from 1 to 11. friendlyplay and ligaplay
	/// map them to 0.0 to 1.0 in steps of 0.1.
	/// </summary>
	private int lag2aggro;
	private int lag3aggro;
	private int lag4aggro;
	private int lag5aggro;
	private int lag6aggro;
	private int lag7aggro;
 	private int lag8aggro;
	private int lag9aggro;
 	private int lag10aggro;
 	private int lag11aggro;
 	private int lag12aggro;
 	private int lag13aggro;
 	private int lag14aggro;
 	private int lag15aggro;
 	private int lag16aggro;
	private int lag2action;
	private int lag3action;
	private int lag4action;
	private int lag5action;
	private int lag6action;
	private int lag7action;
	private int lag8action;
	private int lag9action;
	private int lag10action;
	private int lag11action;
	private int lag12action;
	private int lag13action;
	private int lag14action;
	private int lag15action;
	private int lag16action;
	/// <summary>
	/// Home arena capacity, copied from clubdata.arenaseats and used to cap the displayed spectator
	/// count at the club's fan count.
	/// </summary>
	private int arenaseats;
	/// <summary>
	/// Opponent base stat: the selected bracket's skill, or 1 in the Darfield Park case. Every
	/// opponent stat and special is this value plus 1 to 3, capped at 20.
	/// </summary>
	private int startstats;
	/// <summary>
	/// Crowd size for away and Darfield games, drawn from a range that depends on the arena type.
	/// </summary>
	private int spectators;
	private int enemyflag;
	/// <summary>
	/// Scratch pair shared by loadplayertex, the toons methods and the recruit methods. Each caller
	/// sets playerface before calling loadplayertex, which then writes playerskin. rollplayerface
	/// also leaves its pick in playerface.
	/// </summary>
	private int playerskin;
	private int playerface;
	/// <summary>
	/// Own team skill: the rounded mean of the five per-player skills computed at the top of
	/// OnEnable.
	/// </summary>
	private int myskill;
	private int toon1skill;
	private int toon2skill;
	private int toon3skill;
	private int toon4skill;
	private int toon5skill;
	private int enemyface1;
	private int enemyface2;
	private int enemyface3;
	private int enemyface4;
	private int enemyface5;
 	/// <summary>
 	/// The opponent's bracket index (2 to 16), taken from clubdata.curopponent. After the
 	/// loadcurteam calls, the curteam fields below hold that bracket's row.
 	/// </summary>
 	private int curbracketnr;
 	private int curteamflag;
 	private int curteamskill;
 	private int curteamtactic;
 	private int curteamcomp;
 	/// <summary>
 	/// Copy of curteamcomp used by setenemycomp. The curclass values are the five resulting class
 	/// numbers, and they persist when a composition is unknown.
 	/// </summary>
 	private int curcomp;
 	private int curteamaggro;
 	private int curteamaction;
 	private int curclass1;
 	private int curclass2;
 	private int curclass3;
 	private int curclass4;
 	private int curclass5;
 	/// <summary>
 	/// Upper bound for opponent stats, set to 20 just before the stat clamp.
 	/// </summary>
 	private int maxstats;
 	/// <summary>
 	/// Arena rank from loadcurteamarena. It becomes scoremaster.arenatype and selects the crowd
 	/// range.
 	/// </summary>
 	private int arenaranks;
 	/// <summary>
 	/// Which group of worlddata teams teamdataconfig loads (1 to 5). Friendlies take it from
 	/// clubmaster.tempvalue3; league games take it from clubdata.ligatyp or, for ligatyp 8, derive
 	/// it from clubdata.ligaomgang.
 	/// </summary>
 	private int curcomptype;
 	/// <summary>
 	/// Amount added to clubdata.travelcost on this enable.
 	/// </summary>
 	private int travelprice;
	private int recruitface;
	
	/// <summary>
	/// Name drawn by rollplayername and copied into the new player's slot by the recruit methods.
	/// </summary>
	private string tempname;
	private string curteamname;
	
	/// <summary>
	/// The club's own name, shown as team one on the screen.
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
	/// Suffix such as Arena, Park, Stadium or Center, appended to the opponent's name to form the
	/// away arena name.
	/// </summary>
	private string arenaextra;
	/// <summary>
	/// Arena name handed to clubmaster.tempstring1 at the end of OnEnable. Only friendlyplay and
	/// ligaplay set it, so a home game changes the arena label but not this value.
	/// </summary>
	private string fullarenaname;
	
	/// <summary>
	/// Float results of the 1-to-11 aggro and action mappings. They persist between calls, so an
	/// out-of-range number leaves the previous result in place.
	/// </summary>
	private float aggro;
	private float action;
	/// <summary>
	/// Float sums used before rounding: each toonNpower is the sum of four stats, and mypower is
	/// the sum of the five per-player skills.
	/// </summary>
	private float mypower;
	private float toon1power;
	private float toon2power;
	private float toon3power;
	private float toon4power;
	private float toon5power;

	/// <summary>
	/// Unity calls this each time the object is enabled, so everything here repeats on every
	/// enable, including recruiting and the travel charge. Order matters: friendlyplay or ligaplay
	/// must run before the stat setup, formation folding, toons methods and texture loads, because
	/// all of these read the scoremaster and startstats values those paths write.
	/// </summary>
	void OnEnable()
	{
		
		// Copies the own team's current mentality and focus values from scoremaster into clubdata
		// before the labels below read them.
		clubdata.teamaggroset = scoremaster.teamaggro1;
		clubdata.teamactionset = scoremaster.teamaction1;
		
		
		// A player's skill is the mean of body, stamina, speed and kick, rounded by
		// Mathf.RoundToInt, which sends exact halves to the even integer. For example, stats 5, 4,
		// 6 and 3 sum to 18; 18 / 4 = 4.5, so the skill is 4.
		toon1power = (clubdata.playerbody1 + clubdata.playersta1 + clubdata.playerspeed1 + clubdata.playerkick1);
		toon1skill = Mathf.RoundToInt(toon1power / 4);
		toon2power = (clubdata.playerbody2 + clubdata.playersta2 + clubdata.playerspeed2 + clubdata.playerkick2);
		toon2skill = Mathf.RoundToInt(toon2power / 4);
		toon3power = (clubdata.playerbody3 + clubdata.playersta3 + clubdata.playerspeed3 + clubdata.playerkick3);
		toon3skill = Mathf.RoundToInt(toon3power / 4);
		toon4power = (clubdata.playerbody4 + clubdata.playersta4 + clubdata.playerspeed4 + clubdata.playerkick4);
		toon4skill = Mathf.RoundToInt(toon4power / 4);
		toon5power = (clubdata.playerbody5 + clubdata.playersta5 + clubdata.playerspeed5 + clubdata.playerkick5);
		toon5skill = Mathf.RoundToInt(toon5power / 4);
		// Team skill averages all five slots the same way: skills 4, 5, 5, 6 and 3 give 23 / 5 =
		// 4.6, which rounds to 5. This runs before the recruiting below, so stats given to a
		// recruit in this pass are counted only on the next enable.
		mypower = (toon1skill + toon2skill + toon3skill + toon4skill + toon5skill);
		myskill = Mathf.RoundToInt(mypower / 5);
		
		
		// The club's formation number is pushed to scoremaster. Its meaning depends on roster
		// size, because each size has its own label list below.
		scoremaster.teamformation1 = clubdata.teamform;
		
		// Roster size 0 means three a side. Any of slots 1 to 3 whose toon number is 0 gets a
		// recruit. Slots are filled from the highest down, so when several are empty, activelog2
		// ends with the value set by the lowest slot's recruit.
		if (clubdata.rostersize == 0)
		{
			
			//add new toon update roster
			if (clubdata.playertoon3 == 0)
			{
				// Each recruit runs before the next slot is checked, so later name and face rolls
				// already see the earlier recruit and will not repeat its name or face.
				recruitnew3();
			}
			if (clubdata.playertoon2 == 0)
			{
				recruitnew2();
			}
			if (clubdata.playertoon1 == 0)
			{
				recruitnew1();
			}
			
			// Three-a-side labels: number 1 shows the custom label, and 2 to 6 show
			// defence-midfield-attack counts adding up to three. Any other number leaves teamform1
			// unchanged.
			if (scoremaster.teamformation1 == 1)
			{
				teamform1.text = "自定义";
			}
			if (scoremaster.teamformation1 == 2)
			{
				teamform1.text = "2-0-1";
			}
			if (scoremaster.teamformation1 == 3)
			{
				teamform1.text = "1-0-2";
			}
			if (scoremaster.teamformation1 == 4)
			{
				teamform1.text = "1-1-1";
			}
			if (scoremaster.teamformation1 == 5)
			{
				teamform1.text = "1-2-0";
			}
			if (scoremaster.teamformation1 == 6)
			{
				teamform1.text = "0-2-1";
			}
		}
		
		// Roster size 1 means four a side: slots 4 down to 1 are checked for recruits, and
		// formations 1 to 11 have labels whose counts add up to four.
		if (clubdata.rostersize == 1)
		{
			
			//add new toon update roster
			if (clubdata.playertoon4 == 0)
			{
				recruitnew4();
			}
			if (clubdata.playertoon3 == 0)
			{
				recruitnew3();
			}
			if (clubdata.playertoon2 == 0)
			{
				recruitnew2();
			}
			if (clubdata.playertoon1 == 0)
			{
				recruitnew1();
			}
			
			//tactics code
			if (scoremaster.teamformation1 == 1)
			{
				teamform1.text = "自定义";
			}
			if (scoremaster.teamformation1 == 2)
			{
				teamform1.text = "2-0-2";
			}
			if (scoremaster.teamformation1 == 3)
			{
				teamform1.text = "2-1-1";
			}
			if (scoremaster.teamformation1 == 4)
			{
				teamform1.text = "1-1-2";
			}
			if (scoremaster.teamformation1 == 5)
			{
				teamform1.text = "1-2-1";
			}
			if (scoremaster.teamformation1 == 6)
			{
				teamform1.text = "2-2-0";
			}
			if (scoremaster.teamformation1 == 7)
			{
				teamform1.text = "0-2-2";
			}
			if (scoremaster.teamformation1 == 8)
			{
				teamform1.text = "3-0-1";
			}
			if (scoremaster.teamformation1 == 9)
			{
				teamform1.text = "1-0-3";
			}
			if (scoremaster.teamformation1 == 10)
			{
				teamform1.text = "0-3-1";
			}
			if (scoremaster.teamformation1 == 11)
			{
				teamform1.text = "1-3-0";
			}
		}
		
		// Roster size 2 means five a side: slots 5 down to 1 are checked, and formations 1 to 21
		// have labels. The b and c suffixes keep repeated counts such as 3-0-2 and 1-2-2 apart.
		if (clubdata.rostersize == 2)
		{
			//add new toon update roster
			if (clubdata.playertoon5 == 0)
			{
				recruitnew5();
			}
			if (clubdata.playertoon4 == 0)
			{
				recruitnew4();
			}
			if (clubdata.playertoon3 == 0)
			{
				recruitnew3();
			}
			if (clubdata.playertoon2 == 0)
			{
				recruitnew2();
			}
			if (clubdata.playertoon1 == 0)
			{
				recruitnew1();
			}
			
			//tactics code
			if (scoremaster.teamformation1 == 1)
			{
				teamform1.text = "自定义";
			}
			if (scoremaster.teamformation1 == 2)
			{
				teamform1.text = "2-1-2";
			}
			if (scoremaster.teamformation1 == 3)
			{
				teamform1.text = "3-0-2";
			}
			if (scoremaster.teamformation1 == 4)
			{
				teamform1.text = "2-0-3";
			}
			if (scoremaster.teamformation1 == 5)
			{
				teamform1.text = "2-2-1";
			}
			if (scoremaster.teamformation1 == 6)
			{
				teamform1.text = "1-2-2";
			}
			if (scoremaster.teamformation1 == 7)
			{
				teamform1.text = "4-0-1";
			}
			if (scoremaster.teamformation1 == 8)
			{
				teamform1.text = "1-0-4";
			}
			if (scoremaster.teamformation1 == 9)
			{
				teamform1.text = "3-0-2b";
			}
			if (scoremaster.teamformation1 == 10)
			{
				teamform1.text = "0-1-4";
			}
			if (scoremaster.teamformation1 == 11)
			{
				teamform1.text = "1-3-1";
			}
			if (scoremaster.teamformation1 == 12)
			{
				teamform1.text = "0-4-1";
			}
			if (scoremaster.teamformation1 == 13)
			{
				teamform1.text = "1-4-0";
			}
			if (scoremaster.teamformation1 == 14)
			{
				teamform1.text = "1-2-2b";
			}
			if (scoremaster.teamformation1 == 15)
			{
				teamform1.text = "2-2-1b";
			}
			if (scoremaster.teamformation1 == 16)
			{
				teamform1.text = "1-2-2c";
			}
			if (scoremaster.teamformation1 == 17)
			{
				teamform1.text = "1-1-3";
			}
			if (scoremaster.teamformation1 == 18)
			{
				teamform1.text = "3-1-1";
			}
			if (scoremaster.teamformation1 == 19)
			{
				teamform1.text = "2-1-2b";
			}
			if (scoremaster.teamformation1 == 20)
			{
				teamform1.text = "3-2-0";
			}
			if (scoremaster.teamformation1 == 21)
			{
				teamform1.text = "0-3-2";
			}
		}
		
		// Mentality buckets: 0.2 or less shows the first label, above 0.2 up to 0.5 shows
		// balanced, and above 0.5 up to 1 shows chase ball. For example, 0.21 shows balanced. A
		// value above 1 matches no bucket, and the label keeps its previous text.
		if (scoremaster.teamaggro1 <= .2f)
		{
			mymentality.text = "坚守阵地";
		}
		if (scoremaster.teamaggro1 > .2f && scoremaster.teamaggro1 <= .5f)
		{
			mymentality.text = "balanced";
		}
		if (scoremaster.teamaggro1 > .5f && scoremaster.teamaggro1 <= 1f)
		{
			mymentality.text = "chase ball";
		}
		
		// Focus buckets: 0.3 or less is dribble, above 0.3 up to 0.7 is balanced, and above 0.7 up
		// to 1 is shoot. For example, 0.5 shows balanced and 0.8 shows shoot.
		if (scoremaster.teamaction1 <= .3f)
		{
			myfocus.text = "dribble";
		}
		if (scoremaster.teamaction1 > .3f && scoremaster.teamaction1 <= .7f)
		{
			myfocus.text = "balanced";
		}
		if (scoremaster.teamaction1 > .7f && scoremaster.teamaction1 <= 1f)
		{
			myfocus.text = "shoot";
		}
		
		
		//load clubdata for lag1
		lag1name = clubdata.clubname;
		
		
		//load enemy data
		if (clubdata.compstatus == 0)
		{
			// A compstatus of 0 takes the friendly path, and any positive value takes the league
			// path below. A negative value runs neither, so the scoremaster opponent fields and
			// startstats keep whatever they held before.
			friendlyplay();
		}
		if (clubdata.compstatus > 0)
		{
			ligaplay();
		}
		
		// Concatenating with an empty string turns a null club name into empty text.
		// Resources.Load returns null for a missing asset, and the as cast then leaves the flag
		// texture empty rather than throwing.
		lagnamngames1.text = "" + lag1name;
		lagflag1.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + clubdata.clubflag, typeof(Texture))) as Texture;
		
					
		
		//pre match screen stuff
		if (clubdata.homearena == 1)
		{
			// Home games replace the arena text from the opponent path with the club's own arena
			// name and upgrade7 rank.
			eventarena.text = clubdata.arenaname;
			arenarank.text = "rank " + clubdata.upgrade7 + " arena";
			arenaseats = clubdata.arenaseats;
			tickets.text = clubdata.fans + " spectators";
			// Spectators are the club's fans capped at the seat count. For example, 1200 fans in
			// an 800-seat arena show 800 spectators; 500 fans show 500.
			if (clubdata.fans >= arenaseats)
			{
				tickets.text = arenaseats + " spectators";
			}
		}
		
		//PLAYER SPECIALS
		scoremaster.playerspecial6 = startstats + 3;
		// Opponent specials are startstats plus fixed offsets of 3, 2, 1, 2 and 3 for players 6 to
		// 10. startstats must already have been set by friendlyplay or ligaplay.
		scoremaster.playerspecial7 = startstats + 2;
		scoremaster.playerspecial8 = startstats + 1;
		scoremaster.playerspecial9 = startstats + 2;
		scoremaster.playerspecial10 = startstats + 3;
		
		
		//maxed stats
		if (scoremaster.playerspecial6 > 20)
		{
			scoremaster.playerspecial6 = 20;
		}
		if (scoremaster.playerspecial7 > 20)
		{
			scoremaster.playerspecial7 = 20;
		}
		if (scoremaster.playerspecial8 > 20)
		{
			scoremaster.playerspecial8 = 20;
		}
		if (scoremaster.playerspecial9 > 20)
		{
			scoremaster.playerspecial9 = 20;
		}
		if (scoremaster.playerspecial10 > 20)
		{
			scoremaster.playerspecial10 = 20;
		}
		
		// Each opponent's four stats are startstats plus 1 to 3 in a fixed pattern: player 6 leans
		// to speed and player 8 to kick. For example, startstats 5 gives player 6 speed 8, kick 7,
		// stamina 6 and body 6.
		scoremaster.player6speed = startstats + 3;
		scoremaster.player6kick = startstats + 2;
		scoremaster.player6sta = startstats + 1;
		scoremaster.player6body = startstats + 1;
		
		scoremaster.player7speed = startstats + 1;
		scoremaster.player7kick = startstats + 1;
		scoremaster.player7sta = startstats + 2;
		scoremaster.player7body = startstats + 2;
		
		scoremaster.player8speed = startstats + 1;
		scoremaster.player8kick = startstats + 3;
		scoremaster.player8sta = startstats + 2;
		scoremaster.player8body = startstats + 2;
		
		scoremaster.player9speed = startstats + 1;
		scoremaster.player9kick = startstats + 2;
		scoremaster.player9sta = startstats + 2;
		scoremaster.player9body = startstats + 2;
		
		scoremaster.player10speed = startstats + 1;
		scoremaster.player10kick = startstats + 1;
		scoremaster.player10sta = startstats + 2;
		scoremaster.player10body = startstats + 2;
		// The same clamp is applied to all twenty stats through maxstats. The specials above use a
		// literal 20, so changing maxstats does not move their cap.
		maxstats = 20;
		
		if (scoremaster.player6speed > maxstats)
		{
			scoremaster.player6speed = maxstats;
		}
		if (scoremaster.player6kick > maxstats)
		{
			scoremaster.player6kick = maxstats;
		}
		if (scoremaster.player6sta > maxstats)
		{
			scoremaster.player6sta = maxstats;
		}
		if (scoremaster.player6body > maxstats)
		{
			scoremaster.player6body = maxstats;
		}
		
		if (scoremaster.player7speed > maxstats)
		{
			scoremaster.player7speed = maxstats;
		}
		if (scoremaster.player7kick > maxstats)
		{
			scoremaster.player7kick = maxstats;
		}
		if (scoremaster.player7sta > maxstats)
		{
			scoremaster.player7sta = maxstats;
		}
		if (scoremaster.player7body > maxstats)
		{
			scoremaster.player7body = maxstats;
		}
		
		if (scoremaster.player8speed > maxstats)
		{
			scoremaster.player8speed = maxstats;
		}
		if (scoremaster.player8kick > maxstats)
		{
			scoremaster.player8kick = maxstats;
		}
		if (scoremaster.player8sta > maxstats)
		{
			scoremaster.player8sta = maxstats;
		}
		if (scoremaster.player8body > maxstats)
		{
			scoremaster.player8body = maxstats;
		}
		
		if (scoremaster.player9speed > maxstats)
		{
			scoremaster.player9speed = maxstats;
		}
		if (scoremaster.player9kick > maxstats)
		{
			scoremaster.player9kick = maxstats;
		}
		if (scoremaster.player9sta > maxstats)
		{
			scoremaster.player9sta = maxstats;
		}
		if (scoremaster.player9body > maxstats)
		{
			scoremaster.player9body = maxstats;
		}
		
		if (scoremaster.player10speed > maxstats)
		{
			scoremaster.player10speed = maxstats;
		}
		if (scoremaster.player10kick > maxstats)
		{
			scoremaster.player10kick = maxstats;
		}
		if (scoremaster.player10sta > maxstats)
		{
			scoremaster.player10sta = maxstats;
		}
		if (scoremaster.player10body > maxstats)
		{
			scoremaster.player10body = maxstats;
		}
		
 		// At three a side only opponent formations 1 to 5 have labels, so 6 to 20 fold back in
 		// cycles of five: 6 becomes 1, 13 becomes 3, and 20 becomes 5. Numbers 5 and below pass
 		// through unchanged.
 		if (clubdata.rostersize == 0  && scoremaster.teamformation2 > 5)
 		{
 			if (scoremaster.teamformation2 == 6)
			{
				scoremaster.teamformation2 = 1;
			}
			if (scoremaster.teamformation2 == 7)
			{
				scoremaster.teamformation2 = 2;
			}
			if (scoremaster.teamformation2 == 8)
			{
				scoremaster.teamformation2 = 3;
			}
			if (scoremaster.teamformation2 == 9)
			{
				scoremaster.teamformation2 = 4;
			}
			if (scoremaster.teamformation2 == 10)
			{
				scoremaster.teamformation2 = 5;
			}
			if (scoremaster.teamformation2 == 11)
			{
				scoremaster.teamformation2 = 1;
			}
			if (scoremaster.teamformation2 == 12)
			{
				scoremaster.teamformation2 = 2;
			}
			if (scoremaster.teamformation2 == 13)
			{
				scoremaster.teamformation2 = 3;
			}
			if (scoremaster.teamformation2 == 14)
			{
				scoremaster.teamformation2 = 4;
			}
			if (scoremaster.teamformation2 == 15)
			{
				scoremaster.teamformation2 = 5;
			}
			if (scoremaster.teamformation2 == 16)
			{
				scoremaster.teamformation2 = 1;
			}
			if (scoremaster.teamformation2 == 17)
			{
				scoremaster.teamformation2 = 2;
			}
			if (scoremaster.teamformation2 == 18)
			{
				scoremaster.teamformation2 = 3;
			}
			if (scoremaster.teamformation2 == 19)
			{
				scoremaster.teamformation2 = 4;
			}
			if (scoremaster.teamformation2 == 20)
			{
				scoremaster.teamformation2 = 5;
			}
 		}
		
		// At four a side, formations 11 to 19 shift down by nine (11 becomes 2, 19 becomes 10),
		// and 20 becomes 5. The results fall within the ten labels used below.
		if (clubdata.rostersize == 1  && scoremaster.teamformation2 > 10)
 		{
 			if (scoremaster.teamformation2 == 10)
			{
				scoremaster.teamformation2 = 1;
			}
			if (scoremaster.teamformation2 == 11)
			{
				scoremaster.teamformation2 = 2;
			}
			if (scoremaster.teamformation2 == 12)
			{
				scoremaster.teamformation2 = 3;
			}
			if (scoremaster.teamformation2 == 13)
			{
				scoremaster.teamformation2 = 4;
			}
			if (scoremaster.teamformation2 == 14)
			{
				scoremaster.teamformation2 = 5;
			}
			if (scoremaster.teamformation2 == 15)
			{
				scoremaster.teamformation2 = 6;
			}
			if (scoremaster.teamformation2 == 16)
			{
				scoremaster.teamformation2 = 7;
			}
			if (scoremaster.teamformation2 == 17)
			{
				scoremaster.teamformation2 = 8;
			}
			if (scoremaster.teamformation2 == 18)
			{
				scoremaster.teamformation2 = 9;
			}
			if (scoremaster.teamformation2 == 19)
			{
				scoremaster.teamformation2 = 10;
			}
			if (scoremaster.teamformation2 == 20)
			{
				scoremaster.teamformation2 = 5;
			}
 		}
 		
 		
 		
 		
		// Opponent labels for three a side use numbers 1 to 5 with no custom entry. The opponent's
		// number n therefore shows the string that the own-team list shows for n + 1.
		if (clubdata.rostersize == 0 )
		{
			//tactics code
			if (scoremaster.teamformation2 == 1)
			{
				teamform2.text = "2-0-1";
			}
			if (scoremaster.teamformation2 == 2)
			{
				teamform2.text = "1-0-2";
			}
			if (scoremaster.teamformation2 == 3)
			{
				teamform2.text = "1-1-1";
			}
			if (scoremaster.teamformation2 == 4)
			{
				teamform2.text = "1-2-0";
			}
			if (scoremaster.teamformation2 == 5)
			{
				teamform2.text = "0-2-1";
			}
			
			// Textures load after the labels because they read the scoremaster face numbers that
			// the opponent path set.
			toons3s();
		}
		
		
		// Four-a-side opponent labels use numbers 1 to 10, matching what the folding above
		// produces for this roster size.
		if (clubdata.rostersize == 1 )
		{
			//tactics code
			if (scoremaster.teamformation2 == 1)
			{
				teamform2.text = "2-0-2";
			}
			if (scoremaster.teamformation2 == 2)
			{
				teamform2.text = "2-1-1";
			}
			if (scoremaster.teamformation2 == 3)
			{
				teamform2.text = "1-1-2";
			}
			if (scoremaster.teamformation2 == 4)
			{
				teamform2.text = "1-2-1";
			}
			if (scoremaster.teamformation2 == 5)
			{
				teamform2.text = "2-2-0";
			}
			if (scoremaster.teamformation2 == 6)
			{
				teamform2.text = "0-2-2";
			}
			if (scoremaster.teamformation2 == 7)
			{
				teamform2.text = "3-0-1";
			}
			if (scoremaster.teamformation2 == 8)
			{
				teamform2.text = "1-0-3";
			}
			if (scoremaster.teamformation2 == 9)
			{
				teamform2.text = "0-3-1";
			}
			if (scoremaster.teamformation2 == 10)
			{
				teamform2.text = "1-3-0";
			}
			
			toons4s();
		}
		
		// Five-a-side opponent labels use numbers 1 to 20 with no folding beforehand; a tactic
		// outside that range leaves teamform2 with its old text.
		if (clubdata.rostersize == 2)
		{
			//tactics code
			if (scoremaster.teamformation2 == 1)
			{
				teamform2.text = "2-1-2";
			}
			if (scoremaster.teamformation2 == 2)
			{
				teamform2.text = "3-0-2";
			}
			if (scoremaster.teamformation2 == 3)
			{
				teamform2.text = "2-0-3";
			}
			if (scoremaster.teamformation2 == 4)
			{
				teamform2.text = "2-2-1";
			}
			if (scoremaster.teamformation2 == 5)
			{
				teamform2.text = "1-2-2";
			}
			if (scoremaster.teamformation2 == 6)
			{
				teamform2.text = "4-0-1";
			}
			if (scoremaster.teamformation2 == 7)
			{
				teamform2.text = "1-0-4";
			}
			if (scoremaster.teamformation2 == 8)
			{
				teamform2.text = "3-0-2b";
			}
			if (scoremaster.teamformation2 == 9)
			{
				teamform2.text = "0-1-4";
			}
			if (scoremaster.teamformation2 == 10)
			{
				teamform2.text = "1-3-1";
			}
			if (scoremaster.teamformation2 == 11)
			{
				teamform2.text = "0-4-1";
			}
			if (scoremaster.teamformation2 == 12)
			{
				teamform2.text = "1-4-0";
			}
			if (scoremaster.teamformation2 == 13)
			{
				teamform2.text = "1-2-2b";
			}
			if (scoremaster.teamformation2 == 14)
			{
				teamform2.text = "2-2-1b";
			}
			if (scoremaster.teamformation2 == 15)
			{
				teamform2.text = "1-2-2c";
			}
			if (scoremaster.teamformation2 == 16)
			{
				teamform2.text = "1-1-3";
			}
			if (scoremaster.teamformation2 == 17)
			{
				teamform2.text = "3-1-1";
			}
			if (scoremaster.teamformation2 == 18)
			{
				teamform2.text = "2-1-2b";
			}
			if (scoremaster.teamformation2 == 19)
			{
				teamform2.text = "3-2-0";
			}
			if (scoremaster.teamformation2 == 20)
			{
				teamform2.text = "0-3-2";
			}
			
			toons5s();
		}
		
		
		
		
		// Opponent mentality and focus use the same thresholds as the own side and read the values
		// written by friendlyplay or ligaplay.
		if (scoremaster.teamaggro2 <= .2f)
		{
			enemymentality.text = "坚守阵地";
			
		}
		if (scoremaster.teamaggro2 > .2f && scoremaster.teamaggro2 <= .5f)
		{
			enemymentality.text = "balanced";
		}
		if (scoremaster.teamaggro2 > .5f && scoremaster.teamaggro2 <= 1f)
		{
			enemymentality.text = "chase ball";
		}
		
		
		if (scoremaster.teamaction2 <= .3f)
		{
			enemyfocus.text = "dribble";
		}
		if (scoremaster.teamaction2 > .3f && scoremaster.teamaction2 <= .7f)
		{
			enemyfocus.text = "balanced";
		}
		if (scoremaster.teamaction2 > .7f && scoremaster.teamaction2 <= 1f)
		{
			enemyfocus.text = "shoot";
		}
		
		//outfit load
		
		outfit1.GetComponent<UITexture>().mainTexture = (Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture))) as Texture;
		// All own outfits use the club flag number; all opponent outfits use teamoutfit2, the
		// selected bracket's flag number.
		outfit2.GetComponent<UITexture>().mainTexture = (Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture))) as Texture;
		outfit3.GetComponent<UITexture>().mainTexture = (Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture))) as Texture;
		outfit4.GetComponent<UITexture>().mainTexture = (Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture))) as Texture;
		outfit5.GetComponent<UITexture>().mainTexture = (Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture))) as Texture;
		
		outfit6.GetComponent<UITexture>().mainTexture = (Resources.Load("outfits/outfit" + scoremaster.teamoutfit2, typeof(Texture))) as Texture;
		outfit7.GetComponent<UITexture>().mainTexture = (Resources.Load("outfits/outfit" + scoremaster.teamoutfit2, typeof(Texture))) as Texture;
		outfit8.GetComponent<UITexture>().mainTexture = (Resources.Load("outfits/outfit" + scoremaster.teamoutfit2, typeof(Texture))) as Texture;
		outfit9.GetComponent<UITexture>().mainTexture = (Resources.Load("outfits/outfit" + scoremaster.teamoutfit2, typeof(Texture))) as Texture;
		outfit10.GetComponent<UITexture>().mainTexture = (Resources.Load("outfits/outfit" + scoremaster.teamoutfit2, typeof(Texture))) as Texture;
		
		
		// team2name and teamoutfit2 were set by the opponent path, so the opponent's name and flag
		// always match the bracket whose stats were loaded.
		lagnamngames2.text = "" + scoremaster.team2name;
		lagflag2.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + scoremaster.teamoutfit2, typeof(Texture))) as Texture;
		
		// The own side shows a computed average, while the opponent side shows only its base stat,
		// before the per-player offsets.
		lagskill1.text = "" + myskill;
		lagskill2.text = "" + startstats;
		
		// Passes the arena name on to clubmaster.tempstring1 for use outside this class.
		clubmaster.tempstring1 = fullarenaname;
		
		//travel cost
		if (clubdata.homearena == 1)
		{
			// Travel is charged on every enable and accumulates in clubdata.travelcost: 100 for a
			// home game, 250 away. Both away branches add the same 250, so arena type does not
			// change the amount. A homearena value other than 0 or 1 adds nothing.
			travelprice = 100;
			clubdata.travelcost = clubdata.travelcost + travelprice;
		}
		if (clubdata.homearena == 0 && scoremaster.arenatype < 8)
		{
			travelprice = 250;
			clubdata.travelcost = clubdata.travelcost + travelprice;
		}
		if (clubdata.homearena == 0 && scoremaster.arenatype >= 8)
		{
			travelprice = 250;
			clubdata.travelcost = clubdata.travelcost + travelprice;
		}
	}
	
	
	
	/// <summary>
	/// Maps a face number from 1 to 60 to a skin number by cycling 1, 3, 2. Face f gives skin 1
	/// when f mod 3 is 1, skin 3 when it is 2, and skin 2 when it is 0; for example, face 14 gives
	/// 3 and face 60 gives 2. A face outside 1 to 60, such as 0 for an empty slot, leaves
	/// playerskin as the previous call set it.
	/// </summary>
	void loadplayertex()
	{
		if (playerface == 1)
		{
			playerskin = 1;
		}
		if (playerface == 2)
		{
			playerskin = 3;
		}
		if (playerface == 3)
		{
			playerskin = 2;
		}
		if (playerface == 4)
		{
			playerskin = 1;
		}
		if (playerface == 5)
		{
			playerskin = 3;
		}
		if (playerface == 6)
		{
			playerskin = 2;
		}
		if (playerface == 7)
		{
			playerskin = 1;
		}
		if (playerface == 8)
		{
			playerskin = 3;
		}
		if (playerface == 9)
		{
			playerskin = 2;
		}
		if (playerface == 10)
		{
			playerskin = 1;
		}
		if (playerface == 11)
		{
			playerskin = 3;
		}
		if (playerface == 12)
		{
			playerskin = 2;
		}
		if (playerface == 13)
		{
			playerskin = 1;
		}
		if (playerface == 14)
		{
			playerskin = 3;
		}
		if (playerface == 15)
		{
			playerskin = 2;
		}
		if (playerface == 16)
		{
			playerskin = 1;
		}
		if (playerface == 17)
		{
			playerskin = 3;
		}
		if (playerface == 18)
		{
			playerskin = 2;
		}
		if (playerface == 19)
		{
			playerskin = 1;
		}
		if (playerface == 20)
		{
			playerskin = 3;
		}
		if (playerface == 21)
		{
			playerskin = 2;
		}
		if (playerface == 22)
		{
			playerskin = 1;
		}
		if (playerface == 23)
		{
			playerskin = 3;
		}
		if (playerface == 24)
		{
			playerskin = 2;
		}
		if (playerface == 25)
		{
			playerskin = 1;
		}
		if (playerface == 26)
		{
			playerskin = 3;
		}
		if (playerface == 27)
		{
			playerskin = 2;
		}
		if (playerface == 28)
		{
			playerskin = 1;
		}
		if (playerface == 29)
		{
			playerskin = 3;
		}
		if (playerface == 30)
		{
			playerskin = 2;
		}
		if (playerface == 31)
		{
			playerskin = 1;
		}
		if (playerface == 32)
		{
			playerskin = 3;
		}
		if (playerface == 33)
		{
			playerskin = 2;
		}
		if (playerface == 34)
		{
			playerskin = 1;
		}
		if (playerface == 35)
		{
			playerskin = 3;
		}
		if (playerface == 36)
		{
			playerskin = 2;
		}
		if (playerface == 37)
		{
			playerskin = 1;
		}
		if (playerface == 38)
		{
			playerskin = 3;
		}
		if (playerface == 39)
		{
			playerskin = 2;
		}
		if (playerface == 40)
		{
			playerskin = 1;
		}
		if (playerface == 41)
		{
			playerskin = 3;
		}
		if (playerface == 42)
		{
			playerskin = 2;
		}
		if (playerface == 43)
		{
			playerskin = 1;
		}
		if (playerface == 44)
		{
			playerskin = 3;
		}
		if (playerface == 45)
		{
			playerskin = 2;
		}
		if (playerface == 46)
		{
			playerskin = 1;
		}
		if (playerface == 47)
		{
			playerskin = 3;
		}
		if (playerface == 48)
		{
			playerskin = 2;
		}
		if (playerface == 49)
		{
			playerskin = 1;
		}
		if (playerface == 50)
		{
			playerskin = 3;
		}
		if (playerface == 51)
		{
			playerskin = 2;
		}
		if (playerface == 52)
		{
			playerskin = 1;
		}
		if (playerface == 53)
		{
			playerskin = 3;
		}
		if (playerface == 54)
		{
			playerskin = 2;
		}
		if (playerface == 55)
		{
			playerskin = 1;
		}
		if (playerface == 56)
		{
			playerskin = 3;
		}
		if (playerface == 57)
		{
			playerskin = 2;
		}
		if (playerface == 58)
		{
			playerskin = 1;
		}
		if (playerface == 59)
		{
			playerskin = 3;
		}
		if (playerface == 60)
		{
			playerskin = 2;
		}
	}
	
	
	
	/// <summary>
	/// Sets up a friendly against the bracket in clubdata.curopponent, drawing from the team group
	/// in clubmaster.tempvalue3. It fills the bracket tables, reads the chosen row into the curteam
	/// fields, and writes name, faces, flag, skill, formation, classes, mentality and focus into
	/// scoremaster. The Darfield Park case then overrides most of these.
	/// </summary>
	void friendlyplay()
	{
		// The group must be set before teamdataconfig, which fills only the brackets belonging to
		// that group.
		curcomptype = clubmaster.tempvalue3;
		teamdataconfig();
		// The training arena shows no crowd. For a home game, OnEnable later replaces this text
		// with a fan count.
		tickets.text = "No spectators";
		
		//curteam data setup
		curbracketnr = clubdata.curopponent;
 		// teamdataconfig must run before these lookups so the lag tables hold the current group. A
 		// bracket outside 2 to 16 keeps whatever faces and name were loaded before.
 		loadcurteamfaces();
 		loadcurteamname();
 		scoremaster.team2name = curteamname;
 		
 		eventarena.text = "training arena";
 		fullarenaname = "training arena";
 		arenarank.text = "";
 		// Random.Range with int bounds excludes the upper one, so the arena type here is 8, 9 or
 		// 10.
 		scoremaster.arenatype = Random.Range(8, 11);
 		
 		loadcurteamflag();
		// The bracket's flag number selects both the opponent flag and the opponent outfit
		// textures in OnEnable.
		scoremaster.teamoutfit2 = (curteamflag);
		
		loadcurteamskill();
		// startstats is the bracket's worlddata skill and feeds every opponent stat and special in
		// OnEnable.
		startstats = (curteamskill);
		
		loadcurteamtactic();
		// This raw tactic number may be folded by OnEnable for smaller rosters before it is
		// labelled.
		scoremaster.teamformation2 = curteamtactic;
		
		loadcurteamcomp();
		// loadcurteamcomp must come first, because setenemycomp reads curteamcomp.
		setenemycomp();
		
		loadcurteamaggro();
		// Aggro numbers map as (n - 1) / 10: 1 gives 0, 7 gives 0.6, and 11 gives 1. A number
		// outside 1 to 11 leaves the aggro field at its previous value.
		if (curteamaggro == 1)
		{
			aggro = .00f;
		}
		if (curteamaggro == 2)
		{
			aggro = .1f;
		}
		if (curteamaggro == 3)
		{
			aggro = .2f;
		}
		if (curteamaggro == 4)
		{
			aggro = .3f;
		}
		if (curteamaggro == 5)
		{
			aggro = .4f;
		}
		if (curteamaggro == 6)
		{
			aggro = .5f;
		}
		if (curteamaggro == 7)
		{
			aggro = .6f;
		}
		if (curteamaggro == 8)
		{
			aggro = .7f;
		}
		if (curteamaggro == 9)
		{
			aggro = .8f;
		}
		if (curteamaggro == 10)
		{
			aggro = .9f;
		}
		if (curteamaggro == 11)
		{
			aggro = 1f;
		}
		scoremaster.teamaggro2 = aggro;
		
		loadcurteamaction();
		// Action numbers use the same (n - 1) / 10 mapping. For example, 6 gives 0.5, which the
		// focus label shows as balanced.
		if (curteamaction == 1)
		{
			action = .00f;
		}
		if (curteamaction == 2)
		{
			action = .1f;
		}
		if (curteamaction == 3)
		{
			action = .2f;
		}
		if (curteamaction == 4)
		{
			action = .3f;
		}
		if (curteamaction == 5)
		{
			action = .4f;
		}
		if (curteamaction == 6)
		{
			action = .5f;
		}
		if (curteamaction == 7)
		{
			action = .6f;
		}
		if (curteamaction == 8)
		{
			action = .7f;
		}
		if (curteamaction == 9)
		{
			action = .8f;
		}
		if (curteamaction == 10)
		{
			action = .9f;
		}
		if (curteamaction == 11)
		{
			action = 1f;
		}
		scoremaster.teamaction2 = action;
		
		
		
		
		// With bracket 2 and clubdata.eventboost set to 1, the friendly moves to Darfield Park
		// against worlddata team 1. This overrides the values above: arena type 3, mentality 0.21
		// (balanced), focus 0.5, formation 1, base stat 1, and a crowd of 14 to 25.
		if (curbracketnr == 2 && clubdata.eventboost == 1)
		{
			scoremaster.arenatype = 3;
			matchtype.text = "friendly game";
			eventarena.text = "Darfield Park";
			fullarenaname = "Darfield Park";
			arenarank.text = "arena rank 3";
			scoremaster.teamaggro2 = .21f;
			spectators = Random.Range(14, 26);
			tickets.text = spectators + " spectators";
			clubdata.curopponent = 2;
			scoremaster.teamaction2 = .5f;
			scoremaster.teamformation2 = 1;
			// Name and flag come straight from worlddata team 1, the same source that group 1 uses
			// for bracket 2 in teamdataconfig.
			scoremaster.team2name = worldmaster.GetComponent<worlddata>().team1name;
			startstats = 1;
			scoremaster.teamoutfit2 = worldmaster.GetComponent<worlddata>().team1flag;
			// Setting lag2comp to 1 before reloading makes bracket 2 use composition 1 (classes 1,
			// 2, 2, 3, 3) whatever teamdataconfig stored. The faces are reloaded for bracket 2,
			// giving faces 60 down to 56.
			lag2comp = 1;
			curbracketnr = 2;
			loadcurteamcomp();
			setenemycomp();
			loadcurteamfaces();
		}
		
		
	}
	
	
	
	/// <summary>
	/// Sets up a league or cup game. It picks the match label from clubdata.ligatyp and derives
	/// curcomptype, fills the bracket tables and reads the opponent's row as friendlyplay does. It
	/// then names the opponent's arena and draws a crowd from the arena rank.
	/// </summary>
	void ligaplay()
	{
		
		scoremaster.teamaction2 = Random.Range(.2f, .9f);
		matchtype.text = "cup game";
		// ligatyp 1 to 4 show the tournament label, 5 shows its own label, and 8 shows the
		// national league label. Any other value keeps cup game.
		if (clubdata.ligatyp == 1)
		{
			matchtype.text = "tournament";
		}
		if (clubdata.ligatyp == 2)
		{
			matchtype.text = "tournament";
		}
		if (clubdata.ligatyp == 3)
		{
			matchtype.text = "tournament";
		}
		if (clubdata.ligatyp == 4)
		{
			matchtype.text = "tournament";
		}
		if (clubdata.ligatyp == 5)
		{
			matchtype.text = "世界杯";
		}
		scoremaster.teamaggro2 = .21f;
		// For ligatyp 1 to 5 the league type is also the team group; ligatyp 8 replaces it below.
		curcomptype = clubdata.ligatyp;
		
		// For ligatyp 8 the group comes from clubdata.ligaomgang: 0, 1 and 3 give group 3; 2 and 4
		// give group 2; 5 and 7 give group 4; 6 and 8 give group 5. Other values leave curcomptype
		// at 8, for which teamdataconfig and loadcurteamarena set nothing.
		if (clubdata.ligatyp == 8)
		{
			matchtype.text = "national league";
			if (clubdata.ligaomgang == 0)
	    	{
	    		curcomptype = 3;
	    	}
			if (clubdata.ligaomgang == 1)
	    	{
	    		curcomptype = 3;
	    	}
			if (clubdata.ligaomgang == 2)
	    	{
	    		curcomptype = 2;
	    	}
			if (clubdata.ligaomgang == 3)
	    	{
	    		curcomptype = 3;
	    	}
			if (clubdata.ligaomgang == 4)
	    	{
	    		curcomptype = 2;
	    	}
			if (clubdata.ligaomgang == 5)
	    	{
	    		curcomptype = 4;
	    	}
			if (clubdata.ligaomgang == 6)
	    	{
	    		curcomptype = 5;
	    	}
			if (clubdata.ligaomgang == 7)
	    	{
	    		curcomptype = 4;
	    	}
			if (clubdata.ligaomgang == 8)
	    	{
	    		curcomptype = 5;
	    	}
		}
		teamdataconfig();
		
		
		//curteam data setup
		curbracketnr = clubdata.curopponent;
 		// These lookups rely on the tables teamdataconfig filled just above for the same
 		// curcomptype.
 		loadcurteamfaces();
 		loadcurteamname();
 		scoremaster.team2name = curteamname;
 		// loadcurteamarena sets arenaranks and arenaextra from the group and the bracket, so the
 		// arena is named as the opponent's name plus a suffix such as Park.
 		loadcurteamarena();
		eventarena.text = scoremaster.team2name + " " + arenaextra;
		fullarenaname = scoremaster.team2name + " " + arenaextra;
		arenarank.text = "Arena rank " + arenaranks;
		// Arena type selects the crowd range. The int Random.Range excludes the upper bound, so
		// type 1 gives 10 to 19 and type 10 gives 40000 to 59999. Types outside 1 to 10 keep the
		// previous spectators value.
		scoremaster.arenatype = arenaranks;
		if (scoremaster.arenatype == 1)
		{
			spectators = Random.Range(10, 20);
		}
		if (scoremaster.arenatype == 2)
		{
			spectators = Random.Range(30, 50);
		}
		if (scoremaster.arenatype == 3)
		{
			spectators = Random.Range(100, 150);
		}
		if (scoremaster.arenatype == 4)
		{
			spectators = Random.Range(200, 300);
		}
		if (scoremaster.arenatype == 5)
		{
			spectators = Random.Range(300, 500);
		}
		if (scoremaster.arenatype == 6)
		{
			spectators = Random.Range(1000, 1500);
		}
		if (scoremaster.arenatype == 7)
		{
			spectators = Random.Range(2000, 2500);
		}
		if (scoremaster.arenatype == 8)
		{
			spectators = Random.Range(5000, 10000);
		}
		if (scoremaster.arenatype == 9)
		{
			spectators = Random.Range(20000, 30000);
		}
		if (scoremaster.arenatype == 10)
		{
			spectators = Random.Range(40000, 60000);
		}
		tickets.text = spectators + " spectators";
 		loadcurteamflag();
		// Flag, skill, tactic and composition flow into scoremaster and startstats exactly as on
		// the friendly path.
		scoremaster.teamoutfit2 = (curteamflag);
		
		loadcurteamskill();
		startstats = (curteamskill);
		
		loadcurteamtactic();
		scoremaster.teamformation2 = curteamtactic;
		
		loadcurteamcomp();
		setenemycomp();
		
		loadcurteamaggro();
		// Same (n - 1) / 10 mapping as in friendlyplay. For example, aggro 8 gives 0.7, which
		// shows chase ball.
		if (curteamaggro == 1)
		{
			aggro = .00f;
		}
		if (curteamaggro == 2)
		{
			aggro = .1f;
		}
		if (curteamaggro == 3)
		{
			aggro = .2f;
		}
		if (curteamaggro == 4)
		{
			aggro = .3f;
		}
		if (curteamaggro == 5)
		{
			aggro = .4f;
		}
		if (curteamaggro == 6)
		{
			aggro = .5f;
		}
		if (curteamaggro == 7)
		{
			aggro = .6f;
		}
		if (curteamaggro == 8)
		{
			aggro = .7f;
		}
		if (curteamaggro == 9)
		{
			aggro = .8f;
		}
		if (curteamaggro == 10)
		{
			aggro = .9f;
		}
		if (curteamaggro == 11)
		{
			aggro = 1f;
		}
		scoremaster.teamaggro2 = aggro;
		
		loadcurteamaction();
		if (curteamaction == 1)
		{
			action = .00f;
		}
		if (curteamaction == 2)
		{
			action = .1f;
		}
		if (curteamaction == 3)
		{
			action = .2f;
		}
		if (curteamaction == 4)
		{
			action = .3f;
		}
		if (curteamaction == 5)
		{
			action = .4f;
		}
		if (curteamaction == 6)
		{
			action = .5f;
		}
		if (curteamaction == 7)
		{
			action = .6f;
		}
		if (curteamaction == 8)
		{
			action = .7f;
		}
		if (curteamaction == 9)
		{
			action = .8f;
		}
		if (curteamaction == 10)
		{
			action = .9f;
		}
		if (curteamaction == 11)
		{
			action = 1f;
		}
		scoremaster.teamaction2 = action;
		
		
		// The type is capped at 7 only after the crowd is drawn and the rank label is written. A
		// rank 10 arena therefore still shows rank 10 and a large crowd, while scoremaster
		// receives 7.
		if (scoremaster.arenatype > 7)
		{
			scoremaster.arenatype = 7;
		}
		
	}
	
	/// <summary>
	/// Copies the current bracket's name into curteamname; brackets 2 to 16 map one to one to
	/// lag2name through lag16name. Any other number, including 1, leaves the previous name. A
	/// bracket the current group did not fill, such as 5 in group 1, yields whatever that field
	/// still holds.
	/// </summary>
	void loadcurteamname()
	{
		if (curbracketnr == 2)
		{
			curteamname = lag2name;
		}
		if (curbracketnr == 3)
		{
			curteamname = lag3name;
		}
		if (curbracketnr == 4)
		{
			curteamname = lag4name;
		}
		if (curbracketnr == 5)
		{
			curteamname = lag5name;
		}
		if (curbracketnr == 6)
		{
			curteamname = lag6name;
		}
		if (curbracketnr == 7)
		{
			curteamname = lag7name;
		}
		if (curbracketnr == 8)
		{
			curteamname = lag8name;
		}
		if (curbracketnr == 9)
		{
			curteamname = lag9name;
		}
		if (curbracketnr == 10)
		{
			curteamname = lag10name;
		}
		if (curbracketnr == 11)
		{
			curteamname = lag11name;
		}
		if (curbracketnr == 12)
		{
			curteamname = lag12name;
		}
		if (curbracketnr == 13)
		{
			curteamname = lag13name;
		}
		if (curbracketnr == 14)
		{
			curteamname = lag14name;
		}
		if (curbracketnr == 15)
		{
			curteamname = lag15name;
		}
		if (curbracketnr == 16)
		{
			curteamname = lag16name;
		}
	}
	
	/// <summary>
	/// Copies the current bracket's flag number into curteamflag with the same one-to-one bracket
	/// mapping. An unmatched bracket keeps the previous flag.
	/// </summary>
	void loadcurteamflag()
	{
		if (curbracketnr == 2)
		{
			curteamflag = lag2flag;
		}
		if (curbracketnr == 3)
		{
			curteamflag = lag3flag;
		}
		if (curbracketnr == 4)
		{
			curteamflag = lag4flag;
		}
		if (curbracketnr == 5)
		{
			curteamflag = lag5flag;
		}
		if (curbracketnr == 6)
		{
			curteamflag = lag6flag;
		}
		if (curbracketnr == 7)
		{
			curteamflag = lag7flag;
		}
		if (curbracketnr == 8)
		{
			curteamflag = lag8flag;
		}
		if (curbracketnr == 9)
		{
			curteamflag = lag9flag;
		}
		if (curbracketnr == 10)
		{
			curteamflag = lag10flag;
		}
		if (curbracketnr == 11)
		{
			curteamflag = lag11flag;
		}
		if (curbracketnr == 12)
		{
			curteamflag = lag12flag;
		}
		if (curbracketnr == 13)
		{
			curteamflag = lag13flag;
		}
		if (curbracketnr == 14)
		{
			curteamflag = lag14flag;
		}
		if (curbracketnr == 15)
		{
			curteamflag = lag15flag;
		}
		if (curbracketnr == 16)
		{
			curteamflag = lag16flag;
		}
	}
	
	/// <summary>
	/// Copies the current bracket's skill into curteamskill; the caller turns it into startstats.
	/// An unmatched bracket keeps the previous skill.
	/// </summary>
	void loadcurteamskill()
	{
		if (curbracketnr == 2)
		{
			curteamskill = lag2skill;
		}
		if (curbracketnr == 3)
		{
			curteamskill = lag3skill;
		}
		if (curbracketnr == 4)
		{
			curteamskill = lag4skill;
		}
		if (curbracketnr == 5)
		{
			curteamskill = lag5skill;
		}
		if (curbracketnr == 6)
		{
			curteamskill = lag6skill;
		}
		if (curbracketnr == 7)
		{
			curteamskill = lag7skill;
		}
		if (curbracketnr == 8)
		{
			curteamskill = lag8skill;
		}
		if (curbracketnr == 9)
		{
			curteamskill = lag9skill;
		}
		if (curbracketnr == 10)
		{
			curteamskill = lag10skill;
		}
		if (curbracketnr == 11)
		{
			curteamskill = lag11skill;
		}
		if (curbracketnr == 12)
		{
			curteamskill = lag12skill;
		}
		if (curbracketnr == 13)
		{
			curteamskill = lag13skill;
		}
		if (curbracketnr == 14)
		{
			curteamskill = lag14skill;
		}
		if (curbracketnr == 15)
		{
			curteamskill = lag15skill;
		}
		if (curbracketnr == 16)
		{
			curteamskill = lag16skill;
		}
	}
	
	/// <summary>
	/// Copies the current bracket's tactic into curteamtactic, which becomes the opponent's
	/// formation number before any folding.
	/// </summary>
	void loadcurteamtactic()
	{
		if (curbracketnr == 2)
		{
			curteamtactic = lag2tactic;
		}
		if (curbracketnr == 3)
		{
			curteamtactic = lag3tactic;
		}
		if (curbracketnr == 4)
		{
			curteamtactic = lag4tactic;
		}
		if (curbracketnr == 5)
		{
			curteamtactic = lag5tactic;
		}
		if (curbracketnr == 6)
		{
			curteamtactic = lag6tactic;
		}
		if (curbracketnr == 7)
		{
			curteamtactic = lag7tactic;
		}
		if (curbracketnr == 8)
		{
			curteamtactic = lag8tactic;
		}
		if (curbracketnr == 9)
		{
			curteamtactic = lag9tactic;
		}
		if (curbracketnr == 10)
		{
			curteamtactic = lag10tactic;
		}
		if (curbracketnr == 11)
		{
			curteamtactic = lag11tactic;
		}
		if (curbracketnr == 12)
		{
			curteamtactic = lag12tactic;
		}
		if (curbracketnr == 13)
		{
			curteamtactic = lag13tactic;
		}
		if (curbracketnr == 14)
		{
			curteamtactic = lag14tactic;
		}
		if (curbracketnr == 15)
		{
			curteamtactic = lag15tactic;
		}
		if (curbracketnr == 16)
		{
			curteamtactic = lag16tactic;
		}
	}
	
	/// <summary>
	/// Copies the current bracket's composition into curteamcomp for setenemycomp. The Darfield
	/// case calls this again after forcing lag2comp.
	/// </summary>
	void loadcurteamcomp()
	{
		if (curbracketnr == 2)
		{
			curteamcomp = lag2comp;
		}
		if (curbracketnr == 3)
		{
			curteamcomp = lag3comp;
		}
		if (curbracketnr == 4)
		{
			curteamcomp = lag4comp;
		}
		if (curbracketnr == 5)
		{
			curteamcomp = lag5comp;
		}
		if (curbracketnr == 6)
		{
			curteamcomp = lag6comp;
		}
		if (curbracketnr == 7)
		{
			curteamcomp = lag7comp;
		}
		if (curbracketnr == 8)
		{
			curteamcomp = lag8comp;
		}
		if (curbracketnr == 9)
		{
			curteamcomp = lag9comp;
		}
		if (curbracketnr == 10)
		{
			curteamcomp = lag10comp;
		}
		if (curbracketnr == 11)
		{
			curteamcomp = lag11comp;
		}
		if (curbracketnr == 12)
		{
			curteamcomp = lag12comp;
		}
		if (curbracketnr == 13)
		{
			curteamcomp = lag13comp;
		}
		if (curbracketnr == 14)
		{
			curteamcomp = lag14comp;
		}
		if (curbracketnr == 15)
		{
			curteamcomp = lag15comp;
		}
		if (curbracketnr == 16)
		{
			curteamcomp = lag16comp;
		}
	}
	
	/// <summary>
	/// Copies the current bracket's aggro number (1 to 11) into curteamaggro for the float mapping
	/// in the caller.
	/// </summary>
	void loadcurteamaggro()
	{
		if (curbracketnr == 2)
		{
			curteamaggro = lag2aggro;
		}
		if (curbracketnr == 3)
		{
			curteamaggro = lag3aggro;
		}
		if (curbracketnr == 4)
		{
			curteamaggro = lag4aggro;
		}
		if (curbracketnr == 5)
		{
			curteamaggro = lag5aggro;
		}
		if (curbracketnr == 6)
		{
			curteamaggro = lag6aggro;
		}
		if (curbracketnr == 7)
		{
			curteamaggro = lag7aggro;
		}
		if (curbracketnr == 8)
		{
			curteamaggro = lag8aggro;
		}
		if (curbracketnr == 9)
		{
			curteamaggro = lag9aggro;
		}
		if (curbracketnr == 10)
		{
			curteamaggro = lag10aggro;
		}
		if (curbracketnr == 11)
		{
			curteamaggro = lag11aggro;
		}
		if (curbracketnr == 12)
		{
			curteamaggro = lag12aggro;
		}
		if (curbracketnr == 13)
		{
			curteamaggro = lag13aggro;
		}
		if (curbracketnr == 14)
		{
			curteamaggro = lag14aggro;
		}
		if (curbracketnr == 15)
		{
			curteamaggro = lag15aggro;
		}
		if (curbracketnr == 16)
		{
			curteamaggro = lag16aggro;
		}
	}
	
	/// <summary>
	/// Copies the current bracket's action number (1 to 11) into curteamaction for the float
	/// mapping in the caller.
	/// </summary>
	void loadcurteamaction()
	{
		if (curbracketnr == 2)
		{
			curteamaction = lag2action;
		}
		if (curbracketnr == 3)
		{
			curteamaction = lag3action;
		}
		if (curbracketnr == 4)
		{
			curteamaction = lag4action;
		}
		if (curbracketnr == 5)
		{
			curteamaction = lag5action;
		}
		if (curbracketnr == 6)
		{
			curteamaction = lag6action;
		}
		if (curbracketnr == 7)
		{
			curteamaction = lag7action;
		}
		if (curbracketnr == 8)
		{
			curteamaction = lag8action;
		}
		if (curbracketnr == 9)
		{
			curteamaction = lag9action;
		}
		if (curbracketnr == 10)
		{
			curteamaction = lag10action;
		}
		if (curbracketnr == 11)
		{
			curteamaction = lag11action;
		}
		if (curbracketnr == 12)
		{
			curteamaction = lag12action;
		}
		if (curbracketnr == 13)
		{
			curteamaction = lag13action;
		}
		if (curbracketnr == 14)
		{
			curteamaction = lag14action;
		}
		if (curbracketnr == 15)
		{
			curteamaction = lag15action;
		}
		if (curbracketnr == 16)
		{
			curteamaction = lag16action;
		}
	}
	
	/// <summary>
	/// Chooses the arena rank and name suffix. Groups 1 to 4 use ranks 3, 4, 5 and 6 for every
	/// bracket, except bracket 8 in group 4, which gets 7. Group 5 sets a rank from 7 to 10 per
	/// bracket. The suffix depends only on the bracket (for example, bracket 3 is Park and bracket
	/// 7 is Center). Other groups leave both fields at their earlier values.
	/// </summary>
	void loadcurteamarena()
	{
		
		if (curcomptype == 1)
		{
			// The rank is set before the bracket checks, so every bracket in this group, including
			// an unmatched one, gets rank 3.
			arenaranks = 3;
			
			if (curbracketnr == 2)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 3)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 4)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 5)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 6)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 7)
			{
				arenaextra = "Center";
			}
			if (curbracketnr == 8)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 9)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 10)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 11)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 12)
			{
				arenaextra = "Center";
			}
			if (curbracketnr == 13)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 14)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 15)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 16)
			{
				arenaextra = "Arena";
			}
		}
		if (curcomptype == 2)
		{
			arenaranks = 4;
			
			if (curbracketnr == 2)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 3)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 4)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 5)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 6)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 7)
			{
				arenaextra = "Center";
			}
			if (curbracketnr == 8)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 9)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 10)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 11)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 12)
			{
				arenaextra = "Center";
			}
			if (curbracketnr == 13)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 14)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 15)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 16)
			{
				arenaextra = "Arena";
			}
			
			
			
		}
		if (curcomptype == 3)
		{
			arenaranks = 5;
			
			if (curbracketnr == 2)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 3)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 4)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 5)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 6)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 7)
			{
				arenaextra = "Center";
			}
			if (curbracketnr == 8)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 9)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 10)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 11)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 12)
			{
				arenaextra = "Center";
			}
			if (curbracketnr == 13)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 14)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 15)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 16)
			{
				arenaextra = "Arena";
			}
		}
		if (curcomptype == 4)
		{
			arenaranks = 6;
			
			if (curbracketnr == 2)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 3)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 4)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 5)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 6)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 7)
			{
				arenaextra = "Center";
			}
			if (curbracketnr == 8)
			{
				arenaextra = "Park";
				// This later assignment overrides the group's rank 6 for bracket 8 only.
				arenaranks = 7;
			}
			if (curbracketnr == 9)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 10)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 11)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 12)
			{
				arenaextra = "Center";
			}
			if (curbracketnr == 13)
			{
				arenaextra = "Park";
			}
			if (curbracketnr == 14)
			{
				arenaextra = "Arena";
			}
			if (curbracketnr == 15)
			{
				arenaextra = "Stadium";
			}
			if (curbracketnr == 16)
			{
				arenaextra = "Arena";
			}
			
		}
		// Group 5 sets no default rank, so a bracket outside 2 to 16 keeps the previous arenaranks
		// and arenaextra.
		if (curcomptype == 5)
		{
			
			if (curbracketnr == 2)
			{
				arenaextra = "Arena";
				arenaranks = 7;
			}
			if (curbracketnr == 3)
			{
				arenaextra = "Park";
				arenaranks = 10;
			}
			if (curbracketnr == 4)
			{
				arenaextra = "Arena";
				arenaranks = 10;
			}
			if (curbracketnr == 5)
			{
				arenaextra = "Stadium";
				arenaranks = 10;
			}
			if (curbracketnr == 6)
			{
				arenaextra = "Stadium";
				arenaranks = 9;
			}
			if (curbracketnr == 7)
			{
				arenaextra = "Center";
				arenaranks = 7;
			}
			if (curbracketnr == 8)
			{
				arenaextra = "Park";
				arenaranks = 7;
			}
			if (curbracketnr == 9)
			{
				arenaextra = "Arena";
				arenaranks = 9;
			}
			if (curbracketnr == 10)
			{
				arenaextra = "Stadium";
				arenaranks = 8;
			}
			if (curbracketnr == 11)
			{
				arenaextra = "Park";
				arenaranks = 9;
			}
			if (curbracketnr == 12)
			{
				arenaextra = "Center";
				arenaranks = 10;
			}
			if (curbracketnr == 13)
			{
				arenaextra = "Park";
				arenaranks = 8;
			}
			if (curbracketnr == 14)
			{
				arenaextra = "Arena";
				arenaranks = 10;
			}
			if (curbracketnr == 15)
			{
				arenaextra = "Stadium";
				arenaranks = 9;
			}
			if (curbracketnr == 16)
			{
				arenaextra = "Arena";
				arenaranks = 8;
			}
			
		}
	}
	
	/// <summary>
	/// Turns curteamcomp into class numbers for opponent players 6 to 10 and writes them to
	/// scoremaster. The 21 compositions are five-entry lists of classes 1 to 3; for example,
	/// composition 9 gives 1, 1, 3, 3, 3. An unknown composition reuses the previous curclass
	/// values.
	/// </summary>
	void setenemycomp()
	{
		
		curcomp = curteamcomp;
		
		if (curcomp == 1)
 		{
 			curclass1 = 1;
 			curclass2 = 2;
 			curclass3 = 2;
 			curclass4 = 3;
 			curclass5 = 3;
 		}
 		if (curcomp == 2)
 		{
 			curclass1 = 1;
 			curclass2 = 1;
 			curclass3 = 2;
 			curclass4 = 3;
 			curclass5 = 3;
 		}
 		if (curcomp == 3)
 		{
 			curclass1 = 1;
 			curclass2 = 1;
 			curclass3 = 2;
 			curclass4 = 2;
 			curclass5 = 3;
 		}
 		if (curcomp == 4)
 		{
 			curclass1 = 1;
 			curclass2 = 2;
 			curclass3 = 3;
 			curclass4 = 3;
 			curclass5 = 3;
 		}
 		if (curcomp == 5)
 		{
 			curclass1 = 1;
 			curclass2 = 2;
 			curclass3 = 2;
 			curclass4 = 2;
 			curclass5 = 3;
 		}
 		if (curcomp == 6)
 		{
 			curclass1 = 1;
 			curclass2 = 1;
 			curclass3 = 1;
 			curclass4 = 2;
 			curclass5 = 3;
 		}
 		if (curcomp == 7)
 		{
 			curclass1 = 2;
 			curclass2 = 2;
 			curclass3 = 2;
 			curclass4 = 3;
 			curclass5 = 3;
 		}
 		if (curcomp == 8)
 		{
 			curclass1 = 1;
 			curclass2 = 1;
 			curclass3 = 1;
 			curclass4 = 2;
 			curclass5 = 2;
 		}
 		if (curcomp == 9)
 		{
 			curclass1 = 1;
 			curclass2 = 1;
 			curclass3 = 3;
 			curclass4 = 3;
 			curclass5 = 3;
 		}
 		if (curcomp == 10)
 		{
 			curclass1 = 1;
 			curclass2 = 1;
 			curclass3 = 2;
 			curclass4 = 2;
 			curclass5 = 2;
 		}
 		if (curcomp == 11)
 		{
 			curclass1 = 2;
 			curclass2 = 2;
 			curclass3 = 3;
 			curclass4 = 3;
 			curclass5 = 3;
 		}
 		if (curcomp == 12)
 		{
 			curclass1 = 1;
 			curclass2 = 1;
 			curclass3 = 1;
 			curclass4 = 3;
 			curclass5 = 3;
 		}
 		if (curcomp == 13)
 		{
 			curclass1 = 2;
 			curclass2 = 3;
 			curclass3 = 3;
 			curclass4 = 3;
 			curclass5 = 3;
 		}
 		if (curcomp == 14)
 		{
 			curclass1 = 1;
 			curclass2 = 2;
 			curclass3 = 2;
 			curclass4 = 2;
 			curclass5 = 2;
 		}
 		if (curcomp == 15)
 		{
 			curclass1 = 1;
 			curclass2 = 1;
 			curclass3 = 1;
 			curclass4 = 1;
 			curclass5 = 3;
 		}
 		if (curcomp == 16)
 		{
 			curclass1 = 1;
 			curclass2 = 1;
 			curclass3 = 1;
 			curclass4 = 1;
 			curclass5 = 2;
 		}
 		if (curcomp == 17)
 		{
 			curclass1 = 3;
 			curclass2 = 2;
 			curclass3 = 2;
 			curclass4 = 2;
 			curclass5 = 2;
 		}
 		if (curcomp == 18)
 		{
 			curclass1 = 1;
 			curclass2 = 3;
 			curclass3 = 3;
 			curclass4 = 3;
 			curclass5 = 3;
 		}
 		if (curcomp == 19)
 		{
 			curclass1 = 3;
 			curclass2 = 3;
 			curclass3 = 3;
 			curclass4 = 3;
 			curclass5 = 3;
 		}
 		if (curcomp == 20)
 		{
 			curclass1 = 2;
 			curclass2 = 2;
 			curclass3 = 2;
 			curclass4 = 2;
 			curclass5 = 2;
 		}
 		if (curcomp == 21)
 		{
 			curclass1 = 2;
 			curclass2 = 1;
 			curclass3 = 1;
 			curclass4 = 1;
 			curclass5 = 1;
 		}
 		
		// The five classes are written in slot order, so the first class listed in a composition
		// goes to player 6.
		scoremaster.player6class = curclass1;
		scoremaster.player7class = curclass2;
		scoremaster.player8class = curclass3;
		scoremaster.player9class = curclass4;
		scoremaster.player10class = curclass5;
	}
	
	/// <summary>
	/// Gives each bracket five fixed face numbers counting down through 1 to 60, the range
	/// loadplayertex maps. Brackets 2 to 12 use distinct faces. From bracket 13 the count wraps:
	/// bracket 13 gets 3, 2, 1, 60, 59, sharing 60 and 59 with bracket 2. A bracket outside 2 to 16
	/// leaves the scoremaster faces unchanged.
	/// </summary>
	void loadcurteamfaces()
	{
		if (curbracketnr == 2)
		{
			scoremaster.player6face = 60;
			scoremaster.player7face = 59;
			scoremaster.player8face = 58;
			scoremaster.player9face = 57;
			scoremaster.player10face = 56;
		}
		if (curbracketnr == 3)
		{
			scoremaster.player6face = 55;
			scoremaster.player7face = 54;
			scoremaster.player8face = 53;
			scoremaster.player9face = 52;
			scoremaster.player10face = 51;
		}
		if (curbracketnr == 4)
		{
			scoremaster.player6face = 50;
			scoremaster.player7face = 49;
			scoremaster.player8face = 48;
			scoremaster.player9face = 47;
			scoremaster.player10face = 46;
		}
		if (curbracketnr == 5)
		{
			scoremaster.player6face = 45;
			scoremaster.player7face = 44;
			scoremaster.player8face = 43;
			scoremaster.player9face = 42;
			scoremaster.player10face = 41;
		}
		if (curbracketnr == 6)
		{
			scoremaster.player6face = 40;
			scoremaster.player7face = 38;
			scoremaster.player8face = 37;
			scoremaster.player9face = 36;
			scoremaster.player10face = 35;
		}
		if (curbracketnr == 7)
		{
			scoremaster.player6face = 34;
			scoremaster.player7face = 33;
			scoremaster.player8face = 32;
			scoremaster.player9face = 31;
			scoremaster.player10face = 30;
		}
		if (curbracketnr == 8)
		{
			scoremaster.player6face = 29;
			scoremaster.player7face = 28;
			scoremaster.player8face = 27;
			scoremaster.player9face = 26;
			scoremaster.player10face = 25;
		}
		if (curbracketnr == 9)
		{
			scoremaster.player6face = 24;
			scoremaster.player7face = 23;
			scoremaster.player8face = 22;
			scoremaster.player9face = 21;
			scoremaster.player10face = 20;
		}
		if (curbracketnr == 10)
		{
			scoremaster.player6face = 19;
			scoremaster.player7face = 18;
			scoremaster.player8face = 17;
			scoremaster.player9face = 16;
			scoremaster.player10face = 15;
		}
		if (curbracketnr == 11)
		{
			scoremaster.player6face = 14;
			scoremaster.player7face = 13;
			scoremaster.player8face = 12;
			scoremaster.player9face = 11;
			scoremaster.player10face = 10;
		}
		if (curbracketnr == 12)
		{
			scoremaster.player6face = 9;
			scoremaster.player7face = 8;
			scoremaster.player8face = 7;
			scoremaster.player9face = 6;
			scoremaster.player10face = 4;
		}
		if (curbracketnr == 13)
		{
			scoremaster.player6face = 3;
			scoremaster.player7face = 2;
			scoremaster.player8face = 1;
			scoremaster.player9face = 60;
			scoremaster.player10face = 59;
		}
		if (curbracketnr == 14)
		{
			scoremaster.player6face = 58;
			scoremaster.player7face = 57;
			scoremaster.player8face = 56;
			scoremaster.player9face = 55;
			scoremaster.player10face = 54;
		}
		if (curbracketnr == 15)
		{
			scoremaster.player6face = 53;
			scoremaster.player7face = 52;
			scoremaster.player8face = 51;
			scoremaster.player9face = 50;
			scoremaster.player10face = 49;
		}
		if (curbracketnr == 16)
		{
			scoremaster.player6face = 48;
			scoremaster.player7face = 47;
			scoremaster.player8face = 46;
			scoremaster.player9face = 45;
			scoremaster.player10face = 44;
		}
	}
	
	/// <summary>
	/// Fills the bracket tables for the group in curcomptype. Group 1 fills brackets 2 to 4 from
	/// worlddata teams 1 to 3; group 2 fills brackets 2 to 4 from teams 4 to 6; group 3 fills
	/// brackets 2 to 8 from teams 7 to 13; group 4 fills brackets 2 to 16 from teams 14 to 28;
	/// group 5 fills brackets 2 to 16 from teams 29 to 43. Brackets a group does not fill keep
	/// older values.
	/// </summary>
	void teamdataconfig()
	{
		
		if (curcomptype == 1)
		{
			lag2name = worldmaster.GetComponent<worlddata>().team1name;
			lag2flag = worldmaster.GetComponent<worlddata>().team1flag;
			lag2skill = worldmaster.GetComponent<worlddata>().team1skill;
			// Name, flag and skill come from worlddata, but tactic, composition, aggro and action
			// are fixed here. They must stay within what the readers handle: aggro and action 1 to
			// 11, composition 1 to 21, and tactics up to 20. For example, this bracket plays aggro
			// 1 (0.0) and action 6 (0.5).
			lag2tactic = 1;
			lag2comp = 1;
			lag2aggro = 1;
			lag2action = 6;
			lag3name = worldmaster.GetComponent<worlddata>().team2name;
			lag3flag = worldmaster.GetComponent<worlddata>().team2flag;
			lag3skill = worldmaster.GetComponent<worlddata>().team2skill;
			lag3tactic = 2;
			lag3comp = 2;
			lag3aggro = 2;
			lag3action = 7;
			lag4name = worldmaster.GetComponent<worlddata>().team3name;
			lag4flag = worldmaster.GetComponent<worlddata>().team3flag;
			lag4skill = worldmaster.GetComponent<worlddata>().team3skill;
			lag4tactic = 3;
			lag4comp = 3;
			lag4aggro = 3;
			lag4action = 10;
		}
		if (curcomptype == 2)
		{
			lag2name = worldmaster.GetComponent<worlddata>().team4name;
			lag2flag = worldmaster.GetComponent<worlddata>().team4flag;
			lag2skill = worldmaster.GetComponent<worlddata>().team4skill;
			lag2tactic = 3;
			lag2comp = 1;
			lag2aggro = 3;
			lag2action = 4;
			lag3name = worldmaster.GetComponent<worlddata>().team5name;
			lag3flag = worldmaster.GetComponent<worlddata>().team5flag;
			lag3skill = worldmaster.GetComponent<worlddata>().team5skill;
			lag3tactic = 4;
			lag3comp = 2;
			lag3aggro = 2;
			lag3action = 9;
			lag4name = worldmaster.GetComponent<worlddata>().team6name;
			lag4flag = worldmaster.GetComponent<worlddata>().team6flag;
			lag4skill = worldmaster.GetComponent<worlddata>().team6skill;
			lag4tactic = 5;
			lag4comp = 3;
			lag4aggro = 4;
			lag4action = 8;
		}
		// Group 3 fills seven brackets, with tactics rising from 1 to 10 and compositions from 1
		// to 7.
		if (curcomptype == 3)
		{
			lag2name = worldmaster.GetComponent<worlddata>().team7name;
			lag2flag = worldmaster.GetComponent<worlddata>().team7flag;
			lag2skill = worldmaster.GetComponent<worlddata>().team7skill;
			lag2tactic = 1;
			lag2comp = 1;
			lag2aggro = 6;
			lag2action = 11;
			lag3name = worldmaster.GetComponent<worlddata>().team8name;
			lag3flag = worldmaster.GetComponent<worlddata>().team8flag;
			lag3skill = worldmaster.GetComponent<worlddata>().team8skill;
			lag3tactic = 2;
			lag3comp = 2;
			lag3aggro = 2;
			lag3action = 5;
			lag4name = worldmaster.GetComponent<worlddata>().team9name;
			lag4flag = worldmaster.GetComponent<worlddata>().team9flag;
			lag4skill = worldmaster.GetComponent<worlddata>().team9skill;
			lag4tactic = 6;
			lag4comp = 3;
			lag4aggro = 4;
			lag4action = 3;
			lag5name = worldmaster.GetComponent<worlddata>().team10name;
			lag5flag = worldmaster.GetComponent<worlddata>().team10flag;
			lag5skill = worldmaster.GetComponent<worlddata>().team10skill;
			lag5tactic = 7;
			lag5comp = 4;
			lag5aggro = 1;
			lag5action = 6;
			lag6name = worldmaster.GetComponent<worlddata>().team11name;
			lag6flag = worldmaster.GetComponent<worlddata>().team11flag;
			lag6skill = worldmaster.GetComponent<worlddata>().team11skill;
			lag6tactic = 8;
			lag6comp = 5;
			lag6aggro = 8;
			lag6action = 7;
			lag7name = worldmaster.GetComponent<worlddata>().team12name;
			lag7flag = worldmaster.GetComponent<worlddata>().team12flag;
			lag7skill = worldmaster.GetComponent<worlddata>().team12skill;
			lag7tactic = 9;
			lag7comp = 6;
			lag7aggro = 5;
			lag7action = 2;
			lag8name = worldmaster.GetComponent<worlddata>().team13name;
			lag8flag = worldmaster.GetComponent<worlddata>().team13flag;
			lag8skill = worldmaster.GetComponent<worlddata>().team13skill;
			lag8tactic = 10;
			lag8comp = 7;
			lag8aggro = 3;
			lag8action = 1;
		}
		if (curcomptype == 4)
		{
			lag2name = worldmaster.GetComponent<worlddata>().team14name;
			lag2flag = worldmaster.GetComponent<worlddata>().team14flag;
			lag2skill = worldmaster.GetComponent<worlddata>().team14skill;
			// Group 4 gives tactics counting down from 15 and compositions counting up from 1. At
			// three a side, tactic 15 is folded to 5 in OnEnable.
			lag2tactic = 15;
			lag2comp = 1;
			lag2aggro = 5;
			lag2action = 8;
			lag3name = worldmaster.GetComponent<worlddata>().team15name;
			lag3flag = worldmaster.GetComponent<worlddata>().team15flag;
			lag3skill = worldmaster.GetComponent<worlddata>().team15skill;
			lag3tactic = 14;
			lag3comp = 2;
			lag3aggro = 1;
			lag3action = 6;
			lag4name = worldmaster.GetComponent<worlddata>().team16name;
			lag4flag = worldmaster.GetComponent<worlddata>().team16flag;
			lag4skill = worldmaster.GetComponent<worlddata>().team16skill;
			lag4tactic = 13;
			lag4comp = 3;
			lag4aggro = 9;
			lag4action = 5;
			lag5name = worldmaster.GetComponent<worlddata>().team17name;
			lag5flag = worldmaster.GetComponent<worlddata>().team17flag;
			lag5skill = worldmaster.GetComponent<worlddata>().team17skill;
			lag5tactic = 12;
			lag5comp = 4;
			lag5aggro = 4;
			lag5action = 11;
			lag6name = worldmaster.GetComponent<worlddata>().team18name;
			lag6flag = worldmaster.GetComponent<worlddata>().team18flag;
			lag6skill = worldmaster.GetComponent<worlddata>().team18skill;
			lag6tactic = 11;
			lag6comp = 5;
			lag6aggro = 5;
			lag6action = 9;
			lag7name = worldmaster.GetComponent<worlddata>().team19name;
			lag7flag = worldmaster.GetComponent<worlddata>().team19flag;
			lag7skill = worldmaster.GetComponent<worlddata>().team19skill;
			lag7tactic = 10;
			lag7comp = 6;
			lag7aggro = 6;
			lag7action = 5;
			lag8name = worldmaster.GetComponent<worlddata>().team20name;
			lag8flag = worldmaster.GetComponent<worlddata>().team20flag;
			lag8skill = worldmaster.GetComponent<worlddata>().team20skill;
			lag8tactic = 9;
			lag8comp = 7;
			lag8aggro = 1;
			lag8action = 6;
			lag9name = worldmaster.GetComponent<worlddata>().team21name;
			lag9flag = worldmaster.GetComponent<worlddata>().team21flag;
			lag9skill = worldmaster.GetComponent<worlddata>().team21skill;
			lag9tactic = 8;
			lag9comp = 8;
			lag9aggro = 8;
			lag9action = 4;
			lag10name = worldmaster.GetComponent<worlddata>().team22name;
			lag10flag = worldmaster.GetComponent<worlddata>().team22flag;
			lag10skill = worldmaster.GetComponent<worlddata>().team22skill;
			lag10tactic = 7;
			lag10comp = 9;
			lag10aggro = 11;
			lag10action = 2;
			lag11name = worldmaster.GetComponent<worlddata>().team23name;
			lag11flag = worldmaster.GetComponent<worlddata>().team23flag;
			lag11skill = worldmaster.GetComponent<worlddata>().team23skill;
			lag11tactic = 6;
			lag11comp = 10;
			lag11aggro = 3;
			lag11action = 10;
			lag12name = worldmaster.GetComponent<worlddata>().team24name;
			lag12flag = worldmaster.GetComponent<worlddata>().team24flag;
			lag12skill = worldmaster.GetComponent<worlddata>().team24skill;
			lag12tactic = 5;
			lag12comp = 11;
			lag12aggro = 2;
			lag12action = 6;
			lag13name = worldmaster.GetComponent<worlddata>().team25name;
			lag13flag = worldmaster.GetComponent<worlddata>().team25flag;
			lag13skill = worldmaster.GetComponent<worlddata>().team25skill;
			lag13tactic = 4;
			lag13comp = 12;
			lag13aggro = 10;
			lag13action = 1;
			lag14name = worldmaster.GetComponent<worlddata>().team26name;
			lag14flag = worldmaster.GetComponent<worlddata>().team26flag;
			lag14skill = worldmaster.GetComponent<worlddata>().team26skill;
			lag14tactic = 3;
			lag14comp = 13;
			lag14aggro = 1;
			lag14action = 7;
			lag15name = worldmaster.GetComponent<worlddata>().team27name;
			lag15flag = worldmaster.GetComponent<worlddata>().team27flag;
			lag15skill = worldmaster.GetComponent<worlddata>().team27skill;
			lag15tactic = 2;
			lag15comp = 14;
			lag15aggro = 2;
			lag15action = 9;
			lag16name = worldmaster.GetComponent<worlddata>().team28name;
			lag16flag = worldmaster.GetComponent<worlddata>().team28flag;
			lag16skill = worldmaster.GetComponent<worlddata>().team28skill;
			lag16tactic = 1;
			lag16comp = 15;
			lag16aggro = 7;
			lag16action = 5;

		}
		if (curcomptype == 5)
		{
			lag2name = worldmaster.GetComponent<worlddata>().team29name;
			lag2flag = worldmaster.GetComponent<worlddata>().team29flag;
			lag2skill = worldmaster.GetComponent<worlddata>().team29skill;
			// Group 5 uses tactics 16 to 20 for its first five brackets. At four a side, OnEnable
			// folds 16 to 7 and 20 to 5.
			lag2tactic = 16;
			lag2comp = 1;
			lag2aggro = 8;
			lag2action = 6;
			lag3name = worldmaster.GetComponent<worlddata>().team30name;
			lag3flag = worldmaster.GetComponent<worlddata>().team30flag;
			lag3skill = worldmaster.GetComponent<worlddata>().team30skill;
			lag3tactic = 17;
			lag3comp = 2;
			lag3aggro = 2;
			lag3action = 3;
			lag4name = worldmaster.GetComponent<worlddata>().team31name;
			lag4flag = worldmaster.GetComponent<worlddata>().team31flag;
			lag4skill = worldmaster.GetComponent<worlddata>().team31skill;
			lag4tactic = 18;
			lag4comp = 3;
			lag4aggro = 4;
			lag4action = 11;
			lag5name = worldmaster.GetComponent<worlddata>().team32name;
			lag5flag = worldmaster.GetComponent<worlddata>().team32flag;
			lag5skill = worldmaster.GetComponent<worlddata>().team32skill;
			lag5tactic = 19;
			lag5comp = 10;
			lag5aggro = 8;
			lag5action = 10;
			lag6name = worldmaster.GetComponent<worlddata>().team33name;
			lag6flag = worldmaster.GetComponent<worlddata>().team33flag;
			lag6skill = worldmaster.GetComponent<worlddata>().team33skill;
			lag6tactic = 20;
			lag6comp = 11;
			lag6aggro = 6;
			lag6action = 2;
			lag7name = worldmaster.GetComponent<worlddata>().team34name;
			lag7flag = worldmaster.GetComponent<worlddata>().team34flag;
			lag7skill = worldmaster.GetComponent<worlddata>().team34skill;
			lag7tactic = 1;
			lag7comp = 12;
			lag7aggro = 3;
			lag7action = 5;
			lag8name = worldmaster.GetComponent<worlddata>().team35name;
			lag8flag = worldmaster.GetComponent<worlddata>().team35flag;
			lag8skill = worldmaster.GetComponent<worlddata>().team35skill;
			lag8tactic = 2;
			lag8comp = 13;
			lag8aggro = 1;
			lag8action = 8;
			lag9name = worldmaster.GetComponent<worlddata>().team36name;
			lag9flag = worldmaster.GetComponent<worlddata>().team36flag;
			lag9skill = worldmaster.GetComponent<worlddata>().team36skill;
			lag9tactic = 3;
			// Composition 21 gives this bracket classes 2, 1, 1, 1, 1, the highest number
			// setenemycomp handles.
			lag9comp = 21;
			lag9aggro = 5;
			lag9action = 7;
			lag10name = worldmaster.GetComponent<worlddata>().team37name;
			lag10flag = worldmaster.GetComponent<worlddata>().team37flag;
			lag10skill = worldmaster.GetComponent<worlddata>().team37skill;
			lag10tactic = 4;
			lag10comp = 20;
			lag10aggro = 10;
			lag10action = 1;
			lag11name = worldmaster.GetComponent<worlddata>().team38name;
			lag11flag = worldmaster.GetComponent<worlddata>().team38flag;
			lag11skill = worldmaster.GetComponent<worlddata>().team38skill;
			lag11tactic = 5;
			lag11comp = 19;
			lag11aggro = 2;
			lag11action = 4;
			lag12name = worldmaster.GetComponent<worlddata>().team39name;
			lag12flag = worldmaster.GetComponent<worlddata>().team39flag;
			lag12skill = worldmaster.GetComponent<worlddata>().team39skill;
			lag12tactic = 6;
			lag12comp = 18;
			lag12aggro = 7;
			lag12action = 9;
			lag13name = worldmaster.GetComponent<worlddata>().team40name;
			lag13flag = worldmaster.GetComponent<worlddata>().team40flag;
			lag13skill = worldmaster.GetComponent<worlddata>().team40skill;
			lag13tactic = 7;
			lag13comp = 16;
			lag13aggro = 3;
			lag13action = 6;
			lag14name = worldmaster.GetComponent<worlddata>().team41name;
			lag14flag = worldmaster.GetComponent<worlddata>().team41flag;
			lag14skill = worldmaster.GetComponent<worlddata>().team41skill;
			lag14tactic = 8;
			lag14comp = 15;
			lag14aggro = 2;
			lag14action = 5;
			lag15name = worldmaster.GetComponent<worlddata>().team42name;
			lag15flag = worldmaster.GetComponent<worlddata>().team42flag;
			lag15skill = worldmaster.GetComponent<worlddata>().team42skill;
			lag15tactic = 9;
			lag15comp = 14;
			lag15aggro = 9;
			lag15action = 3;
			lag16name = worldmaster.GetComponent<worlddata>().team43name;
			lag16flag = worldmaster.GetComponent<worlddata>().team43flag;
			lag16skill = worldmaster.GetComponent<worlddata>().team43skill;
			lag16tactic = 10;
			lag16comp = 13;
			lag16aggro = 11;
			lag16action = 10;
		}
	}
	
	/// <summary>
	/// Draws three a side. It hides the fourth and fifth player on both teams, then for own slots 1
	/// to 3 and opponent slots 6 to 8 it sets playerface, calls loadplayertex and loads eight
	/// textures. For example, face 14 loads toons/toon14/head14, hair14 and eyes14, and with skin 3
	/// it loads arms/arm3 and legs/leg3.
	/// </summary>
	void toons3s()
	{
		
		toon4.SetActive(false);
		toon5.SetActive(false);
		
		//player 1
		playerface = clubdata.playertoon1;
		// loadplayertex must run before the arm and leg loads, because they read the playerskin it
		// writes.
		loadplayertex();
		
		head1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		// Front and back hair share the same texture, and front and back limbs likewise.
		fronthair1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm1.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm1.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg1.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg1.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//player 2
		playerface = clubdata.playertoon2;
		loadplayertex();
		
		head2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm2.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm2.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg2.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg2.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//player 3
		playerface = clubdata.playertoon3;
		loadplayertex();
		
		head3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm3.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm3.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg3.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg3.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//enemy 1
		toon9.SetActive(false);
		toon10.SetActive(false);
		// Opponent faces come from scoremaster, where loadcurteamfaces put them during the
		// opponent path.
		playerface = scoremaster.player6face;
		loadplayertex();
		
		head6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm6.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm6.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg6.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg6.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//enemy 2
		playerface = scoremaster.player7face;
		loadplayertex();
		
		head7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm7.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm7.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg7.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg7.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//enemy 3
		playerface = scoremaster.player8face;
		loadplayertex();
		
		head8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm8.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm8.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg8.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg8.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
	}
	
	/// <summary>
	/// Draws four a side: it shows toon4 and toon9, hides toon5 and toon10, and loads textures for
	/// own slots 1 to 4 and opponent slots 6 to 9 in the same way as toons3s.
	/// </summary>
	void toons4s()
	{
		
		toon4.SetActive(true);
		toon5.SetActive(false);
		
		//player 1
		playerface = clubdata.playertoon1;
		loadplayertex();
		
		head1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm1.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm1.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg1.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg1.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//player 2
		playerface = clubdata.playertoon2;
		loadplayertex();
		
		head2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm2.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm2.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg2.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg2.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//player 3
		playerface = clubdata.playertoon3;
		loadplayertex();
		
		head3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm3.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm3.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg3.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg3.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//player 4
		playerface = clubdata.playertoon4;
		// Slot 4 is read from clubdata.playertoon4, which the recruiting in OnEnable fills when it
		// was 0.
		loadplayertex();
		
		head4.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair4.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair4.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes4.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm4.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm4.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg4.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg4.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		
		//enemy 1
		toon9.SetActive(true);
		toon10.SetActive(false);
		playerface = scoremaster.player6face;
		loadplayertex();
		
		head6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm6.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm6.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg6.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg6.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//enemy 2
		playerface = scoremaster.player7face;
		loadplayertex();
		
		head7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm7.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm7.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg7.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg7.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//enemy 3
		playerface = scoremaster.player8face;
		loadplayertex();
		
		head8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm8.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm8.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg8.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg8.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//enemy 4
		playerface = scoremaster.player9face;
		loadplayertex();
		
		head9.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair9.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair9.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes9.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm9.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm9.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg9.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg9.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
	}
	
	/// <summary>
	/// Draws five a side: it shows both extra players on each team and loads textures for all ten
	/// slots in the same way as toons3s.
	/// </summary>
	void toons5s()
	{
		
		toon4.SetActive(true);
		toon5.SetActive(true);
		
		//player 1
		playerface = clubdata.playertoon1;
		loadplayertex();
		
		head1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes1.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm1.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm1.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg1.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg1.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//player 2
		playerface = clubdata.playertoon2;
		loadplayertex();
		
		head2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes2.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm2.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm2.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg2.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg2.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//player 3
		playerface = clubdata.playertoon3;
		loadplayertex();
		
		head3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes3.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm3.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm3.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg3.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg3.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//player 4
		playerface = clubdata.playertoon4;
		loadplayertex();
		
		head4.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair4.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair4.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes4.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm4.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm4.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg4.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg4.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//player 5
		playerface = clubdata.playertoon5;
		loadplayertex();
		
		head5.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair5.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair5.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes5.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm5.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm5.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg5.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg5.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		
		// The opponent's fourth and fifth players are shown before their textures load, so both
		// must be active objects when the screen is used.
		toon9.SetActive(true);
		toon10.SetActive(true);
		
		//enemy 1
		playerface = scoremaster.player6face;
		loadplayertex();
		
		head6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes6.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm6.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm6.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg6.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg6.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//enemy 2
		playerface = scoremaster.player7face;
		loadplayertex();
		
		head7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes7.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm7.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm7.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg7.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg7.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//enemy 3
		playerface = scoremaster.player8face;
		loadplayertex();
		
		head8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes8.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm8.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm8.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg8.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg8.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//enemy 4
		playerface = scoremaster.player9face;
		loadplayertex();
		
		head9.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair9.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair9.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes9.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm9.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm9.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg9.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg9.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		//enemy 5
		playerface = scoremaster.player10face;
		loadplayertex();
		
		head10.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture))) as Texture;
		fronthair10.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		backhair10.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture))) as Texture;
		eyes10.GetComponent<UITexture>().mainTexture = (Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture))) as Texture;
		frontarm10.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		backarm10.GetComponent<UITexture>().mainTexture = (Resources.Load("arms/arm" + playerskin, typeof(Texture))) as Texture;
		frontleg10.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		backleg10.GetComponent<UITexture>().mainTexture = (Resources.Load("legs/leg" + playerskin, typeof(Texture))) as Texture;
		
		
	}
	
	/// <summary>
	/// Fills own roster slot 1 with a new player. It rolls a name and face that no current slot
	/// holds and sets energy to 60–99, position to 1, the four stats, special and skill points to
	/// 1, perks to 0 and cost to 20. It then counts the player in totalplayers and raises the
	/// roster message. activelog2 is set to the slot number plus one.
	/// </summary>
	void recruitnew1()
	{
		clubdata.playercon1 = 1;
		// The name and face rolls also compare against this slot's own old values, because those
		// are replaced only after the rolls.
		rollplayername();
		rollplayerface();
		// Int Random.Range excludes the upper bound, so energy lands between 60 and 99.
		clubdata.playerenergy1 = Random.Range(60,100);
		clubdata.playername1 = tempname;
		clubdata.playerpos1 = 1;
		// The face is read from the shared playerface field, which rollplayerface has just
		// written. The toons methods overwrite that field later in OnEnable.
		clubdata.playertoon1 = playerface;
		// myexpansion1 is reset on the worlddata type itself, as a static field, unlike the team
		// data read through the worldmaster component.
		worlddata.myexpansion1 = 0;
		clubdata.playerkick1 = 1;
		clubdata.playerspeed1 = 1;
		clubdata.playersta1 = 1;
		clubdata.playerbody1 = 1;
		clubdata.playerspecial1 = 1;
		clubdata.playerperklvl1 = 0;
		clubdata.playerperk1 = 0;
		clubdata.playerskillpts1 = 1;
		clubdata.playercost1 = 20;
		
		clubdata.totalplayers++;
		clubdata.activelog2 = 2;
		infotext.content = "花名册中加入了新球员…";
		clubmaster.currentmsg = 5;
		// Setting currentmsg to 5 and messagetrigger to 1 passes the new-player text in
		// infotext.content to clubmaster.
		clubmaster.messagetrigger = 1;
	}
	
	/// <summary>
	/// Same as recruitnew1 but for slot 2, rolled before slot 1 when both are empty; activelog2
	/// becomes 3.
	/// </summary>
	void recruitnew2()
	{
		clubdata.playercon2 = 1;
		rollplayername();
		rollplayerface();
		clubdata.playerenergy2 = Random.Range(60,100);
		clubdata.playername2 = tempname;
		clubdata.playerpos2 = 1;
		clubdata.playertoon2 = playerface;
		worlddata.myexpansion2 = 0;
		clubdata.playerkick2 = 1;
		clubdata.playerspeed2= 1;
		clubdata.playersta2 = 1;
		clubdata.playerbody2 = 1;
		clubdata.playerspecial2 = 1;
		clubdata.playerperklvl2 = 0;
		clubdata.playerperk2 = 0;
		clubdata.playerskillpts2 = 1;
		clubdata.playercost2 = 20;
		
		clubdata.totalplayers++;
		clubdata.activelog2 = 3;
		infotext.content = "花名册中加入了新球员…";
		clubmaster.currentmsg = 5;
		clubmaster.messagetrigger = 1;
	}
	
	/// <summary>
	/// Same as recruitnew1 but for slot 3, the first slot checked at three a side; activelog2
	/// becomes 4.
	/// </summary>
	void recruitnew3()
	{
		clubdata.playercon3 = 1;
		rollplayername();
		rollplayerface();
		clubdata.playerenergy3 = Random.Range(60,100);
		clubdata.playername3 = tempname;
		clubdata.playerpos3 = 1;
		clubdata.playertoon3 = playerface;
		worlddata.myexpansion3 = 0;
		clubdata.playerkick3 = 1;
		clubdata.playerspeed3 = 1;
		clubdata.playersta3 = 1;
		clubdata.playerbody3 = 1;
		clubdata.playerspecial3 = 1;
		clubdata.playerperklvl3 = 0;
		clubdata.playerperk3 = 0;
		clubdata.playerskillpts3 = 1;
		clubdata.playercost3 = 20;
		
		clubdata.totalplayers++;
		clubdata.activelog2 = 4;
		infotext.content = "花名册中加入了新球员…";
		clubmaster.currentmsg = 5;
		clubmaster.messagetrigger = 1;
	}
	
	/// <summary>
	/// Same as recruitnew1 but for slot 4, checked only at four and five a side; activelog2 becomes
	/// 5.
	/// </summary>
	void recruitnew4()
	{
		clubdata.playercon4 = 1;
		rollplayername();
		rollplayerface();
		clubdata.playerenergy4 = Random.Range(60,100);
		clubdata.playername4 = tempname;
		clubdata.playerpos4 = 1;
		clubdata.playertoon4 = playerface;
		worlddata.myexpansion4 = 0;
		clubdata.playerkick4 = 1;
		clubdata.playerspeed4 = 1;
		clubdata.playersta4 = 1;
		clubdata.playerbody4 = 1;
		clubdata.playerspecial4 = 1;
		clubdata.playerperklvl4 = 0;
		clubdata.playerperk4 = 0;
		clubdata.playerskillpts4 = 1;
		clubdata.playercost4 = 20;
		
		clubdata.totalplayers++;
		clubdata.activelog2 = 5;
		infotext.content = "花名册中加入了新球员…";
		clubmaster.currentmsg = 5;
		clubmaster.messagetrigger = 1;
	}
	
	/// <summary>
	/// Same as the other recruit methods but for slot 5, except that energy is fixed at 60 rather
	/// than rolled; activelog2 becomes 6.
	/// </summary>
	void recruitnew5()
	{
		clubdata.playercon5 = 1;
		rollplayername();
		rollplayerface();
		clubdata.playerenergy5 = 60;
		clubdata.playername5 = tempname;
		clubdata.playerpos5 = 1;
		clubdata.playertoon5 = playerface;
		worlddata.myexpansion5 = 0;
		clubdata.playerkick5 = 1;
		clubdata.playerspeed5 = 1;
		clubdata.playersta5 = 1;
		clubdata.playerbody5 = 1;
		clubdata.playerspecial5 = 1;
		clubdata.playerperklvl5 = 0;
		clubdata.playerperk5 = 0;
		clubdata.playerskillpts5 = 1;
		clubdata.playercost5 = 20;
		
		clubdata.totalplayers++;
		clubdata.activelog2 = 6;
		infotext.content = "花名册中加入了新球员…";
		clubmaster.currentmsg = 5;
		clubmaster.messagetrigger = 1;
	}
	
	/// <summary>
	/// Draws a name from Utils.malenamelast into tempname and redraws by recursion while it equals
	/// any of the five roster names. A nested call finishes all five checks itself, and later
	/// checks then test the new name. So when the method returns, tempname differs from every
	/// slot's name.
	/// </summary>
	void rollplayername()
	{
		tempname = Utils.malenamelast();
		if (clubdata.playername1 == tempname)
		{
			rollplayername();
		}
		if (clubdata.playername2 == tempname)
		{
			rollplayername();
		}
		if (clubdata.playername3 == tempname)
		{
			rollplayername();
		}
		if (clubdata.playername4 == tempname)
		{
			rollplayername();
		}
		if (clubdata.playername5 == tempname)
		{
			rollplayername();
		}
	}
	
	/// <summary>
	/// Draws a face from 1 to 60 (the int Random.Range excludes 61) and redraws by recursion while
	/// any slot's toon number equals it. Empty slots hold 0, which the range never produces, so
	/// they never block a face. On return, the face differs from every filled slot's face.
	/// </summary>
	void rollplayerface()
	{
		playerface = Random.Range(1, 61);
		if (clubdata.playertoon1 == playerface)
		{
			rollplayerface();
		}
		if (clubdata.playertoon2 == playerface)
		{
			rollplayerface();
		}
		if (clubdata.playertoon3 == playerface)
		{
			rollplayerface();
		}
		if (clubdata.playertoon4 == playerface)
		{
			rollplayerface();
		}
		if (clubdata.playertoon5 == playerface)
		{
			rollplayerface();
		}
	}
}
