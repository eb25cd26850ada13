/*
 * Drives one home-team footballer in a match scene. When enabled it reads the player's stats,
 * perks and manager abilities from the static scoremaster and clubdata tables, dresses the puppet
 * with textures from Resources, and then animates it with NGUI tweens. Other scripts and trigger
 * callbacks steer it by raising public boolean flags. Update runs playtriggers, which handles each
 * raised flag and clears it, guarded by the action, stunned, targeted, busy, tired and intackle
 * state flags. Long-running behaviour lives in named coroutines that restart themselves by name,
 * and the speeddelay divisor scales most of their timings. Stamina lives in scoremaster and is
 * spent or refilled here per player slot.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Each instance is bound to one squad slot through myplayerid (1 to 5). Every per-player lookup
/// below picks the scoremaster or clubdata field for that slot and does nothing for any other id.
/// Opponents are addressed by target codes 6 to 10, which map in order to enemy1 to enemy5 and
/// enemyai1 to enemyai5.
/// </summary>
public class playeranim : MonoBehaviour {
	
	/// <summary>
	/// Puppet parts, effect objects and icons that the coroutines tween or toggle. player is the
	/// object whose position is tweened across the pitch; mytoonbody, head, legs and arms are posed
	/// relative to it.
	/// </summary>
	public GameObject matchscript, player, mytoonbody, head, eyes, fronthair, backhair, outfit, frontleg, backleg, frontarm, backarm, shadowstanding, shadowknocked, stunknockedout, tiredeffect, regenerationeffect1, regenerationeffect2, regenerationeffect3, regenbubblesteam, speedbubbles, kickbubbles, tackleeffect1, tackleeffect2, tackleeffect3, goalkeepericon, goalscorericon, immunebubble, ball;
	/// <summary>
	/// Sprite textures whose flip is switched to turn the head and to mirror the front arm. myclass
	/// receives the class icon loaded in loadplayertex.
	/// </summary>
	public UITexture myhead, myeyes, myfrontarm, fronthair2, backhair2, myclass;
	
	/// <summary>
	/// Request flags raised from outside. playtriggers checks them each frame, runs the matching
	/// action when the guard flags allow, and resets them to false. A guarded request that is
	/// blocked stays raised and is tried again on later frames.
	/// </summary>
	public bool runball = false;
	public bool stoprunball = false;
	public bool runballlong = false;
	public bool shoot = false;
	/// <summary>
	/// stopplay and startplay bracket a round. They carry no guard, so they take effect in any
	/// state.
	/// </summary>
	public bool stopplay = false;
	public bool startplay = false;
	
	/// <summary>
	/// The three knockdown requests differ in how long the player stays down: kickeddown,
	/// kickeddown2 and kickeddown3 each use their own timer. The second request is ignored while
	/// powershotimmune is set.
	/// </summary>
	public bool performknockedout = false;
	public bool performknockedout2 = false;
	public bool performknockedout3 = false;
	public bool runplayer = false;
	public bool stoprunplayer = false;
	public bool standup = false;
	public bool playertargeted = false;
	public bool celebrating = false;
	public bool sad = false;
	public bool dribble = false;
	public bool performtired = false;
	
	/// <summary>
	/// Manager and perk-zone requests. The goalkeeper and goalscorer pairs are raised by
	/// OnTriggerEnter2D and OnTriggerExit2D and are applied by the next playtriggers pass.
	/// </summary>
	public bool managerknockout = false;
	public bool managerrefillstamina = false;
	public bool managerspeed;
	public bool managerkick;
	public bool goalkeeperon;
	public bool goalkeeperoff;
	public bool goalscoreron;
	public bool goalscoreroff;
	
	/// <summary>
	/// State flags that gate the request handlers. action marks a move in progress, stunned a
	/// knockdown or tired collapse, busy a round that is not running, tired low stamina, and
	/// intackle a tackle this player is making. targeted blocks attacks and, together with stunned
	/// or tired, forces a standup; targeteddelay and the recovery paths clear it. powershotimmune
	/// is set while the goalkeeper perk is active.
	/// </summary>
	public bool action;
	public bool stunned;
	public bool targeted;
	public bool busy;
	public bool tired;
	public bool intackle;
	public bool powershotimmune;
	
	/// <summary>
	/// Opponent controllers and objects in target order: code 6 is enemy1/enemyai1, up to code 10
	/// for enemy5/enemyai5.
	/// </summary>
	public enemyanim enemyai1, enemyai2, enemyai3, enemyai4, enemyai5;
	public GameObject enemy1, enemy2, enemy3, enemy4, enemy5;
	
	public GameObject balltrigger1;
	/// <summary>
	/// Component on balltrigger1, fetched in OnEnable. The buff coroutines set its mymanagerspeed
	/// and mymanagerkick flags for the length of the buff.
	/// </summary>
	balltrigger ballai;

	/// <summary>
	/// Rigidbody of player, assigned in loadplayerconfig. breath, the knockdowns and the tired and
	/// targeted handlers zero its velocity, so it must be set before alive starts the breath loop.
	/// </summary>
	Rigidbody2D p;
	public BoxCollider2D toon, toontrigger, bodytrigger;
	public EdgeCollider2D ballwallcollider;
	public GameObject eventtexts;
	public UILabel eventtext;
	/// <summary>
	/// Target code (6 to 10) read from scoremaster.playertargetN when a tackle starts.
	/// stoprunplayer and aggroplayer use it to find the same opponent again.
	/// </summary>
	int target;
	/// <summary>
	/// Opponent position captured once at the start of aggroplayer. The tackle runs toward this
	/// snapshot, not toward wherever the opponent moves afterwards.
	/// </summary>
	float eneX1, eneY1;
	/// <summary>
	/// Chance in [0,1] of chasing the ball on a free playerloop cycle, compared against
	/// Random.value.
	/// </summary>
	float teamaggroset;

/// <summary>
/// Special level from clubdata. It scales the team stamina gift in teamgainstamina and the tackle
/// hit chance in aggroplayer, and picks which of the three effect tiers is shown.
/// </summary>
int speciallevel;
/// <summary>
/// Speed divisor. Durations are written as base seconds divided by this value, so a larger value
/// means quicker runs, tackles and decision cycles. It comes from the speed table (1 to 4), is
/// raised by the zone perks up to a cap of 4, and is forced to 4 during the manager speed buff.
/// </summary>
float speeddelay;
int speedlevel;
/// <summary>
/// Stamina spent per dribble: 1 at dribbler level 0, falling to 0.25 at level 15.
/// </summary>
float dribblerpower;
int dribblerlevel;
/// <summary>
/// Stamina spent per shot: 2 at shooter level 0, falling to 0.5 at level 15.
/// </summary>
float shooterpower;
int shooterlevel;
int goalkeeperlevel;
/// <summary>
/// Bonus added to speeddelay when a goalkeeper zone is entered, 0.2 per perk level.
/// </summary>
float goalkeeperpower;
int goalscorerlevel;
/// <summary>
/// Bonus added to speeddelay when a goalscorer zone is entered, on the same 0.2-per-level scale.
/// </summary>
float goalscorerpower;
/// <summary>
/// Body strength values used by the knockdown timers. mybodypower shortens the time down;
/// enemybodypower, copied from the attacker in kickeddown, lengthens it.
/// </summary>
public float mybodypower, enemybodypower;
int bodylevel;
/// <summary>
/// Opponent code compared with 6 to 10 in kickeddown to choose whose enemybodypower adds to the
/// knockdown time. It is public and no method of this class assigns it.
/// </summary>
public int enemyaggro;
/// <summary>
/// Manager ability levels 1 to 5 and the values OnEnable maps them to. managerpower1 is the
/// knockdown length used by kickeddown3, managerpower2 the stamina refill, and managerpower3 and
/// managerpower4 the seconds that the speed and kick buffs last.
/// </summary>
float managerpower1;
public int managerability1;
float managerpower2;
public int managerability2;
float managerpower3;
public int managerability3;
float managerpower4;
public int managerability4;
/// <summary>
/// Base of 2 to 4 seconds chosen at the start of each playerloop cycle. runzone reads it too, so a
/// zone run lasts as long as the current cycle's wait.
/// </summary>
float idletimer;
	
	/// <summary>
	/// Sound clips played by index: 0 on shots, dribbles and kickeddown2, 1 on a tackle, and 2 on
	/// each running stride. The array needs at least three entries.
	/// </summary>
	public AudioClip[] audioClip;

	/// <summary>
	/// Squad slot 1 to 5. It must be set before OnEnable, which reads it for every stat lookup.
	/// </summary>
	public int myplayerid;
	/// <summary>
	/// Face number that selects the head, hair and eyes textures. playerskin is derived from it in
	/// loadplayertex.
	/// </summary>
	int playerface;
	int playerskin;
	int playerweight;
	/// <summary>
	/// Outfit number that selects the outfit texture.
	/// </summary>
	int teamcolor;
	/// <summary>
	/// Class number from scoremaster. It selects the class icon, and class 2 also pays teammates
	/// stamina through teamgainstamina on each shot or dribble.
	/// </summary>
	int playerclass;
	
	/// <summary>
	/// Anchor captured by loadplayerpos at the start of each round. runzone wanders within 80 units
	/// of it on each axis.
	/// </summary>
	float spawnposX, spawnposY;
	/// <summary>
	/// When raised, playtriggers re-enables the colliders, shows the standing shadow and starts
	/// runzone.
	/// </summary>
	public bool backtozone;
	
	/// <summary>
	/// Setup runs in a fixed order: stat and perk tables, the walk-in coroutine, hiding of effects,
	/// manager abilities, then textures and rigidbody, and finally the idle loops. speed() runs
	/// before walkin so speeddelay is set before the running stride divides by it. busy is left
	/// true so no guarded attack is accepted until startplay arrives.
	/// </summary>
	void OnEnable(){
		speed();
		body();
		skill();
		dribblerperk();
		shooterperk();
		StartCoroutine("walkin");
		
		// Effect objects start hidden. Each one is switched on only by its own perk, buff or
		// tackle code.
		kickbubbles.SetActive(false);
		speedbubbles.SetActive(false);
		tackleeffect1.SetActive(false);
		tackleeffect2.SetActive(false);
		tackleeffect3.SetActive(false);
		goalkeepericon.SetActive(false);
		goalscorericon.SetActive(false);
		immunebubble.SetActive(false);
		
		// Cached once here. The buff coroutines dereference it, so balltrigger1 must carry a
		// balltrigger component.
		ballai = balltrigger1.GetComponent<balltrigger> ();
		
		// With scoremaster.debugmode 0, each of the four manager abilities is fixed at level 1;
		// with 1 it comes from clubdata. Any other debugmode value leaves the ability fields as
		// they were.
		if (scoremaster.debugmode == 0){
			managerability1 = 1;	
		}
		if (scoremaster.debugmode == 1){
			managerability1 = clubdata.managerskill1;	
		}
		
		// Knockdown seconds by level: level 1 gives 6, rising by one per level to 10 at level 5. A
		// level outside 1 to 5 leaves managerpower1 unchanged.
		if (managerability1 == 1){managerpower1 = 6;}
		if (managerability1 == 2){managerpower1 = 7;}
		if (managerability1 == 3){managerpower1 = 8;}
		if (managerability1 == 4){managerpower1 = 9;}
		if (managerability1 == 5){managerpower1 = 10;}
		
		if (scoremaster.debugmode == 0){
			managerability2 = 1;	
		}
		if (scoremaster.debugmode == 1){
			managerability2 = clubdata.managerskill2;	
		}
		
		// Refill amount rises by 5 per level, so level 3 adds 15 stamina in managergivestamina.
		if (managerability2 == 1){managerpower2 = 5;}
		if (managerability2 == 2){managerpower2 = 10;}
		if (managerability2 == 3){managerpower2 = 15;}
		if (managerability2 == 4){managerpower2 = 20;}
		if (managerability2 == 5){managerpower2 = 25;}
		
		if (scoremaster.debugmode == 0){
			managerability3 = 1;	
		}
		if (scoremaster.debugmode == 1){
			managerability3 = clubdata.managerskill3;	
		}
		
		// Speed buff length in seconds: 5, 7, 10, 12 and 15 for levels 1 to 5.
		if (managerability3 == 1){managerpower3 = 5;}
		if (managerability3 == 2){managerpower3 = 7;}
		if (managerability3 == 3){managerpower3 = 10;}
		if (managerability3 == 4){managerpower3 = 12;}
		if (managerability3 == 5){managerpower3 = 15;}
		
		if (scoremaster.debugmode == 0){
			managerability4 = 1;	
		}
		if (scoremaster.debugmode == 1){
			managerability4 = clubdata.managerskill4;	
		}
		
		// Kick buff length in seconds, on the same 5, 7, 10, 12, 15 scale.
		if (managerability4 == 1){managerpower4 = 5;}
		if (managerability4 == 2){managerpower4 = 7;}
		if (managerability4 == 3){managerpower4 = 10;}
		if (managerability4 == 4){managerpower4 = 12;}
		if (managerability4 == 5){managerpower4 = 15;}
		
		// This must run before alive, because breath touches the rigidbody that loadplayerconfig
		// fetches.
		loadplayerconfig();
		alive();
		// Blocks the guarded attack requests until the startplay handler clears it.
		busy = true;
	}
	
	/// <summary>
	/// Reads the slot's speed level and maps it to speeddelay. The value rises 0.2 per level from
	/// 1.0 at level 1 to 3.0 at level 11, then 0.1 per level to 3.8 at level 19, and reaches 4 at
	/// level 20. A level outside 1 to 20 leaves speeddelay as it was. The method is also called to
	/// drop zone-perk bonuses and to end the speed buff.
	/// </summary>
	void speed(){
		if (myplayerid == 1){speedlevel = scoremaster.player1speed;}
		if (myplayerid == 2){speedlevel = scoremaster.player2speed;}
		if (myplayerid == 3){speedlevel = scoremaster.player3speed;}
		if (myplayerid == 4){speedlevel = scoremaster.player4speed;}
		if (myplayerid == 5){speedlevel = scoremaster.player5speed;}
		
		// Example: level 6 gives 2, so a 1.5 second aggroball run takes 0.75 seconds.
		if (speedlevel == 1){speeddelay = 1;}
		if (speedlevel == 2){speeddelay = 1.2f;}
		if (speedlevel == 3){speeddelay = 1.4f;}
		if (speedlevel == 4){speeddelay = 1.6f;}
		if (speedlevel == 5){speeddelay = 1.8f;}
		if (speedlevel == 6){speeddelay = 2;}
		if (speedlevel == 7){speeddelay = 2.2f;}
		if (speedlevel == 8){speeddelay = 2.4f;}
		if (speedlevel == 9){speeddelay = 2.6f;}
		if (speedlevel == 10){speeddelay = 2.8f;}
		if (speedlevel == 11){speeddelay = 3;}
		if (speedlevel == 12){speeddelay = 3.1f;}
		if (speedlevel == 13){speeddelay = 3.2f;}
		if (speedlevel == 14){speeddelay = 3.3f;}
		if (speedlevel == 15){speeddelay = 3.4f;}
		if (speedlevel == 16){speeddelay = 3.5f;}
		if (speedlevel == 17){speeddelay = 3.6f;}
		if (speedlevel == 18){speeddelay = 3.7f;}
		if (speedlevel == 19){speeddelay = 3.8f;}
		if (speedlevel == 20){speeddelay = 4;}
		
	}
	
	/// <summary>
	/// Maps body level to mybodypower in steps of 0.2, so level 5 gives 1 and level 20 gives 4.
	/// That value is subtracted from every knockdown wait.
	/// </summary>
	void body(){
		if (myplayerid == 1){bodylevel = scoremaster.player1body;}
		if (myplayerid == 2){bodylevel = scoremaster.player2body;}
		if (myplayerid == 3){bodylevel = scoremaster.player3body;}
		if (myplayerid == 4){bodylevel = scoremaster.player4body;}
		if (myplayerid == 5){bodylevel = scoremaster.player5body;}
		
		if (bodylevel == 1){mybodypower = 0.2f;}
		if (bodylevel == 2){mybodypower = 0.4f;}
		if (bodylevel == 3){mybodypower = 0.6f;}
		if (bodylevel == 4){mybodypower = 0.8f;}
		if (bodylevel == 5){mybodypower = 1;}
		if (bodylevel == 6){mybodypower = 1.2f;}
		if (bodylevel == 7){mybodypower = 1.4f;}
		if (bodylevel == 8){mybodypower = 1.6f;}
		if (bodylevel == 9){mybodypower = 1.8f;}
		if (bodylevel == 10){mybodypower = 2;}
		if (bodylevel == 11){mybodypower = 2.2f;}
		if (bodylevel == 12){mybodypower = 2.4f;}
		if (bodylevel == 13){mybodypower = 2.6f;}
		if (bodylevel == 14){mybodypower = 2.8f;}
		if (bodylevel == 15){mybodypower = 3;}
		if (bodylevel == 16){mybodypower = 3.2f;}
		if (bodylevel == 17){mybodypower = 3.4f;}
		if (bodylevel == 18){mybodypower = 3.6f;}
		if (bodylevel == 19){mybodypower = 3.8f;}
		if (bodylevel == 20){mybodypower = 4;}
		
	}
	
	/// <summary>
	/// Only copies the special level; teamgainstamina and aggroplayer read it later.
	/// </summary>
	void skill(){
		if (myplayerid == 1){speciallevel = clubdata.playerspecial1;}
		if (myplayerid == 2){speciallevel = clubdata.playerspecial2;}
		if (myplayerid == 3){speciallevel = clubdata.playerspecial3;}
		if (myplayerid == 4){speciallevel = clubdata.playerspecial4;}
		if (myplayerid == 5){speciallevel = clubdata.playerspecial5;}
	}
	
	/// <summary>
	/// Applies the goalkeeper perk when the player enters a goalkeeper-tagged trigger. It acts only
	/// if the slot's perk type is 1. Each perk level from 1 to 15 adds 0.2 to speeddelay, shows the
	/// icon and sets powershotimmune. The bonus is added on top of the current speeddelay and
	/// capped at 4, and goalkeeperoff later restores the base through speed().
	/// </summary>
	void goalkeeperperk(){
goalkeeperlevel = 0;
		if (myplayerid == 1 && clubdata.playerperk1 == 1){goalkeeperlevel = clubdata.playerperklvl1;}
		if (myplayerid == 2 && clubdata.playerperk2 == 1){goalkeeperlevel = clubdata.playerperklvl2;}
		if (myplayerid == 3 && clubdata.playerperk3 == 1){goalkeeperlevel = clubdata.playerperklvl3;}
		if (myplayerid == 4 && clubdata.playerperk4 == 1){goalkeeperlevel = clubdata.playerperklvl4;}
		if (myplayerid == 5 && clubdata.playerperk5 == 1){goalkeeperlevel = clubdata.playerperklvl5;}
		
		if (goalkeeperlevel == 0){goalkeeperpower = 0.0f;}
		if (goalkeeperlevel == 1){goalkeeperpower = 0.2f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 2){goalkeeperpower = 0.4f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 3){goalkeeperpower = 0.6f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 4){goalkeeperpower = 0.8f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 5){goalkeeperpower = 1.0f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 6){goalkeeperpower = 1.2f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 7){goalkeeperpower = 1.4f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 8){goalkeeperpower = 1.6f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 9){goalkeeperpower = 1.8f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 10){goalkeeperpower = 2.0f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 11){goalkeeperpower = 2.2f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 12){goalkeeperpower = 2.4f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 13){goalkeeperpower = 2.6f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 14){goalkeeperpower = 2.8f; goalkeepericon.SetActive(true); powershotimmune = true;}
		if (goalkeeperlevel == 15){goalkeeperpower = 3.0f; goalkeepericon.SetActive(true); powershotimmune = true;}
		
		// Example: speed level 10 (2.8) plus perk level 5 (1.0) gives 3.8. Perk level 8 would give
		// 4.4, which is clipped to 4.
		speeddelay = speeddelay + goalkeeperpower;
		
		if (speeddelay > 4){
			speeddelay = 4;
		}
		
	}
	
	/// <summary>
	/// Perk type 2 lowers the stamina cost of a dribble by 0.05 per level; without the perk the
	/// cost stays 1. Level 10 halves it to 0.5.
	/// </summary>
	void dribblerperk(){
		dribblerlevel = 0;
		
		if (myplayerid == 1 && clubdata.playerperk1 == 2){dribblerlevel = clubdata.playerperklvl1;}
		if (myplayerid == 2 && clubdata.playerperk2 == 2){dribblerlevel = clubdata.playerperklvl2;}
		if (myplayerid == 3 && clubdata.playerperk3 == 2){dribblerlevel = clubdata.playerperklvl3;}
		if (myplayerid == 4 && clubdata.playerperk4 == 2){dribblerlevel = clubdata.playerperklvl4;}
		if (myplayerid == 5 && clubdata.playerperk5 == 2){dribblerlevel = clubdata.playerperklvl5;}
		
		if (dribblerlevel == 0){dribblerpower = 1;}
		if (dribblerlevel == 1){dribblerpower = 0.95f;}
		if (dribblerlevel == 2){dribblerpower = 0.9f;}
		if (dribblerlevel == 3){dribblerpower = 0.85f;}
		if (dribblerlevel == 4){dribblerpower = 0.8f;}
		if (dribblerlevel == 5){dribblerpower = 0.75f;}
		if (dribblerlevel == 6){dribblerpower = 0.7f;}
		if (dribblerlevel == 7){dribblerpower = 0.65f;}
		if (dribblerlevel == 8){dribblerpower = 0.6f;}
		if (dribblerlevel == 9){dribblerpower = 0.55f;}
		if (dribblerlevel == 10){dribblerpower = 0.5f;}
		if (dribblerlevel == 11){dribblerpower = 0.45f;}
		if (dribblerlevel == 12){dribblerpower = 0.4f;}
		if (dribblerlevel == 13){dribblerpower = 0.35f;}
		if (dribblerlevel == 14){dribblerpower = 0.3f;}
		if (dribblerlevel == 15){dribblerpower = 0.25f;}
		
	}
	
	/// <summary>
	/// Perk type 3 lowers the stamina cost of a shot by 0.1 per level from a base of 2, so level 10
	/// costs 1 and level 15 costs 0.5.
	/// </summary>
	void shooterperk(){
		shooterlevel = 0;
		
		if (myplayerid == 1 && clubdata.playerperk1 == 3){shooterlevel = clubdata.playerperklvl1;}
		if (myplayerid == 2 && clubdata.playerperk2 == 3){shooterlevel = clubdata.playerperklvl2;}
		if (myplayerid == 3 && clubdata.playerperk3 == 3){shooterlevel = clubdata.playerperklvl3;}
		if (myplayerid == 4 && clubdata.playerperk4 == 3){shooterlevel = clubdata.playerperklvl4;}
		if (myplayerid == 5 && clubdata.playerperk5 == 3){shooterlevel = clubdata.playerperklvl5;}
		
		if (shooterlevel == 0){shooterpower = 2;}
		if (shooterlevel == 1){shooterpower = 1.9f;}
		if (shooterlevel == 2){shooterpower = 1.8f;}
		if (shooterlevel == 3){shooterpower = 1.7f;}
		if (shooterlevel == 4){shooterpower = 1.6f;}
		if (shooterlevel == 5){shooterpower = 1.5f;}
		if (shooterlevel == 6){shooterpower = 1.4f;}
		if (shooterlevel == 7){shooterpower = 1.3f;}
		if (shooterlevel == 8){shooterpower = 1.2f;}
		if (shooterlevel == 9){shooterpower = 1.1f;}
		if (shooterlevel == 10){shooterpower = 1.0f;}
		if (shooterlevel == 11){shooterpower = 0.9f;}
		if (shooterlevel == 12){shooterpower = 0.8f;}
		if (shooterlevel == 13){shooterpower = 0.7f;}
		if (shooterlevel == 14){shooterpower = 0.6f;}
		if (shooterlevel == 15){shooterpower = 0.5f;}
		
	}
	
	/// <summary>
	/// Perk type 4, applied on entering a goalscorer trigger. It gives the same 0.2-per-level speed
	/// bonus and cap of 4 as the goalkeeper perk and shows its own icon, but grants no shot
	/// immunity.
	/// </summary>
	void goalscorerperk(){
		goalscorerlevel = 0;
		
		if (myplayerid == 1 && clubdata.playerperk1 == 4){goalscorerlevel = clubdata.playerperklvl1;}
		if (myplayerid == 2 && clubdata.playerperk2 == 4){goalscorerlevel = clubdata.playerperklvl2;}
		if (myplayerid == 3 && clubdata.playerperk3 == 4){goalscorerlevel = clubdata.playerperklvl3;}
		if (myplayerid == 4 && clubdata.playerperk4 == 4){goalscorerlevel = clubdata.playerperklvl4;}
		if (myplayerid == 5 && clubdata.playerperk5 == 4){goalscorerlevel = clubdata.playerperklvl5;}
		
		if (goalscorerlevel == 0){goalscorerpower = 0.0f;}
		if (goalscorerlevel == 1){goalscorerpower = 0.2f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 2){goalscorerpower = 0.4f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 3){goalscorerpower = 0.6f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 4){goalscorerpower = 0.8f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 5){goalscorerpower = 1.0f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 6){goalscorerpower = 1.2f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 7){goalscorerpower = 1.4f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 8){goalscorerpower = 1.6f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 9){goalscorerpower = 1.8f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 10){goalscorerpower = 2.0f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 11){goalscorerpower = 2.2f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 12){goalscorerpower = 2.4f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 13){goalscorerpower = 2.6f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 14){goalscorerpower = 2.8f; goalscorericon.SetActive(true);}
		if (goalscorerlevel == 15){goalscorerpower = 3.0f; goalscorericon.SetActive(true);}
		
		speeddelay = speeddelay + goalscorerpower;
		
		if (speeddelay > 4){
			speeddelay = 4;
		}
		
	}
	
	/// <summary>
	/// Adds 0.1 to this slot's match rating on the scoremaster component attached to matchscript.
	/// Each shot or dribble that starts calls it.
	/// </summary>
	void raitingplus(){
		if (myplayerid == 1){matchscript.GetComponent<scoremaster>().playerrating1 = matchscript.GetComponent<scoremaster>().playerrating1 + 0.1f;}
		if (myplayerid == 2){matchscript.GetComponent<scoremaster>().playerrating2 = matchscript.GetComponent<scoremaster>().playerrating2 + 0.1f;}
		if (myplayerid == 3){matchscript.GetComponent<scoremaster>().playerrating3 = matchscript.GetComponent<scoremaster>().playerrating3 + 0.1f;}
		if (myplayerid == 4){matchscript.GetComponent<scoremaster>().playerrating4 = matchscript.GetComponent<scoremaster>().playerrating4 + 0.1f;}
		if (myplayerid == 5){matchscript.GetComponent<scoremaster>().playerrating5 = matchscript.GetComponent<scoremaster>().playerrating5 + 0.1f;}
	}
	
	/// <summary>
	/// Subtracts 0.1 from the slot's rating. Each knockdown that takes effect, and the tired
	/// collapse, call it.
	/// </summary>
	void raitingminus(){
		if (myplayerid == 1){matchscript.GetComponent<scoremaster>().playerrating1 = matchscript.GetComponent<scoremaster>().playerrating1 - 0.1f;}
		if (myplayerid == 2){matchscript.GetComponent<scoremaster>().playerrating2 = matchscript.GetComponent<scoremaster>().playerrating2 - 0.1f;}
		if (myplayerid == 3){matchscript.GetComponent<scoremaster>().playerrating3 = matchscript.GetComponent<scoremaster>().playerrating3 - 0.1f;}
		if (myplayerid == 4){matchscript.GetComponent<scoremaster>().playerrating4 = matchscript.GetComponent<scoremaster>().playerrating4 - 0.1f;}
		if (myplayerid == 5){matchscript.GetComponent<scoremaster>().playerrating5 = matchscript.GetComponent<scoremaster>().playerrating5 - 0.1f;}
	}
	
	/// <summary>
	/// The flag handlers drive all behaviour; Update does no other per-frame work.
	/// </summary>
	void Update (){
		playtriggers();
	}
		
	/// <summary>
	/// The textures need the face, class and outfit that loadplayerdata reads first.
	/// </summary>
	void loadplayerconfig(){
		loadplayerdata();
		loadplayertex();
		p = player.GetComponent<Rigidbody2D> ();
	}
	
	/// <summary>
	/// Switches the legs from the running stride to the idle sway.
	/// </summary>
	void rest(){
			StopCoroutine("running");
			StartCoroutine("legs");
	
	}
	
	/// <summary>
	/// The reverse of rest: stops the idle legs loop and starts the running stride with its
	/// footstep sounds.
	/// </summary>
	void aggro(){
			StopCoroutine("legs");
			StartCoroutine("running");
	}
	
	/// <summary>
	/// Restarts the five idle loops. Stopping each by name first keeps a second copy from running
	/// alongside when alive is called while they are already active.
	/// </summary>
	void alive(){
		StopCoroutine("eyesanim");
		StopCoroutine("breath");
		StopCoroutine("legs");
		StopCoroutine("headidle");
		StopCoroutine("arms");
		
		StartCoroutine("eyesanim");
		StartCoroutine("breath");
		StartCoroutine("legs");
		StartCoroutine("headidle");
		StartCoroutine("arms");
	}
	
	/// <summary>
	/// Freezes the puppet: the idle loops and the running stride stop, and the current pose stays
	/// in place.
	/// </summary>
	void dead(){
		StopCoroutine("eyesanim");
		StopCoroutine("breath");
		StopCoroutine("legs");
		StopCoroutine("headidle");
		StopCoroutine("arms");
		StopCoroutine("running");
	}
	
	/// <summary>
	/// Stops the idle loops and every movement, action and knockdown coroutine. It leaves
	/// celebration, sadness, tiredanim, walkin, the head-turn helpers, the buffs, targeteddelay and
	/// playerloop running, so callers that need those ended stop them separately.
	/// </summary>
	void stopall(){
		StopCoroutine("eyesanim");
		StopCoroutine("breath");
		StopCoroutine("legs");
		StopCoroutine("headidle");
		StopCoroutine("arms");
		StopCoroutine("aggroball");
		StopCoroutine("aggroball2");
		StopCoroutine("aggroplayer");
		StopCoroutine("runzone");
		StopCoroutine("kickball");
		StopCoroutine("running");
		StopCoroutine("kickeddown");
		StopCoroutine("dribbleball");
		StopCoroutine("kickeddown2");
		StopCoroutine("kickeddown3");
	}
	
	/// <summary>
	/// Takes 1 stamina from this slot after a knockdown. The floor check then runs over all five
	/// slots, so any slot below 1 is set to 0. For example, 1.5 minus 1 leaves 0.5, which becomes
	/// 0.
	/// </summary>
	void droptacklestamina(){
		if (myplayerid == 1){scoremaster.currentsta1 -= 1;}
		if (myplayerid == 2){scoremaster.currentsta2 -= 1;}
		if (myplayerid == 3){scoremaster.currentsta3 -= 1;}
		if (myplayerid == 4){scoremaster.currentsta4 -= 1;}
		if (myplayerid == 5){scoremaster.currentsta5 -= 1;}
		
		if (scoremaster.currentsta1 < 1){scoremaster.currentsta1 = 0;}
		if (scoremaster.currentsta2 < 1){scoremaster.currentsta2 = 0;}
		if (scoremaster.currentsta3 < 1){scoremaster.currentsta3 = 0;}
		if (scoremaster.currentsta4 < 1){scoremaster.currentsta4 = 0;}
		if (scoremaster.currentsta5 < 1){scoremaster.currentsta5 = 0;}
	}
	
	/// <summary>
	/// Takes the same 1-stamina charge each time playerloop decides to chase the ball.
	/// </summary>
	void dropstaminachase(){
		if (myplayerid == 1){scoremaster.currentsta1 -= 1;}
		if (myplayerid == 2){scoremaster.currentsta2 -= 1;}
		if (myplayerid == 3){scoremaster.currentsta3 -= 1;}
		if (myplayerid == 4){scoremaster.currentsta4 -= 1;}
		if (myplayerid == 5){scoremaster.currentsta5 -= 1;}
		
		if (scoremaster.currentsta1 < 1){scoremaster.currentsta1 = 0;}
		if (scoremaster.currentsta2 < 1){scoremaster.currentsta2 = 0;}
		if (scoremaster.currentsta3 < 1){scoremaster.currentsta3 = 0;}
		if (scoremaster.currentsta4 < 1){scoremaster.currentsta4 = 0;}
		if (scoremaster.currentsta5 < 1){scoremaster.currentsta5 = 0;}
	}

	/// <summary>
	/// Charges dribblerpower. With 1.2 stamina and a cost of 0.5, the result 0.7 is below 1 and
	/// snaps to 0.
	/// </summary>
	void dropstaminadribble(){
		if (myplayerid == 1){scoremaster.currentsta1 -= dribblerpower;}
		if (myplayerid == 2){scoremaster.currentsta2 -= dribblerpower;}
		if (myplayerid == 3){scoremaster.currentsta3 -= dribblerpower;}
		if (myplayerid == 4){scoremaster.currentsta4 -= dribblerpower;}
		if (myplayerid == 5){scoremaster.currentsta5 -= dribblerpower;}
		
		if (scoremaster.currentsta1 < 1){scoremaster.currentsta1 = 0;}
		if (scoremaster.currentsta2 < 1){scoremaster.currentsta2 = 0;}
		if (scoremaster.currentsta3 < 1){scoremaster.currentsta3 = 0;}
		if (scoremaster.currentsta4 < 1){scoremaster.currentsta4 = 0;}
		if (scoremaster.currentsta5 < 1){scoremaster.currentsta5 = 0;}
	}

	
	/// <summary>
	/// Charges shooterpower, between 0.5 and 2 depending on the shooter perk.
	/// </summary>
	void dropstaminashoot(){
		if (myplayerid == 1){scoremaster.currentsta1 -= shooterpower;}
		if (myplayerid == 2){scoremaster.currentsta2 -= shooterpower;}
		if (myplayerid == 3){scoremaster.currentsta3 -= shooterpower;}
		if (myplayerid == 4){scoremaster.currentsta4 -= shooterpower;}
		if (myplayerid == 5){scoremaster.currentsta5 -= shooterpower;}
		
		if (scoremaster.currentsta1 < 1){scoremaster.currentsta1 = 0;}
		if (scoremaster.currentsta2 < 1){scoremaster.currentsta2 = 0;}
		if (scoremaster.currentsta3 < 1){scoremaster.currentsta3 = 0;}
		if (scoremaster.currentsta4 < 1){scoremaster.currentsta4 = 0;}
		if (scoremaster.currentsta5 < 1){scoremaster.currentsta5 = 0;}
	}
	
	/// <summary>
	/// Charges 2 stamina after every tackle attempt in aggroplayer, hit or miss.
	/// </summary>
	void dropstaminatackle(){
		if (myplayerid == 1){scoremaster.currentsta1 -= 2;}
		if (myplayerid == 2){scoremaster.currentsta2 -= 2;}
		if (myplayerid == 3){scoremaster.currentsta3 -= 2;}
		if (myplayerid == 4){scoremaster.currentsta4 -= 2;}
		if (myplayerid == 5){scoremaster.currentsta5 -= 2;}
		
		if (scoremaster.currentsta1 < 1){scoremaster.currentsta1 = 0;}
		if (scoremaster.currentsta2 < 1){scoremaster.currentsta2 = 0;}
		if (scoremaster.currentsta3 < 1){scoremaster.currentsta3 = 0;}
		if (scoremaster.currentsta4 < 1){scoremaster.currentsta4 = 0;}
		if (scoremaster.currentsta5 < 1){scoremaster.currentsta5 = 0;}
	}
	
	/// <summary>
	/// Adds 1 stamina and shows the regeneration bubbles. Each tired recovery step and each
	/// celebration call it. The ceiling check covers all five slots against their maxima.
	/// </summary>
	void gainstamina(){
		regenbubblesteam.SetActive(true);
		
		if (myplayerid == 1){scoremaster.currentsta1 += 1;}
		if (myplayerid == 2){scoremaster.currentsta2 += 1;}
		if (myplayerid == 3){scoremaster.currentsta3 += 1;}
		if (myplayerid == 4){scoremaster.currentsta4 += 1;}
		if (myplayerid == 5){scoremaster.currentsta5 += 1;}
		
		if (scoremaster.currentsta1 > scoremaster.maxsta1){
			scoremaster.currentsta1 = scoremaster.maxsta1;
		}
		if (scoremaster.currentsta2 > scoremaster.maxsta2){
			scoremaster.currentsta2 = scoremaster.maxsta2;
		}
		if (scoremaster.currentsta3 > scoremaster.maxsta3){
			scoremaster.currentsta3 = scoremaster.maxsta3;
		}
		if (scoremaster.currentsta4 > scoremaster.maxsta4){
			scoremaster.currentsta4 = scoremaster.maxsta4;
		}
		if (scoremaster.currentsta5 > scoremaster.maxsta5){
			scoremaster.currentsta5 = scoremaster.maxsta5;
		}
	}
	
	/// <summary>
	/// Manager refill: adds managerpower2 (5 to 25) to this slot only, then clamps every slot to
	/// its maximum.
	/// </summary>
	void managergivestamina(){
		regenbubblesteam.SetActive(true);
		
		if (myplayerid == 1){scoremaster.currentsta1 += managerpower2;}
		if (myplayerid == 2){scoremaster.currentsta2 += managerpower2;}
		if (myplayerid == 3){scoremaster.currentsta3 += managerpower2;}
		if (myplayerid == 4){scoremaster.currentsta4 += managerpower2;}
		if (myplayerid == 5){scoremaster.currentsta5 += managerpower2;}
		
		if (scoremaster.currentsta1 > scoremaster.maxsta1){
			scoremaster.currentsta1 = scoremaster.maxsta1;
		}
		if (scoremaster.currentsta2 > scoremaster.maxsta2){
			scoremaster.currentsta2 = scoremaster.maxsta2;
		}
		if (scoremaster.currentsta3 > scoremaster.maxsta3){
			scoremaster.currentsta3 = scoremaster.maxsta3;
		}
		if (scoremaster.currentsta4 > scoremaster.maxsta4){
			scoremaster.currentsta4 = scoremaster.maxsta4;
		}
		if (scoremaster.currentsta5 > scoremaster.maxsta5){
			scoremaster.currentsta5 = scoremaster.maxsta5;
		}
	}
	
	/// <summary>
	/// Bonus paid by class 2 players on each shot or dribble. It adds 0.25 per special level to the
	/// other four slots, not to this one, and shows one of three effect tiers (levels 1–9, 10–19,
	/// 20). Example: level 12 gives each teammate 3 stamina and lights the second tier. Special
	/// level 0 gives nothing and shows no effect.
	/// </summary>
	void teamgainstamina(){
		// The tiers are cleared first so that only the one matching the current level stays
		// visible.
		regenerationeffect1.SetActive(false);
		regenerationeffect2.SetActive(false);
		regenerationeffect3.SetActive(false);
		
		float dicestamina = 0;
		if (speciallevel == 1){dicestamina = 0.25f; regenerationeffect1.SetActive(true);}
		if (speciallevel == 2){dicestamina = 0.5f; regenerationeffect1.SetActive(true);}
		if (speciallevel == 3){dicestamina = 0.75f; regenerationeffect1.SetActive(true);}
		if (speciallevel == 4){dicestamina = 1; regenerationeffect1.SetActive(true);}
		if (speciallevel == 5){dicestamina = 1.25f; regenerationeffect1.SetActive(true);}
		if (speciallevel == 6){dicestamina = 1.5f; regenerationeffect1.SetActive(true);}
		if (speciallevel == 7){dicestamina = 1.75f; regenerationeffect1.SetActive(true);}
		if (speciallevel == 8){dicestamina = 2; regenerationeffect1.SetActive(true);}
		if (speciallevel == 9){dicestamina = 2.25f; regenerationeffect1.SetActive(true);}
		
		if (speciallevel == 10){dicestamina = 2.5f; regenerationeffect2.SetActive(true);}
		if (speciallevel == 11){dicestamina = 2.75f; regenerationeffect2.SetActive(true);}
		if (speciallevel == 12){dicestamina = 3; regenerationeffect2.SetActive(true);}
		if (speciallevel == 13){dicestamina = 3.25f; regenerationeffect2.SetActive(true);}
		if (speciallevel == 14){dicestamina = 3.5f; regenerationeffect2.SetActive(true);}
		if (speciallevel == 15){dicestamina = 3.75f; regenerationeffect2.SetActive(true);}
		if (speciallevel == 16){dicestamina = 4; regenerationeffect2.SetActive(true);}
		if (speciallevel == 17){dicestamina = 4.25f; regenerationeffect2.SetActive(true);}
		if (speciallevel == 18){dicestamina = 4.5f; regenerationeffect2.SetActive(true);}
		if (speciallevel == 19){dicestamina = 4.75f; regenerationeffect2.SetActive(true);}
		
		if (speciallevel == 20){dicestamina = 5; regenerationeffect3.SetActive(true);}
		
		if (myplayerid == 1){
			scoremaster.currentsta2 += dicestamina;
			scoremaster.currentsta3 += dicestamina;
			scoremaster.currentsta4 += dicestamina;
			scoremaster.currentsta5 += dicestamina;
			
		}
		
		if (myplayerid == 2){
			scoremaster.currentsta1 += dicestamina;
			scoremaster.currentsta3 += dicestamina;
			scoremaster.currentsta4 += dicestamina;
			scoremaster.currentsta5 += dicestamina;
			
		}
		
		if (myplayerid == 3){
			scoremaster.currentsta2 += dicestamina;
			scoremaster.currentsta1 += dicestamina;
			scoremaster.currentsta4 += dicestamina;
			scoremaster.currentsta5 += dicestamina;
		}
		
		if (myplayerid == 4){
			scoremaster.currentsta2 += dicestamina;
			scoremaster.currentsta1 += dicestamina;
			scoremaster.currentsta3 += dicestamina;
			scoremaster.currentsta5 += dicestamina;
		}
		
		if (myplayerid == 5){
			scoremaster.currentsta2 += dicestamina;
			scoremaster.currentsta1 += dicestamina;
			scoremaster.currentsta3 += dicestamina;
			scoremaster.currentsta4 += dicestamina;
			
		}
		
		// Each slot is then clamped to its own maximum.
		if (scoremaster.currentsta1 > scoremaster.maxsta1){
			scoremaster.currentsta1 = scoremaster.maxsta1;
		}
		if (scoremaster.currentsta2 > scoremaster.maxsta2){
			scoremaster.currentsta2 = scoremaster.maxsta2;
		}
		if (scoremaster.currentsta3 > scoremaster.maxsta3){
			scoremaster.currentsta3 = scoremaster.maxsta3;
		}
		if (scoremaster.currentsta4 > scoremaster.maxsta4){
			scoremaster.currentsta4 = scoremaster.maxsta4;
		}
		if (scoremaster.currentsta5 > scoremaster.maxsta5){
			scoremaster.currentsta5 = scoremaster.maxsta5;
		}
	}
	
	/// <summary>
	/// Handles the request flags in a fixed order on every frame. Because the handlers run in
	/// sequence, a flag raised by an earlier handler in the same pass is acted on before the frame
	/// ends. Examples are stoprunplayer raised by runplayer, and standup raised by the
	/// stunned-and-targeted check.
	/// </summary>
	void playtriggers(){
		
		//manager ability
		if (goalkeeperon){
			// The flag is cleared after the call, so the perk is applied once per trigger entry.
			goalkeeperperk();
			goalkeeperon = false;
		}
		
		// speed() rebuilds speeddelay from the base table, which removes the perk bonus.
		if (goalkeeperoff){
			speed();
			goalkeepericon.SetActive(false);
			powershotimmune = false;
			goalkeeperoff = false;
		}
		
		if (goalscoreron){
			goalscorerperk();
			goalscoreron = false;
		}
		
		if (goalscoreroff){
			speed();
			goalscorericon.SetActive(false);
			goalscoreroff = false;
		}
		
		// The manager knockout reuses the third knockdown path, so it is refused while the player
		// is tired.
		if (managerknockout){
			performknockedout3 = true;
			managerknockout = false;
		}
		
		if (managerrefillstamina){
			managergivestamina();
			managerrefillstamina = false;
		}
		
		// Buff requests start timed coroutines and clear their flags, so one request starts one
		// buff.
		if (managerspeed){
			StartCoroutine("speedbuff");
			managerspeed = false;
		}
		
		if (managerkick){
			StartCoroutine("kickbuff");
			managerkick = false;
		}
		
		//attack triggers
		
		if (runball && !action && !stunned && !targeted && !busy && !intackle){
			
			// action is set first, so that the other guarded handlers stay blocked until
			// stoprunball clears it.
			action = true;
			// Toggling the collider off and on makes the physics engine register the current
			// overlaps again.
			toon.enabled = false;
			toon.enabled = true;
			// Stopping runzone keeps its later rest() call from cutting the new running stride
			// short.
			StopCoroutine("runzone");
			aggro();
			StartCoroutine("aggroball");
			runball = false;
		}
		
		// Ends any ball run, shot or dribble; kickball and dribbleball raise it themselves when
		// their animation ends. It also re-enables bodytrigger, which the shot handler disabled.
		if (stoprunball){
			action = false;
			bodytrigger.enabled = true;
			toon.enabled = false;
			toon.enabled = true;
			
			// A short position tween to the current spot replaces the running move tween, which
			// stops the player where it stands.
			float mX1 = player.transform.localPosition.x;
			float mY1 = player.transform.localPosition.y;
			TweenPosition.Begin(player.gameObject, 0.1f, new Vector3(mX1, mY1, 0));
			player.GetComponent<TweenPosition>().ignoreTimeScale = false;
			
			// The run coroutines are stopped after rest, so a run still in progress ends without
			// raising stoprunball again.
			rest();
			StopCoroutine("aggroball");
			StopCoroutine("aggroball2");
			
			
			stoprunball = false;
		}
		
		// Long ball chase raised by playerloop. It differs from runball only in the 3–4 second
		// base run of aggroball2.
		if (runballlong && !action && !stunned && !targeted && !busy && !intackle){
			
			action = true;
			toon.enabled = false;
			toon.enabled = true;
			StopCoroutine("runzone");
			// Stopping runzone keeps its rest() call from interrupting the chase stride.
			aggro();
			StartCoroutine("aggroball2");
			runballlong = false;
		}
		
		//defense triggers
		
		if (runplayer && !action && !stunned && !targeted && !busy && !intackle){
			// Tackle request. intackle keeps every other guarded request out until stoprunplayer
			// clears it.
			action = true;
			intackle = true;
			StopCoroutine("runzone");
			
			// Target codes 6 to 10 select enemy1 to enemy5; any other code marks no opponent.
			if (myplayerid == 1){target = scoremaster.playertarget1;}
			if (myplayerid == 2){target = scoremaster.playertarget2;}
			if (myplayerid == 3){target = scoremaster.playertarget3;}
			if (myplayerid == 4){target = scoremaster.playertarget4;}
			if (myplayerid == 5){target = scoremaster.playertarget5;}
			
			// Marks the chosen opponent as tackled, shows the event label, and records this slot
			// in the opponent's myaggro.
			if (target == 6){
				enemyai1.playertargeted = true;
				enemyai1.targeted = true;
				
				eventtexts.SetActive(true);
				eventtext.text = "瞄准";
				enemy1.GetComponent<enemyanim>().myaggro = myplayerid;
			}
			if (target == 7){
				enemyai2.playertargeted = true;
				enemyai2.targeted = true;
					
				eventtexts.SetActive(true);
				eventtext.text = "瞄准";
				enemy2.GetComponent<enemyanim>().myaggro = myplayerid;
			}
			if (target == 8){
				enemyai3.playertargeted = true;
				enemyai3.targeted = true;
				
				eventtexts.SetActive(true);
				eventtext.text = "瞄准";
				enemy3.GetComponent<enemyanim>().myaggro = myplayerid;
			}
			if (target == 9){
				enemyai4.playertargeted = true;
				enemyai4.targeted = true;
				
				eventtexts.SetActive(true);
				eventtext.text = "瞄准";
				enemy4.GetComponent<enemyanim>().myaggro = myplayerid;
			}
			if (target == 10){
				enemyai5.playertargeted = true;
				enemyai5.targeted = true;
				
				eventtexts.SetActive(true);
				eventtext.text = "瞄准";
				enemy5.GetComponent<enemyanim>().myaggro = myplayerid;
			}	
			
			// A tackle on a tired opponent is cancelled at once. stoprunplayer is handled later in
			// this same pass and stops the aggroplayer coroutine that is about to start.
			if (target == 6 && enemyai1.tired){
				stoprunplayer = true;	
			}
			if (target == 7 && enemyai2.tired){
				stoprunplayer = true;	
			}
			if (target == 8 && enemyai3.tired){
				stoprunplayer = true;	
			}
			if (target == 9 && enemyai4.tired){
				stoprunplayer = true;	
			}
			if (target == 10 && enemyai5.tired){
				stoprunplayer = true;	
			}
			
			// aggroplayer runs up to its first wait at once, so the run toward the opponent has
			// already begun when this handler returns.
			aggro();
			StartCoroutine("aggroplayer");
			runplayer = false;
		}
		
		// Ends a tackle. It frees the player, halts movement, clears the opponent's targeted flag
		// and restores the idle loops. aggroplayer raises it itself at the end of a full tackle.
		if (stoprunplayer){
			action = false;
			intackle = false;
			float mX1 = player.transform.localPosition.x;
			float mY1 = player.transform.localPosition.y;
			TweenPosition.Begin(player.gameObject, 0.1f, new Vector3(mX1, mY1, 0));
			player.GetComponent<TweenPosition>().ignoreTimeScale = false;
			
			if (target == 6){enemyai1.targeted = false;}
			if (target == 7){enemyai2.targeted = false;}
			if (target == 8){enemyai3.targeted = false;}
			if (target == 9){enemyai4.targeted = false;}
			if (target == 10){enemyai5.targeted = false;}
			
			StopCoroutine("aggroplayer");
			alive();
			
			stoprunplayer = false;
		}
		
		//back to zone
		if (backtozone){
			// Restores the colliders and the standing look that a knockdown or tired collapse may
			// have changed, then starts the wander back.
			toon.enabled = false;
			toon.enabled = true;
			toontrigger.enabled = true;
			// Knockdowns and the tired collapse turn bodytrigger and ballwallcollider off; this
			// path turns them back on.
			bodytrigger.enabled = true;
			ballwallcollider.enabled = true;
			stunknockedout.SetActive(false);
			shadowstanding.SetActive(true);
			shadowknocked.SetActive(false);
			
			StartCoroutine("runzone");
			backtozone = false;	
		}
		
		//damage codes
		
		if (shoot && !stunned && !targeted && !busy && !intackle && !tired){
			// Unlike runball, shots and dribbles do not check action, but they are refused while
			// tired. The handler stores the slot in scoremaster.football1, charges stamina and
			// awards rating before the kick animation starts.
			scoremaster.football1 = myplayerid;
			action = true;
			// bodytrigger stays off for the whole kick and comes back in the stoprunball handler.
			bodytrigger.enabled = false;
			dropstaminashoot();
			StopCoroutine("runzone");
			StartCoroutine("kickball");
			raitingplus();
			
			// Class 2 players also pay teammates stamina on every shot.
			if (playerclass == 2){
				teamgainstamina();	
			}
			
			shoot = false;
		}
		
		// Same flow as a shot, with the dribble cost and a 60-unit carry, but bodytrigger stays
		// enabled.
		if (dribble && !stunned && !targeted && !busy && !intackle && !tired){
			
			scoremaster.football1 = myplayerid;
			action = true;
			dropstaminadribble();
			StopCoroutine("runzone");
			StartCoroutine("dribbleball");
			raitingplus();
			
			if (playerclass == 2){
				teamgainstamina();	
			}
			
			dribble = false;
		}
		
		//stop the round
		
		if (stopplay){
			
			// Ends a round. busy blocks new guarded requests, knockdowns are cut short, the face
			// and body are reset and faded fully in, and playerloop is stopped so no more
			// decisions are made until startplay.
			busy = true;
			StopCoroutine("kickeddown");
			StopCoroutine("kickeddown2");
			StopCoroutine("kickeddown3");
			// Hiding the stun and tackle effects and swapping the shadows back undoes anything a
			// knockdown left visible.
			stunknockedout.SetActive(false);
			shadowstanding.SetActive(true);
			shadowknocked.SetActive(false);
			tackleeffect1.SetActive(false);
			tackleeffect2.SetActive(false);
			tackleeffect3.SetActive(false);
			
			// headturnfront resets the head flip and eyes; the zero-duration tweens snap the eyes
			// and body to neutral at once.
			StartCoroutine("headturnfront");
			TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1, 1, 1));
			eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
			TweenRotation.Begin(mytoonbody.gameObject, 0f,Quaternion.Euler(0f, 0f, 1));
			mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
			
			stunned = false;
			action = false;
			targeted = false;
			tired = false;
			intackle = false;
			
			// stopall followed by alive leaves only the idle loops running.
			stopall();
			alive();
			
			// Fading alpha back to 1 undoes the half transparency that tiredanim applies.
			TweenAlpha.Begin(head.gameObject, 0.1f, 1);
			TweenAlpha.Begin(outfit.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontleg.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backleg.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontarm.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backarm.gameObject, 0.1f, 1);
			head.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			
			StopCoroutine("playerloop");
			stopplay = false;
		}
		
		//start the round
		
		if (startplay){
			
			// The current position becomes the zone anchor for this round, so the player has to be
			// placed before startplay is raised.
			loadplayerpos();
			
			busy = false;
			stunned = false;
			action = false;
			targeted = false;
			tired = false;
			intackle = false;
			// Colliders go back on in case the previous round ended with the player down or tired.
			toontrigger.enabled = true;
			toon.enabled = false;
			toon.enabled = true;
			bodytrigger.enabled = true;
			ballwallcollider.enabled = true;
			
			alive();
			
			TweenAlpha.Begin(head.gameObject, 0.1f, 1);
			TweenAlpha.Begin(outfit.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontleg.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backleg.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontarm.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backarm.gameObject, 0.1f, 1);
			head.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			
			// It is stopped first so that a repeated startplay does not leave two decision loops
			// running.
			StopCoroutine("playerloop");
			StartCoroutine("playerloop");	
			startplay = false;
		}
		
		//extra actions
		if (celebrating){
			// A celebration grants 1 stamina and keeps action set until the celebration coroutine
			// ends, about 3 seconds later.
			action = true;
			gainstamina();
			StartCoroutine("celebration");
			celebrating = false;
		}
		
		// sadness keeps action set for its 3 seconds.
		if (sad){
			action = true;
			StartCoroutine("sadness");
			sad = false;
		}
		
		//defense actions
		if (performknockedout && !tired){
			
			// A knockdown takes effect only while the player is not tired. It costs rating and 1
			// stamina, and disables bodytrigger and ballwallcollider until standup re-enables
			// them. It then replaces the running coroutines with the kickeddown sequence.
			tired = false;
			stunned = true;
			action = false;
			targeted = false;
			intackle = false;
			raitingminus();
			droptacklestamina();
			bodytrigger.enabled = false;
			ballwallcollider.enabled = false;
			tackleeffect1.SetActive(false);
			tackleeffect2.SetActive(false);
			tackleeffect3.SetActive(false);
			
			stopall();
			StartCoroutine("kickeddown");
			performknockedout = false;
		}
		
		if (performknockedout2 && !tired){
			
			// Without the goalkeeper perk this matches the first knockdown but uses kickeddown2.
			// With the perk, the hit only shows the immune bubble and the player keeps playing.
			if (!powershotimmune){
				tired = false;
				stunned = true;
				action = false;
				targeted = false;
				intackle = false;
				raitingminus();
				droptacklestamina();
				bodytrigger.enabled = false;
				ballwallcollider.enabled = false;
				tackleeffect1.SetActive(false);
				tackleeffect2.SetActive(false);
				tackleeffect3.SetActive(false);
			
				stopall();
				StartCoroutine("kickeddown2");
			}
			
			if (powershotimmune){
				immunebubble.SetActive(true);
			}
			
			performknockedout2 = false;
		}
		
		// Same as the first knockdown, but kickeddown3 times it by the manager's knockout
		// strength.
		if (performknockedout3 && !tired){
			
			tired = false;
			stunned = true;
			action = false;
			targeted = false;
			intackle = false;
			raitingminus();
			droptacklestamina();
			bodytrigger.enabled = false;
			ballwallcollider.enabled = false;
			tackleeffect1.SetActive(false);
			tackleeffect2.SetActive(false);
			tackleeffect3.SetActive(false);
			
			stopall();
			StartCoroutine("kickeddown3");
			performknockedout3 = false;
		}
		
		// Tired collapse, requested by playerloop when stamina drops below 2. tired stays true
		// while stunned is set, and the colliders go off. The player slides back 5 units on each
		// axis over 0.3 seconds. breath, arms, the head-turn loop and tiredanim then run until
		// stamina recovers.
		if (performtired && !stunned && !targeted){
			
			stunned = true;
			action = false;
			targeted = false;
			intackle = false;
			toon.enabled = false;
			bodytrigger.enabled = false;
			ballwallcollider.enabled = false;
			stopall();
			raitingminus();
			
			stunknockedout.SetActive(false);
			shadowstanding.SetActive(true);
			shadowknocked.SetActive(false);
			tackleeffect1.SetActive(false);
			tackleeffect2.SetActive(false);
			tackleeffect3.SetActive(false);
			
			tiredeffect.SetActive(true);
			
			// Cancelling velocity keeps physics from moving the player while the slide tween runs.
			p.velocity = Vector3.zero;
			
			float mX1 = player.transform.localPosition.x;
			float mY1 = player.transform.localPosition.y;
			TweenPosition.Begin(player.gameObject, 0.3f, new Vector3(mX1 - 5, mY1 - 5, 0));
			player.GetComponent<TweenPosition>().ignoreTimeScale = false;
			eventtexts.SetActive(true);
			eventtext.text = "疲劳";
			
			StartCoroutine("breath");
			StartCoroutine("arms");
			StartCoroutine("headturnanimloop");
			StartCoroutine("tiredanim");
			performtired = false;
		}
		
		// This check runs every frame. As soon as tired is false, the tired effect and its loops
		// stop, which is how the recovery in tiredanim and the standup path end the collapse.
		if (!tired){
			tiredeffect.SetActive(false);
			StopCoroutine("headturnanimloop");
			StopCoroutine("tiredanim");
		}
		
		// Mirrors what runplayer does to an opponent's enemyanim. targeteddelay clears targeted
		// after 3/speeddelay seconds, and meanwhile the player halts with toon and bodytrigger off
		// and the idle loops running. Example: speeddelay 1.5 gives a 2 second window.
		if (playertargeted){
			StartCoroutine("targeteddelay");
			
			action = false;
			tired = false;
			intackle = false;
			
			stunned = false;
			// toon stays disabled until standup, backtozone or startplay turns it on again.
			toon.enabled = false;
			bodytrigger.enabled = false;
			stopall();
			alive();
			
			tackleeffect1.SetActive(false);
			tackleeffect2.SetActive(false);
			tackleeffect3.SetActive(false);
			
			p.velocity = Vector3.zero;
			
			float mX1 = player.transform.localPosition.x;
			float mY1 = player.transform.localPosition.y;
			TweenPosition.Begin(player.gameObject, 0.1f, new Vector3(mX1, mY1, 0));
			player.GetComponent<TweenPosition>().ignoreTimeScale = false;
			
			playertargeted = false;
		}
		
		//extra functions
		if (tired && targeted){standup = true;}
		// Being targeted while tired or stunned forces an immediate standup, so a downed or
		// collapsed player gets up when it is tackled again.
		if (stunned && targeted){standup = true;}
		
		// Full recovery. It cancels any knockdown, clears every state flag, re-enables all
		// colliders, and restores the standing shadow, the face and full opacity before restarting
		// the idle loops. The knockdown timers, tiredanim and the targeted checks above raise it.
		if (standup){
			
			StopCoroutine("kickeddown");
			StopCoroutine("kickeddown2");
			StopCoroutine("kickeddown3");
			myfrontarm.flip = UIBasicSprite.Flip.Nothing;
			
			stunned = false;
			action = false;
			targeted = false;
			tired = false;
			intackle = false;
			toon.enabled = true;
			toontrigger.enabled = true;
			bodytrigger.enabled = true;
			ballwallcollider.enabled = true;
			
			stunknockedout.SetActive(false);
			shadowstanding.SetActive(true);
			shadowknocked.SetActive(false);
			tackleeffect1.SetActive(false);
			tackleeffect2.SetActive(false);
			tackleeffect3.SetActive(false);
			
			StartCoroutine("headturnfront");
			TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1, 1, 1));
			eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
			TweenRotation.Begin(mytoonbody.gameObject, 0f,Quaternion.Euler(0f, 0f, 1));
			mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;		
			alive();
			
			TweenAlpha.Begin(head.gameObject, 0.1f, 1);
			TweenAlpha.Begin(outfit.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontleg.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backleg.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontarm.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backarm.gameObject, 0.1f, 1);
			head.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			
			standup = false;	
		}
	}
	
	/// <summary>
	/// Entrance: after a random delay of 0.1 to 1 second the player shows the running stride for 5
	/// seconds, then switches to idle legs. The player's position is not tweened here.
	/// </summary>
	IEnumerator walkin(){
		
		float walkstart = Random.Range(0.1f,1f);
		yield return new WaitForSeconds (walkstart);
		aggro();
		yield return new WaitForSeconds(5);
		rest();
		
		StopCoroutine("walkin");
	}
	
	/// <summary>
	/// Manager speed buff. speeddelay is forced to the cap of 4 and the ball script's speed flag is
	/// set for managerpower3 seconds; speed() then restores the base value.
	/// </summary>
	IEnumerator speedbuff(){
		speedbubbles.SetActive(true);
		speeddelay = 4;
		ballai.mymanagerspeed = true;
		// managerpower3 ranges from 5 to 15 seconds, set in OnEnable.
		yield return new WaitForSeconds(managerpower3);
		speed();
		ballai.mymanagerspeed = false;
		
		speedbubbles.SetActive(false);
		StopCoroutine("speedbuff");
	}
	
	IEnumerator kickbuff(){
		kickbubbles.SetActive(true);
		ballai.mymanagerkick = true;
		// The ball script's kick flag stays set for managerpower4 seconds, from 5 to 15.
		yield return new WaitForSeconds(managerpower4);
		ballai.mymanagerkick = false;
		kickbubbles.SetActive(false);
		StopCoroutine("kickbuff");
	}
	
	/// <summary>
	/// Clears targeted after 3/speeddelay seconds: 3 seconds at speeddelay 1, and 0.75 at
	/// speeddelay 4.
	/// </summary>
	IEnumerator targeteddelay(){
		yield return new WaitForSeconds(3/speeddelay);
		targeted = false;
		StopCoroutine("targeteddelay");
	}
	
	/// <summary>
	/// Short ball run. It tweens to 55 units above the ball's starting position over a random 1 to
	/// 2 seconds divided by speeddelay, then raises stoprunball. Example: a roll of 1.6 with
	/// speeddelay 2 runs for 0.8 seconds.
	/// </summary>
	IEnumerator aggroball(){
		float runtimer1 = Random.Range(1f,2f);
		float ballposX1 = ball.transform.localPosition.x;
		float ballposY1 = ball.transform.localPosition.y;

		TweenPosition.Begin(player.gameObject, runtimer1/speeddelay, new Vector3(ballposX1 , ballposY1 + 55, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		yield return new WaitForSeconds(runtimer1/speeddelay);
		
		stoprunball = true;
		StopCoroutine("aggroball");
	}
	
	/// <summary>
	/// Long ball run started from playerloop. It matches aggroball but uses a 3 to 4 second base.
	/// </summary>
	IEnumerator aggroball2(){
		float runtimer2 = Random.Range(3f,4f);
		float ballposX1 = ball.transform.localPosition.x;
		float ballposY1 = ball.transform.localPosition.y;
		
		TweenPosition.Begin(player.gameObject, runtimer2/speeddelay, new Vector3(ballposX1 , ballposY1 + 55, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		yield return new WaitForSeconds(runtimer2/speeddelay);
		
		stoprunball = true;		
		StopCoroutine("aggroball2");
	}
	
	/// <summary>
	/// Full tackle sequence started by the runplayer handler. It snapshots the target's position,
	/// runs there, plays the tackle pose and sound, rolls for a hit, returns to idle, wanders
	/// briefly with runzone and finally raises stoprunplayer. At speeddelay 2 the waits add up to
	/// 0.5 + 0.1 + 0.5 + 0.25 + 0.5 + 1.5 = 3.35 seconds.
	/// </summary>
	IEnumerator aggroplayer(){
		
		if (myplayerid == 1){target = scoremaster.playertarget1;}
		if (myplayerid == 2){target = scoremaster.playertarget2;}
		if (myplayerid == 3){target = scoremaster.playertarget3;}
		if (myplayerid == 4){target = scoremaster.playertarget4;}
		if (myplayerid == 5){target = scoremaster.playertarget5;}
		
		if (target == 6){
			eneX1 = enemy1.transform.localPosition.x;
			eneY1 = enemy1.transform.localPosition.y;
		}
		
		if (target == 7){
			eneX1 = enemy2.transform.localPosition.x;
			eneY1 = enemy2.transform.localPosition.y;
		}
		
		if (target == 8){
			eneX1 = enemy3.transform.localPosition.x;
			eneY1 = enemy3.transform.localPosition.y;
		}
		
		if (target == 9){
			eneX1 = enemy4.transform.localPosition.x;
			eneY1 = enemy4.transform.localPosition.y;
		}
		
		if (target == 10){
			eneX1 = enemy5.transform.localPosition.x;
			eneY1 = enemy5.transform.localPosition.y;
		}
		
		// The first tween would take 2/speeddelay seconds, but it is replaced halfway, after
		// 1/speeddelay, by a fresh 1/speeddelay tween to the same point.
		TweenPosition.Begin(player.gameObject, 2/speeddelay, new Vector3(eneX1, eneY1, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		// The idle loops stop here so that they do not overwrite the tackle pose.
		yield return new WaitForSeconds(1/speeddelay);
		dead();
		StopCoroutine("legs");
		StopCoroutine("running");
		TweenPosition.Begin(player.gameObject, 1/speeddelay, new Vector3(eneX1, eneY1, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		yield return new WaitForSeconds(0.2f/speeddelay);
		
		// The tackle sound uses clip 1 at a raised pitch and low volume.
		audio.clip = audioClip[1];
		audio.loop = false;
		audio.pitch = 1.5f;
		audio.volume = 0.2f;
		audio.Play ();
		
		// The effect tier follows the special level: levels 1–9 show the first, 10–19 the second
		// and 20 the third; level 0 shows none.
		if (speciallevel == 1){tackleeffect1.SetActive(true);}
		if (speciallevel == 2){tackleeffect1.SetActive(true);}
		if (speciallevel == 3){tackleeffect1.SetActive(true);}
		if (speciallevel == 4){tackleeffect1.SetActive(true);}
		if (speciallevel == 5){tackleeffect1.SetActive(true);}
		if (speciallevel == 6){tackleeffect1.SetActive(true);}
		if (speciallevel == 7){tackleeffect1.SetActive(true);}
		if (speciallevel == 8){tackleeffect1.SetActive(true);}
		if (speciallevel == 9){tackleeffect1.SetActive(true);}
		
		if (speciallevel == 10){tackleeffect2.SetActive(true);}
		if (speciallevel == 11){tackleeffect2.SetActive(true);}
		if (speciallevel == 12){tackleeffect2.SetActive(true);}
		if (speciallevel == 13){tackleeffect2.SetActive(true);}
		if (speciallevel == 14){tackleeffect2.SetActive(true);}
		if (speciallevel == 15){tackleeffect2.SetActive(true);}
		if (speciallevel == 16){tackleeffect2.SetActive(true);}
		if (speciallevel == 17){tackleeffect2.SetActive(true);}
		if (speciallevel == 18){tackleeffect2.SetActive(true);}
		if (speciallevel == 19){tackleeffect2.SetActive(true);}
		
		if (speciallevel == 20){tackleeffect3.SetActive(true);}
		
		eventtexts.SetActive(true);
		eventtext.text = "抢断";
		
		// Zero-duration tweens snap the body, head and legs into the sliding pose.
		TweenRotation.Begin(mytoonbody.gameObject, 0f,Quaternion.Euler(0f, 0f, 74));
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenRotation.Begin(head.gameObject, 0f,Quaternion.Euler(0f, 0f, -62));
		head.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenPosition.Begin(frontleg.gameObject, 0, new Vector3(2, -1, 0));
		TweenRotation.Begin(frontleg.gameObject, 0, Quaternion.Euler(0f, 0f, 7));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenPosition.Begin(backleg.gameObject, 0, new Vector3(18, 4, 0));
		TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -7));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		StartCoroutine("headturnback");
		
		yield return new WaitForSeconds(1/speeddelay);
		
		tackleeffect1.SetActive(false);
		tackleeffect2.SetActive(false);
		tackleeffect3.SetActive(false);
		
		// The hit chance is 5% per special level: a hit needs Random.value at or above 1 − 0.05 ×
		// level. Level 10 needs 0.5 or more, so about half of attempts hit. Level 20 always hits
		// and level 0 never does.
		int hitchance = 0;
		float tackleroll = Random.value;
		if (speciallevel == 1 && tackleroll >= 0.95){hitchance = 1;}
		if (speciallevel == 2 && tackleroll >= 0.90){hitchance = 1;}
		if (speciallevel == 3 && tackleroll >= 0.85){hitchance = 1;}
		if (speciallevel == 4 && tackleroll >= 0.80){hitchance = 1;}
		if (speciallevel == 5 && tackleroll >= 0.75){hitchance = 1;}
		if (speciallevel == 6 && tackleroll >= 0.70){hitchance = 1;}
		if (speciallevel == 7 && tackleroll >= 0.65){hitchance = 1;}
		if (speciallevel == 8 && tackleroll >= 0.60){hitchance = 1;}
		if (speciallevel == 9 && tackleroll >= 0.55){hitchance = 1;}
		
		if (speciallevel == 10 && tackleroll >= 0.5){hitchance = 1;}
		if (speciallevel == 11 && tackleroll >= 0.45){hitchance = 1;}
		if (speciallevel == 12 && tackleroll >= 0.4){hitchance = 1;}
		if (speciallevel == 13 && tackleroll >= 0.35){hitchance = 1;}
		if (speciallevel == 14 && tackleroll >= 0.3){hitchance = 1;}
		if (speciallevel == 15 && tackleroll >= 0.25){hitchance = 1;}
		if (speciallevel == 16 && tackleroll >= 0.2){hitchance = 1;}
		if (speciallevel == 17 && tackleroll >= 0.15){hitchance = 1;}
		if (speciallevel == 18 && tackleroll >= 0.1){hitchance = 1;}
		if (speciallevel == 19 && tackleroll >= 0.05){hitchance = 1;}

		if (speciallevel == 20){hitchance = 1;}
		
		// A miss only releases the opponent's targeted flag. A hit raises the opponent's
		// performknockedout instead, and the opponent's own script handles the fall.
		if (hitchance == 0){
			if (target == 6){enemyai1.targeted = false;}
			if (target == 7){enemyai2.targeted = false;}
			if (target == 8){enemyai3.targeted = false;}
			if (target == 9){enemyai4.targeted = false;}
			if (target == 10){enemyai5.targeted = false;}
			
			eventtexts.SetActive(true);
			eventtext.text = "失误";
		}
		
		if (hitchance == 1){
			if (target == 6){enemyai1.performknockedout = true;}
			if (target == 7){enemyai2.performknockedout = true;}
			if (target == 8){enemyai3.performknockedout = true;}
			if (target == 9){enemyai4.performknockedout = true;}
			if (target == 10){enemyai5.performknockedout = true;}
		
			eventtexts.SetActive(true);
			eventtext.text = "命中";
		}
		
		yield return new WaitForSeconds(0.5f/speeddelay);
		
		// The head and body return to near neutral before rest.
		TweenRotation.Begin(head.gameObject, 0f,Quaternion.Euler(0f, 0f, -1));
		head.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenRotation.Begin(mytoonbody.gameObject, 0f,Quaternion.Euler(0f, 0f, 1));
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		StartCoroutine("headturnfront");

		// The 2-stamina cost is paid whether the tackle hit or missed.
		dropstaminatackle();
		rest();
		yield return new WaitForSeconds(1/speeddelay);
		// runzone plays during the last wait, so the player drifts back toward its zone before the
		// tackle is closed.
		StartCoroutine("runzone");
		yield return new WaitForSeconds(3/speeddelay);
		// The stoprunplayer handler stops this coroutine by name on the next pass.
		stoprunplayer = true;
		
		StopCoroutine("aggroplayer");
	}
	
	/// <summary>
	/// Celebration. It stops the idle loops, starts the celebration loops with the eyes closed, and
	/// runs to a random point (x 300–600, y 300–400) in 2 seconds. It then plants the legs, and
	/// after one more second returns to the idle loops and clears action.
	/// </summary>
	IEnumerator celebration(){
		StopCoroutine("eyesanim");	
		StopCoroutine("breath");	
		StopCoroutine("legs");	
		StopCoroutine("headidle");	
		StopCoroutine("arms");	
		
		StartCoroutine("legscelebration");	
		StartCoroutine("headcelebration");	
		StartCoroutine("armscelebration");	
		
		
		// The eyes stay closed for the whole celebration; the eyesanim loop started by alive
		// reopens them.
		TweenScale.Begin(eyes.gameObject, 0f,new Vector3(0, 0, 1));
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		float dicecelpositonx = Random.Range(300f,600f);
		float dicecelpositony = Random.Range(300f,400f);
		TweenPosition.Begin(player.gameObject, 2, new Vector3(dicecelpositonx, dicecelpositony, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;	
		
		StartCoroutine("running");		
		yield return new WaitForSeconds(2);
		StopCoroutine("running");
		TweenPosition.Begin(frontleg.gameObject, 0.13f, new Vector3(2, -5, 0));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		TweenPosition.Begin(backleg.gameObject, 0.13f, new Vector3(18, 4, 0));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;	
		
		yield return new WaitForSeconds(1);
		// The arm flip set by armscelebration is undone before the celebration loops stop.
		myfrontarm.flip = UIBasicSprite.Flip.Nothing;
		
		StopCoroutine("legscelebration");
		StopCoroutine("headcelebration");	
		StopCoroutine("armscelebration");
		
		alive();
		action = false;
		StopCoroutine("celebration");
	}

	/// <summary>
	/// Alternates between two leg angles every 0.8 seconds until celebration stops it.
	/// </summary>
	IEnumerator legscelebration(){
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -5));
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, 2));
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;	
		yield return new WaitForSeconds(0.8f);
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -6.5f));
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, 1));
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;		
		yield return new WaitForSeconds(0.8f);
		StopCoroutine("legscelebration");
		StartCoroutine("legscelebration");
	}

	/// <summary>
	/// Like headidle, but with a tilt of 10 to 20 degrees and offsets of x −3 to 0 and y 1 to 4, so
	/// the head leans back while celebrating.
	/// </summary>
	IEnumerator headcelebration(){
		yield return new WaitForSeconds(0.1f);
		float toonspeedtime = Random.Range(2f,4f);
		float toonpositionx = Random.Range(-3f,0f);
		float toonpositiony = Random.Range(1f,4f);
		TweenPosition.Begin(head.gameObject, toonspeedtime, new Vector3(toonpositionx, toonpositiony, 0));
		head.GetComponent<TweenPosition>().ignoreTimeScale = false;
			
		float headrotation = Random.Range(10f,20f);
		TweenRotation.Begin(head.gameObject, 0f,Quaternion.Euler(0f, 0f, headrotation));
		head.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds(toonspeedtime);
		StopCoroutine("headcelebration");
		StartCoroutine("headcelebration");
	}
	
	/// <summary>
	/// Raises both arms to jittered positions and flips the front arm sprite, swapping between two
	/// angle pairs every 0.5 seconds. celebration removes the flip when it ends.
	/// </summary>
	IEnumerator armscelebration(){
		float frontarmpositionx = Random.Range(-22f,-18f);
		float frontarmpositiony = Random.Range(18f,22f);
		float backarmpositionx = Random.Range(18f,22f);
		float backarmpositiony = Random.Range(28f,32f);
		TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3(frontarmpositionx, frontarmpositiony, 0));
		TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3(backarmpositionx, backarmpositiony, 0));
		TweenRotation.Begin(frontarm.gameObject, 0f,Quaternion.Euler(0f, 0f, -135));
		TweenRotation.Begin(backarm.gameObject, 0f,Quaternion.Euler(0f, 0f, 140));
		frontarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
		backarm.GetComponent<TweenPosition>().ignoreTimeScale = false;	
		backarm.GetComponent<TweenRotation>().ignoreTimeScale = false;		
		myfrontarm.flip = UIBasicSprite.Flip.Horizontally;
		
		yield return new WaitForSeconds(0.5f);
		frontarmpositionx = Random.Range(-22f,-18f);
		frontarmpositiony = Random.Range(18f,22f);
		backarmpositionx = Random.Range(18f,22f);
		backarmpositiony = Random.Range(28f,32f);
		TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3(frontarmpositionx, frontarmpositiony, 0));
		TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3(backarmpositionx, backarmpositiony, 0));
		TweenRotation.Begin(frontarm.gameObject, 0f,Quaternion.Euler(0f, 0f, -140));
		TweenRotation.Begin(backarm.gameObject, 0f,Quaternion.Euler(0f, 0f, 135));
		frontarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
		backarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds(0.5f);
		StopCoroutine("armscelebration");
		StartCoroutine("armscelebration");
	}
	
	/// <summary>
	/// Defeat pose for 3 seconds. The head drops and tilts, the eyes narrow, the player holds
	/// position, and eyesanim, breath, legs and arms are started. headidle is restarted when it
	/// ends.
	/// </summary>
	IEnumerator sadness(){
		StopCoroutine("headidle");
		StartCoroutine("eyesanim");
		StartCoroutine("breath");
		StartCoroutine("legs");
		StartCoroutine("arms");
		
		TweenPosition.Begin(head.gameObject, 0f, new Vector3(18, -9, 0));
		head.GetComponent<TweenPosition>().ignoreTimeScale = false;
		TweenRotation.Begin(head.gameObject, 0f,Quaternion.Euler(0f, 0f, -60));
		head.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenScale.Begin(eyes.gameObject, 0f,new Vector3(1, 0.75f, 1));
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		float sadX1 = player.transform.localPosition.x;
		float sadY1 = player.transform.localPosition.y;
		
		TweenPosition.Begin(player.gameObject, 0, new Vector3(sadX1, sadY1, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds(3);
		StartCoroutine("headidle");
		action = false;
		StopCoroutine("sadness");
	}
	
	//standard idles
	
	IEnumerator eyesanim (){
		
		// Idle blink: the eyes stay open for 1 to 5 seconds, then for 1 second they either narrow
		// to three quarters or close fully, chosen 50/50, and the cycle repeats.
		TweenScale.Begin(eyes.gameObject, 0f,new Vector3(1, 1, 1));
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		float diceeyetime = Random.Range(1f,5f);
		yield return new WaitForSeconds(diceeyetime);
		
		// The integer overload of Random.Range excludes the upper bound, so this yields only 0 or
		// 1.
		int eyedice = Random.Range(0,2);
		if (eyedice == 0){
			TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1, 0.75f, 1));
			eyes.GetComponent<TweenScale>().ignoreTimeScale = false;	
		}
		if (eyedice == 1){
			TweenScale.Begin(eyes.gameObject, 0f,new Vector3(0, 0, 1));
			eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		}
		
		yield return new WaitForSeconds(1);
		StopCoroutine("eyesanim");
		StartCoroutine("eyesanim");
	}
	
	/// <summary>
	/// Idle breathing. Every 1 to 2 seconds it tilts the body up to 5 degrees either way and
	/// rescales the outfit to between 93% and 100%. It also zeroes the rigidbody velocity on each
	/// cycle, so any physics-driven motion is cancelled.
	/// </summary>
	IEnumerator breath (){
		p.velocity = Vector3.zero;
		float dicerotationbreath = Random.Range(-5f,5f);
		TweenRotation.Begin(mytoonbody.gameObject, 0f,Quaternion.Euler(0f, 0f, dicerotationbreath));
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
			
		float dicescalebreath1 = Random.Range(0.93f, 1f);
		float dicescalebreath2 = Random.Range(0.93f, 1f);
		TweenScale.Begin(outfit.gameObject, 0.3f, new Vector3(dicescalebreath1, dicescalebreath2, 1));
		outfit.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		float dicebreath = Random.Range(1f,2f);
		yield return new WaitForSeconds(dicebreath);
		StopCoroutine("breath");
		StartCoroutine("breath");
	}
	
	/// <summary>
	/// Idle legs: resets both legs to their standing offsets and sways them together by up to 2
	/// degrees, twice per cycle, each phase lasting 0.5 to 1 second.
	/// </summary>
	IEnumerator legs(){
		float dicerotationleg = Random.Range(-2f,2f);
		
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(2, 0, 0));
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(18, 4, 0));
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, dicerotationleg));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, dicerotationleg));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		float dicelegstime = Random.Range(0.5f,1f);
		yield return new WaitForSeconds(dicelegstime);
		
		dicerotationleg = Random.Range(-2f,2f);
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, dicerotationleg));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, dicerotationleg));
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		dicelegstime = Random.Range(0.5f,1f);
		yield return new WaitForSeconds(dicelegstime);
		
		StopCoroutine("legs");
		StartCoroutine("legs");
	}
	
	/// <summary>
	/// Idle arms: twice per cycle it moves both arms over 0.5 seconds to random spots near their
	/// rest positions, with small opposite tilts.
	/// </summary>
	IEnumerator arms(){
		float frontarmpositionx = Random.Range(-8f,-5f);
		float frontarmpositiony = Random.Range(-6f,-3f);
		float backarmpositionx = Random.Range(27f,30f);
		float backarmpositiony = Random.Range(0f,3f);
		float dicerotationarm1 = Random.Range(-5f,0f);
		float dicerotationarm2 = Random.Range(0f,5f);
		
		TweenRotation.Begin(frontarm.gameObject, 0f,Quaternion.Euler(0f, 0f, dicerotationarm1));
		TweenRotation.Begin(backarm.gameObject, 0f,Quaternion.Euler(0f, 0f, dicerotationarm2));
		TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3(frontarmpositionx, frontarmpositiony, 0));
		TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3(backarmpositionx, backarmpositiony, 0));
		
		frontarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
		backarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		float dicearmstime = Random.Range(0.5f,1f);
		yield return new WaitForSeconds(dicearmstime);
		
		frontarmpositionx = Random.Range(-8f,-5f);
		frontarmpositiony = Random.Range(-6f,-3f);
		backarmpositionx = Random.Range(27f,30f);
		backarmpositiony = Random.Range(0f,3f);
		dicerotationarm1 = Random.Range(-5f,0f);
		dicerotationarm2 = Random.Range(0f,5f);
		
		TweenRotation.Begin(frontarm.gameObject, 0f,Quaternion.Euler(0f, 0f, dicerotationarm1));
		TweenRotation.Begin(backarm.gameObject, 0f,Quaternion.Euler(0f, 0f, dicerotationarm2));
		TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3(frontarmpositionx, frontarmpositiony, 0));
		TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3(backarmpositionx, backarmpositiony, 0));
		
		frontarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
		backarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		dicearmstime = Random.Range(0.5f,1f);
		yield return new WaitForSeconds(dicearmstime);
		
		StopCoroutine("arms");
		StartCoroutine("arms");
	}

	/// <summary>
	/// Idle head drift: moves the head over 2 to 4 seconds to a random offset (x 0–8, y 0–3) with a
	/// tilt of up to 5 degrees, then repeats.
	/// </summary>
	IEnumerator headidle(){
		yield return new WaitForSeconds(0.1f);
		float toonspeedtime = Random.Range(2f,4f);
		float toonpositionx = Random.Range(0f,8f);
		float toonpositiony = Random.Range(0f,3f);
		TweenPosition.Begin(head.gameObject, toonspeedtime, new Vector3(toonpositionx, toonpositiony, 0));
		head.GetComponent<TweenPosition>().ignoreTimeScale = false;
			
		float headrotation = Random.Range(-5f,5f);
		TweenRotation.Begin(head.gameObject, 0f,Quaternion.Euler(0f, 0f, headrotation));
		head.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds(toonspeedtime);
		StopCoroutine("headidle");
		StartCoroutine("headidle");
	}
	
	/// <summary>
	/// One-shot head turn used during a shot. It mirrors the head, eyes and hair, flicks the front
	/// hair and closes the eyes, then after 0.3 seconds restores the front-facing look.
	/// </summary>
	IEnumerator headturnanim(){
		myhead.flip = UIBasicSprite.Flip.Horizontally;
		myeyes.flip = UIBasicSprite.Flip.Horizontally;
		fronthair2.flip = UIBasicSprite.Flip.Horizontally;
		backhair2.flip = UIBasicSprite.Flip.Horizontally;
		TweenRotation.Begin(fronthair.gameObject, 0.1f,Quaternion.Euler(0f, 0f, -20));
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0, 0, 1));
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds(0.1f);
		TweenRotation.Begin(fronthair.gameObject, 0.2f,Quaternion.Euler(0f, 0f, -1));
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds(0.2f);
		TweenScale.Begin(eyes.gameObject, 0f,new Vector3(1, 1, 1));
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		myhead.flip = UIBasicSprite.Flip.Nothing;
		myeyes.flip = UIBasicSprite.Flip.Nothing;
		fronthair2.flip = UIBasicSprite.Flip.Nothing;
		backhair2.flip = UIBasicSprite.Flip.Nothing;
		StopCoroutine("headturnanim");
	}
	
	/// <summary>
	/// Looping head shake while tired. It mirrors the face for a random 0.1 to 1 second span,
	/// unmirrors it for the same span, and repeats until the !tired check stops it.
	/// </summary>
	IEnumerator headturnanimloop(){
		float headturnlooptime = Random.Range(0.1f,1f);
		
		myhead.flip = UIBasicSprite.Flip.Horizontally;
		myeyes.flip = UIBasicSprite.Flip.Horizontally;
		fronthair2.flip = UIBasicSprite.Flip.Horizontally;
		backhair2.flip = UIBasicSprite.Flip.Horizontally;
		TweenRotation.Begin(fronthair.gameObject, 0.1f,Quaternion.Euler(0f, 0f, -20));
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		yield return new WaitForSeconds(0.1f);
		TweenRotation.Begin(fronthair.gameObject, 0.2f,Quaternion.Euler(0f, 0f, -1));
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		yield return new WaitForSeconds(headturnlooptime);
		myhead.flip = UIBasicSprite.Flip.Nothing;
		myeyes.flip = UIBasicSprite.Flip.Nothing;
		fronthair2.flip = UIBasicSprite.Flip.Nothing;
		backhair2.flip = UIBasicSprite.Flip.Nothing;
		yield return new WaitForSeconds(headturnlooptime);
		StopCoroutine("headturnanimloop");
		StartCoroutine("headturnanimloop");
	}
	
	/// <summary>
	/// Leaves the head turned away with the eyes closed; headturnfront undoes it.
	/// </summary>
	IEnumerator headturnback(){
		myhead.flip = UIBasicSprite.Flip.Horizontally;
		myeyes.flip = UIBasicSprite.Flip.Horizontally;
		fronthair2.flip = UIBasicSprite.Flip.Horizontally;
		backhair2.flip = UIBasicSprite.Flip.Horizontally;
		TweenRotation.Begin(fronthair.gameObject, 0.1f,Quaternion.Euler(0f, 0f, -20));
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0, 0, 1));
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		yield return new WaitForSeconds(0.1f);
		StopCoroutine("headturnback");
	}
	
	/// <summary>
	/// Undoes headturnback and headturnanim: clears the flips, straightens the front hair and
	/// reopens the eyes.
	/// </summary>
	IEnumerator headturnfront(){
		myhead.flip = UIBasicSprite.Flip.Nothing;
		myeyes.flip = UIBasicSprite.Flip.Nothing;
		fronthair2.flip = UIBasicSprite.Flip.Nothing;
		backhair2.flip = UIBasicSprite.Flip.Nothing;
		TweenRotation.Begin(fronthair.gameObject, 0.1f,Quaternion.Euler(0f, 0f, -1));
		fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenScale.Begin(eyes.gameObject, 0f,new Vector3(1, 1, 1));
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		yield return new WaitForSeconds(0.1f);
		StopCoroutine("headturnfront");
	}
	
	//actions below
	
	IEnumerator running(){
		// Running stride. It alternates the leg positions every 0.3/speeddelay seconds with a
		// random body tilt, and plays a footstep at a slightly different pitch on each step until
		// rest stops it.
		float dicerun = Random.Range(-5f,5f);
		TweenRotation.Begin(mytoonbody.gameObject, 0f,Quaternion.Euler(0f, 0f, dicerun));
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenPosition.Begin(frontleg.gameObject, 0.3f/speeddelay, new Vector3(2, 10, 0));
		TweenPosition.Begin(backleg.gameObject, 0.3f/speeddelay, new Vector3(18, 4, 0));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.pitch = 1.5f;
		audio.volume = 0.07f;
		audio.Play ();
		
		yield return new WaitForSeconds(0.3f/speeddelay);
		
		dicerun = Random.Range(-5f,5f);
		TweenRotation.Begin(mytoonbody.gameObject, 0f,Quaternion.Euler(0f, 0f, dicerun));
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenPosition.Begin(frontleg.gameObject, 0.3f/speeddelay, new Vector3(2, 0, 0));
		TweenPosition.Begin(backleg.gameObject, 0.3f/speeddelay, new Vector3(18, 14, 0));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		audio.clip = audioClip[2];
		audio.loop = false;
		audio.pitch = 1.4f;
		audio.volume = 0.07f;
		audio.Play ();
		
		yield return new WaitForSeconds(0.3f/speeddelay);
		StopCoroutine("running");
		StartCoroutine("running");
	}
	
	/// <summary>
	/// Shot animation. It moves the player 50 units forward over 0.4/speeddelay seconds through a
	/// wind-up and a follow-through pose, then plays the kick sound, resets the legs, toggles toon
	/// and raises stoprunball to finish the action.
	/// </summary>
	IEnumerator kickball(){
		eventtexts.SetActive(true);
		eventtext.text = "射门";
		
		float ksX1 = player.transform.localPosition.x;
		float ksY1 = player.transform.localPosition.y;
		TweenPosition.Begin(player.gameObject, 0.4f/speeddelay, new Vector3(ksX1 + 50, ksY1, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(14, -18, 0));
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -45));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(18, 4, 0));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -6));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		StartCoroutine("headturnanim");
		// The wind-up and the follow-through each last 0.2/speeddelay seconds, so at speeddelay 1
		// the kick sound plays 0.4 seconds after the shot starts.
		yield return new WaitForSeconds(0.2f/speeddelay);
		
		TweenRotation.Begin(mytoonbody.gameObject, 0f,Quaternion.Euler(0f, 0f, 15));
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(-10, -2, 0));
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, 35));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(19, 5, 0));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -11));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds (0.2f/speeddelay);
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.1f;
		audio.volume = 0.5f;
		audio.Play ();
		
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(2, 0, 0));
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -1));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(18, 4, 0));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, 1));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		// Toggling toon makes the physics engine register current overlaps again before
		// stoprunball ends the action.
		toon.enabled = false;
		toon.enabled = true;
		
		stoprunball = true;
		StopCoroutine("kickball");	
	}
	
	/// <summary>
	/// Dribble animation. It matches kickball but moves 60 units, uses a different leg swing and
	/// plays the sound at a higher pitch.
	/// </summary>
	IEnumerator dribbleball(){
		
		eventtexts.SetActive(true);
		eventtext.text = "控制";
		
		float ksX1 = player.transform.localPosition.x;
		float ksY1 = player.transform.localPosition.y;
		TweenPosition.Begin(player.gameObject, 0.4f/speeddelay, new Vector3(ksX1 + 60, ksY1, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(3, 1, 0));
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, 5));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(18, 4, 0));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -13));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds(0.2f/speeddelay);
		
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(2, -1, 0));
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -4));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(-4, 2, 0));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, 44));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds (0.2f/speeddelay);
		
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.3f;
		audio.volume = 0.5f;
		audio.Play ();
		
		TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(2, 0, 0));
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -1));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(18, 4, 0));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, 1));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		toon.enabled = false;
		toon.enabled = true;
		
		stoprunball = true;
		StopCoroutine("dribbleball");	
	}
	
	/// <summary>
	/// First knockdown. It slides the player back 50 units on each axis, lays the body flat, closes
	/// the eyes, and after 0.1 seconds swaps in the knocked shadow and stun effect. It then waits
	/// 4.5 plus the attacker's body power minus its own before raising standup. Example: attacker
	/// 2.0 against own 1.0 keeps the player down 5.6 seconds in all.
	/// </summary>
	IEnumerator kickeddown(){
		p.velocity = Vector3.zero;
		eventtexts.SetActive(true);
		eventtext.text = "击倒";
		
		float knockedX1 = player.transform.localPosition.x;
		float knockedY1 = player.transform.localPosition.y;
		
		TweenPosition.Begin(player.gameObject, 0.5f, new Vector3(knockedX1 - 50, knockedY1 - 50, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		TweenScale.Begin(eyes.gameObject, 0f,new Vector3(0, 0, 1));
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		TweenRotation.Begin(mytoonbody.gameObject, 0f,Quaternion.Euler(0f, 0f, 90));
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenPosition.Begin(frontleg.gameObject, 0.1f, new Vector3(15, -14, 0));
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -35));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenPosition.Begin(backleg.gameObject, 0.1f, new Vector3(-2, 1, 0));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, 35));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		StartCoroutine("headturnback");
		
		yield return new WaitForSeconds (0.1f);
		shadowstanding.SetActive(false);
		shadowknocked.SetActive(true);
		stunknockedout.SetActive(true);
		
		// enemyaggro selects the attacker; any other value keeps the enemybodypower from the
		// previous knockdown.
		if (enemyaggro == 6){enemybodypower = enemy1.GetComponent<enemyanim>().enemybodypower;}
		if (enemyaggro == 7){enemybodypower = enemy2.GetComponent<enemyanim>().enemybodypower;}
		if (enemyaggro == 8){enemybodypower = enemy3.GetComponent<enemyanim>().enemybodypower;}
		if (enemyaggro == 9){enemybodypower = enemy4.GetComponent<enemyanim>().enemybodypower;}
		if (enemyaggro == 10){enemybodypower = enemy5.GetComponent<enemyanim>().enemybodypower;}
		
		yield return new WaitForSeconds (4.5f + enemybodypower - mybodypower);
		standup = true;
		StopCoroutine("kickeddown");
	}
	
	/// <summary>
	/// Second knockdown, the one that powershotimmune can block. It uses the same fall as
	/// kickeddown plus a kick sound, and waits 4.5 minus the player's own body power, so body level
	/// 20 (4.0) gets up after 0.5 seconds.
	/// </summary>
	IEnumerator kickeddown2(){
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.5f;
		audio.volume = 0.5f;
		audio.Play ();
		
		p.velocity = Vector3.zero;
		eventtexts.SetActive(true);
		eventtext.text = "击倒";
		
		float knockedX1 = player.transform.localPosition.x;
		float knockedY1 = player.transform.localPosition.y;
		
		TweenPosition.Begin(player.gameObject, 0.5f, new Vector3(knockedX1 - 50, knockedY1 - 50, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		TweenScale.Begin(eyes.gameObject, 0f,new Vector3(0, 0, 1));
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		TweenRotation.Begin(mytoonbody.gameObject, 0f,Quaternion.Euler(0f, 0f, 90));
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenPosition.Begin(frontleg.gameObject, 0.1f, new Vector3(15, -14, 0));
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -35));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenPosition.Begin(backleg.gameObject, 0.1f, new Vector3(-2, 1, 0));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, 35));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		StartCoroutine("headturnback");
		
		yield return new WaitForSeconds (0.1f);
		shadowstanding.SetActive(false);
		shadowknocked.SetActive(true);
		stunknockedout.SetActive(true);
		
		yield return new WaitForSeconds (4.5f - mybodypower);
		standup = true;
		StopCoroutine("kickeddown2");
	}
	
	/// <summary>
	/// Manager knockout. It uses the same fall, and the wait is managerpower1 (6 to 10) minus the
	/// player's own body power; manager level 3 (8) against body power 1.0 gives 7 seconds.
	/// </summary>
	IEnumerator kickeddown3(){
		
		p.velocity = Vector3.zero;
		eventtexts.SetActive(true);
		eventtext.text = "击倒";
		
		float knockedX1 = player.transform.localPosition.x;
		float knockedY1 = player.transform.localPosition.y;
		
		TweenPosition.Begin(player.gameObject, 0.5f, new Vector3(knockedX1 - 50, knockedY1 - 50, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		TweenScale.Begin(eyes.gameObject, 0f,new Vector3(0, 0, 1));
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		TweenRotation.Begin(mytoonbody.gameObject, 0f,Quaternion.Euler(0f, 0f, 90));
		mytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenPosition.Begin(frontleg.gameObject, 0.1f, new Vector3(15, -14, 0));
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, -35));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		TweenPosition.Begin(backleg.gameObject, 0.1f, new Vector3(-2, 1, 0));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, 35));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		StartCoroutine("headturnback");
		
		yield return new WaitForSeconds (0.1f);
		shadowstanding.SetActive(false);
		shadowknocked.SetActive(true);
		stunknockedout.SetActive(true);
		
		yield return new WaitForSeconds (managerpower1 - mybodypower);
		standup = true;
		StopCoroutine("kickeddown3");
	}
	
	/// <summary>
	/// One tired pose step: closes the eyes and drops the head and legs to random slumped offsets.
	/// tiredanim calls it once per cycle.
	/// </summary>
	void tiredasp(){
		TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0, 0, 1));
		eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
		
		float dicehead1 = Random.Range(0f,15f);
		float dicehead2 = Random.Range(-5f,5f);
		float dicehead3 = Random.Range(-30f,30f);
		TweenPosition.Begin(head.gameObject, 0.3f,new Vector3(dicehead1, dicehead2, 0));
		TweenRotation.Begin(head.gameObject, 0f,Quaternion.Euler(0f, 0f, dicehead3));
		head.GetComponent<TweenPosition>().ignoreTimeScale = false;
		head.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		float dicefrontleg = Random.Range(-6f,6f);
		TweenPosition.Begin(frontleg.gameObject, 0.3f, new Vector3(2, -1, 0));
		TweenRotation.Begin(frontleg.gameObject, 0f,Quaternion.Euler(0f, 0f, dicefrontleg));
		frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
		
		float dicebackleg = Random.Range(-6f,6f);
		TweenPosition.Begin(backleg.gameObject, 0.3f, new Vector3(16, 4, 0));
		TweenRotation.Begin(backleg.gameObject, 0f,Quaternion.Euler(0f, 0f, dicebackleg));
		backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
		backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
	
	}
	
	/// <summary>
	/// Tired recovery loop, one cycle per second. It fades the puppet to half opacity, slumps it
	/// and adds 1 stamina. It then stands the player up once the slot's stamina reaches 10, or
	/// otherwise starts another cycle. Example: a collapse at 1 stamina takes nine cycles, about 9
	/// seconds, to reach 10.
	/// </summary>
	IEnumerator tiredanim(){
		TweenAlpha.Begin(head.gameObject, 0.1f, 0.5f);
		TweenAlpha.Begin(outfit.gameObject, 0.1f, 0.5f);
		TweenAlpha.Begin(frontleg.gameObject, 0.1f, 0.5f);
		TweenAlpha.Begin(backleg.gameObject, 0.1f, 0.5f);
		TweenAlpha.Begin(frontarm.gameObject, 0.1f, 0.5f);
		TweenAlpha.Begin(backarm.gameObject, 0.1f, 0.5f);
		head.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		outfit.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		frontleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		backleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		frontarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		backarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		
		// The cycle length is fixed at one second and does not depend on speeddelay.
		float tiredtime = 1f;
	
		tiredasp();
		gainstamina();
		
		yield return new WaitForSeconds(tiredtime);
		
		// Reaching 10 clears tired and raises standup; the !tired check in playtriggers then stops
		// the tired loops.
		if (myplayerid == 1 && scoremaster.currentsta1 >= 10){
			tired = false;
			standup = true;
			StopCoroutine("tiredanim");
		}
		
		if (myplayerid == 2 && scoremaster.currentsta2 >= 10){
			tired = false;
			standup = true;
			StopCoroutine("tiredanim");
		}
		
		if (myplayerid == 3 && scoremaster.currentsta3 >= 10){
			tired = false;
			standup = true;
			StopCoroutine("tiredanim");
		}
		
		if (myplayerid == 4 && scoremaster.currentsta4 >= 10){
			tired = false;
			standup = true;
			StopCoroutine("tiredanim");
		}
		
		if (myplayerid == 5 && scoremaster.currentsta5 >= 10){
			tired = false;
			standup = true;
			StopCoroutine("tiredanim");
		}
		
		// Below 10 the loop restarts itself by name, so a new cycle follows each second.
		if (myplayerid == 1 && scoremaster.currentsta1 < 10){
			StopCoroutine("tiredanim");
			StartCoroutine("tiredanim");
		}
		
		if (myplayerid == 2 && scoremaster.currentsta2 < 10){
			StopCoroutine("tiredanim");
			StartCoroutine("tiredanim");
		}
		
		if (myplayerid == 3 && scoremaster.currentsta3 < 10){
			StopCoroutine("tiredanim");
			StartCoroutine("tiredanim");
		}
		
		if (myplayerid == 4 && scoremaster.currentsta4 < 10){
			StopCoroutine("tiredanim");
			StartCoroutine("tiredanim");
		}
		
		if (myplayerid == 5 && scoremaster.currentsta5 < 10){
			StopCoroutine("tiredanim");
			StartCoroutine("tiredanim");
		}
	}
	
	/// <summary>
	/// Zone wander. It starts the running stride, tweens to a random point within 80 units of the
	/// spawn anchor on each axis over idletimer/speeddelay seconds, then returns the legs to idle.
	/// </summary>
	IEnumerator runzone(){
		aggro();
		
		float dicepositonx = Random.Range(-80f,80f);
		float dicepositony = Random.Range(-80f,80f);
		// idletimer holds the value set by the most recent playerloop cycle.
		TweenPosition.Begin(player.gameObject, idletimer/speeddelay, new Vector3(spawnposX + dicepositonx, spawnposY + dicepositony, 0));
		player.GetComponent<TweenPosition>().ignoreTimeScale = false;
		
		yield return new WaitForSeconds(idletimer/speeddelay);
		rest();
		StopCoroutine("runzone");
	}
	
	/// <summary>
	/// Decision loop for the round, started by startplay and stopped by stopplay. Each cycle picks
	/// a 2 to 4 second base, checks stamina, waits and checks again. If the player is free it then
	/// chooses between chasing the ball and returning to the zone, waits again and starts the next
	/// cycle. At speeddelay 2 with a 3 second base, a cycle lasts 3 seconds.
	/// </summary>
	IEnumerator playerloop(){
		idletimer = Random.Range(2f,4f);
		
		// Stamina below 2 marks the player tired and requests the collapse, unless the player is
		// stunned or targeted.
		if (myplayerid == 1 && !stunned && !targeted && scoremaster.currentsta1 < 2){tired = true;}
		if (myplayerid == 2 && !stunned && !targeted && scoremaster.currentsta2 < 2){tired = true;}
		if (myplayerid == 3 && !stunned && !targeted && scoremaster.currentsta3 < 2){tired = true;}
		if (myplayerid == 4 && !stunned && !targeted && scoremaster.currentsta4 < 2){tired = true;}
		if (myplayerid == 5 && !stunned && !targeted && scoremaster.currentsta5 < 2){tired = true;}
		
		if (myplayerid == 1 && tired && !stunned && !targeted){performtired = true;}
		if (myplayerid == 2 && tired && !stunned && !targeted){performtired = true;}
		if (myplayerid == 3 && tired && !stunned && !targeted){performtired = true;}
		if (myplayerid == 4 && tired && !stunned && !targeted){performtired = true;}
		if (myplayerid == 5 && tired && !stunned && !targeted){performtired = true;}
		
		yield return new WaitForSeconds(idletimer/speeddelay);
		
		// The second check catches stamina spent during the first wait.
		if (myplayerid == 1 && !stunned && !targeted && scoremaster.currentsta1 < 2){tired = true;}
		if (myplayerid == 2 && !stunned && !targeted && scoremaster.currentsta2 < 2){tired = true;}
		if (myplayerid == 3 && !stunned && !targeted && scoremaster.currentsta3 < 2){tired = true;}
		if (myplayerid == 4 && !stunned && !targeted && scoremaster.currentsta4 < 2){tired = true;}
		if (myplayerid == 5 && !stunned && !targeted && scoremaster.currentsta5 < 2){tired = true;}
		
		if (myplayerid == 1 && tired && !stunned && !targeted){performtired = true;}
		if (myplayerid == 2 && tired && !stunned && !targeted){performtired = true;}
		if (myplayerid == 3 && tired && !stunned && !targeted){performtired = true;}
		if (myplayerid == 4 && tired && !stunned && !targeted){performtired = true;}
		if (myplayerid == 5 && tired && !stunned && !targeted){performtired = true;}
		
		// A decision is made only when no guard flag is set.
		if (!action && !stunned && !targeted && !busy && !tired && !intackle){
			
		// A slot with its own setting (playercustomN equal to 1) uses its personal value; a
		// setting of 0 falls back to scoremaster.teamaggro1. With any other value, teamaggroset
		// keeps its last value.
		if (myplayerid == 1 && clubdata.playercustom1 == 1){teamaggroset = clubdata.player1aggro;}
		if (myplayerid == 2 && clubdata.playercustom2 == 1){teamaggroset = clubdata.player2aggro;}
		if (myplayerid == 3 && clubdata.playercustom3 == 1){teamaggroset = clubdata.player3aggro;}
		if (myplayerid == 4 && clubdata.playercustom4 == 1){teamaggroset = clubdata.player4aggro;}
		if (myplayerid == 5 && clubdata.playercustom5 == 1){teamaggroset = clubdata.player5aggro;}
		
		if (myplayerid == 1 && clubdata.playercustom1 == 0){teamaggroset = scoremaster.teamaggro1;}
		if (myplayerid == 2 && clubdata.playercustom2 == 0){teamaggroset = scoremaster.teamaggro1;}
		if (myplayerid == 3 && clubdata.playercustom3 == 0){teamaggroset = scoremaster.teamaggro1;}
		if (myplayerid == 4 && clubdata.playercustom4 == 0){teamaggroset = scoremaster.teamaggro1;}
		if (myplayerid == 5 && clubdata.playercustom5 == 0){teamaggroset = scoremaster.teamaggro1;}
		
		// Example: with teamaggroset 0.7, a roll of 0.4 chases and a roll of 0.8 goes back to the
		// zone, so about 70% of free cycles chase.
		float tacticsvalue = Random.value;
		if (tacticsvalue >= teamaggroset){
			backtozone = true;
		}
		
		// A chase costs 1 stamina before the run starts.
		if (tacticsvalue < teamaggroset){
			runballlong = true;
			dropstaminachase();
		}
			
		}
		
		// The next cycle is started without stopping this one; this copy returns right after, and
		// stopplay stops the loop by name.
		yield return new WaitForSeconds(idletimer/speeddelay);
		StartCoroutine("playerloop");	
	}
	
		/// <summary>
		/// Zone triggers only raise flags; playtriggers applies the perks, so these state changes
		/// happen in Update.
		/// </summary>
		void OnTriggerEnter2D (Collider2D other) {
		if (other.tag == "goalkeeper"){
			goalkeeperon = true;
			}
			
		if (other.tag == "goalscorer"){
			goalscoreron = true;
			}
	}
	
	/// <summary>
	/// Leaving a zone raises the matching off flag, which restores the base speed and hides the
	/// icon.
	/// </summary>
	void OnTriggerExit2D (Collider2D other) {
		if (other.tag == "goalkeeper"){
			goalkeeperoff = true;
			}
		
		if (other.tag == "goalscorer"){
			goalscoreroff = true;
			}
	}
	
	/// <summary>
	/// Dispatch by class number 1, 2 or 3; all three branches raise backtozone.
	/// </summary>
	void playeraction(){
		if (playerclass == 1){player_striker();}
		if (playerclass == 2){player_midfielder();}
		if (playerclass == 3){player_defender();}
	}
	
	void player_defender(){
		backtozone = true;
	}
	
	void player_midfielder(){
		backtozone = true;
	}
	
	void player_striker(){
		backtozone = true;
	}
	
	/// <summary>
	/// Records the current local position as the zone anchor that runzone uses.
	/// </summary>
	void loadplayerpos(){
		spawnposX = player.transform.localPosition.x;
		spawnposY = player.transform.localPosition.y;
	}
	
	/// <summary>
	/// Copies the slot's face and class, plus the team outfit, from scoremaster; every slot uses
	/// teamoutfit1.
	/// </summary>
	void loadplayerdata(){
		if (myplayerid == 1){
			playerface = scoremaster.player1face;	
			teamcolor = scoremaster.teamoutfit1;
			playerclass = scoremaster.player1class;
		}
		if (myplayerid == 2){
			playerface = scoremaster.player2face;	
			teamcolor = scoremaster.teamoutfit1;
			playerclass = scoremaster.player2class;
		}
		if (myplayerid == 3){
			playerface = scoremaster.player3face;	
			teamcolor = scoremaster.teamoutfit1;
			playerclass = scoremaster.player3class;
		}
		if (myplayerid == 4){
			playerface = scoremaster.player4face;	
			teamcolor = scoremaster.teamoutfit1;
			playerclass = scoremaster.player4class;
		}
		if (myplayerid == 5){
			playerface = scoremaster.player5face;	
			teamcolor = scoremaster.teamoutfit1;
			playerclass = scoremaster.player5class;
		}
	}
	
	/// <summary>
	/// Chooses the textures. The skin tone cycles 1, 3, 2 across the faces: faces 1, 4, 7 and so on
	/// use skin 1, faces 2, 5, 8 use skin 3, and faces 3, 6, 9 use skin 2, up to face 60. Example:
	/// face 14 leaves remainder 2 when divided by 3 and gets skin 3.
	/// </summary>
	void loadplayertex(){
		
		if (playerface == 1){playerskin = 1;}
		if (playerface == 2){playerskin = 3;}
		if (playerface == 3){playerskin = 2;}
		
		if (playerface == 4){playerskin = 1;}
		if (playerface == 5){playerskin = 3;}
		if (playerface == 6){playerskin = 2;}
		
		if (playerface == 7){playerskin = 1;}
		if (playerface == 8){playerskin = 3;}
		if (playerface == 9){playerskin = 2;}
		
		if (playerface == 10){playerskin = 1;}
		if (playerface == 11){playerskin = 3;}
		if (playerface == 12){playerskin = 2;}
		
		if (playerface == 13){playerskin = 1;}
		if (playerface == 14){playerskin = 3;}
		if (playerface == 15){playerskin = 2;}
		
		if (playerface == 16){playerskin = 1;}
		if (playerface == 17){playerskin = 3;}
		if (playerface == 18){playerskin = 2;}
		
		if (playerface == 19){playerskin = 1;}
		if (playerface == 20){playerskin = 3;}
		if (playerface == 21){playerskin = 2;}
		
		if (playerface == 22){playerskin = 1;}
		if (playerface == 23){playerskin = 3;}
		if (playerface == 24){playerskin = 2;}
		
		if (playerface == 25){playerskin = 1;}
		if (playerface == 26){playerskin = 3;}
		if (playerface == 27){playerskin = 2;}
		
		if (playerface == 28){playerskin = 1;}
		if (playerface == 29){playerskin = 3;}
		if (playerface == 30){playerskin = 2;}
		
		if (playerface == 31){playerskin = 1;}
		if (playerface == 32){playerskin = 3;}
		if (playerface == 33){playerskin = 2;}
		
		if (playerface == 34){playerskin = 1;}
		if (playerface == 35){playerskin = 3;}
		if (playerface == 36){playerskin = 2;}
		
		if (playerface == 37){playerskin = 1;}
		if (playerface == 38){playerskin = 3;}
		if (playerface == 39){playerskin = 2;}
		
		if (playerface == 40){playerskin = 1;}
		if (playerface == 41){playerskin = 3;}
		if (playerface == 42){playerskin = 2;}
		
		if (playerface == 43){playerskin = 1;}
		if (playerface == 44){playerskin = 3;}
		if (playerface == 45){playerskin = 2;}
		
		if (playerface == 46){playerskin = 1;}
		if (playerface == 47){playerskin = 3;}
		if (playerface == 48){playerskin = 2;}
		
		if (playerface == 49){playerskin = 1;}
		if (playerface == 50){playerskin = 3;}
		if (playerface == 51){playerskin = 2;}
		
		if (playerface == 52){playerskin = 1;}
		if (playerface == 53){playerskin = 3;}
		if (playerface == 54){playerskin = 2;}
		
		if (playerface == 55){playerskin = 1;}
		if (playerface == 56){playerskin = 3;}
		if (playerface == 57){playerskin = 2;}
		
		if (playerface == 58){playerskin = 1;}
		if (playerface == 59){playerskin = 3;}
		if (playerface == 60){playerskin = 2;}
		
		// Resource paths are built from the numbers, so face 14 loads "toons/toon14/head14". Both
		// hair pieces share one texture, and both arms and both legs share the skin texture. If
		// Resources.Load finds nothing, the as-cast gives null and the sprite gets no texture.
		head.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head"+ playerface, typeof(Texture)) as Texture;
		fronthair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		backhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
		eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
		frontarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+ playerskin, typeof(Texture)) as Texture;
		backarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+ playerskin, typeof(Texture)) as Texture;
		frontleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+ playerskin, typeof(Texture)) as Texture;
		backleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+ playerskin, typeof(Texture)) as Texture;
		outfit.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit"+ teamcolor, typeof(Texture)) as Texture;
		myclass.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon"+ playerclass, typeof(Texture)) as Texture;
	}
}
