/*
 * Runs one opposing footballer in a 2D match. It reads that player's stats from scoremaster's
 * static fields by myplayerid (6 to 10), animates the cut-out body parts with NGUI tweens, and
 * carries out actions: running at the ball, shooting, dribbling, tackling a player, being knocked
 * down, tiring and recovering. Other scripts, and this script's own coroutines, request actions by
 * setting public bool flags. Each frame Update calls playtriggers, which checks every flag against
 * the state flags action, stunned, targeted, busy, intackle and tired, starts the matching
 * coroutine and clears the flag. The playerloop coroutine makes the autonomous choices, and the
 * idle-animation coroutines restart themselves until alive, dead or stopall switch them as a
 * group.
 */
using UnityEngine;
using System.Collections;

public class enemyanim : MonoBehaviour {

/// <summary>
/// Its scoremaster component is the instance whose enemyrating fields raitingplus and raitingminus
/// change. Stamina, stats and targets are read through scoremaster's static fields instead.
/// </summary>
public GameObject matchscript;

/// <summary>
/// The object that every position tween here moves. Its Rigidbody2D is cached in p, and its local
/// position is the base for spawn, run, kick and knockdown offsets.
/// </summary>
public GameObject enemy;

/// <summary>
/// Sprite parts that the tweens pose; enemytoonbody carries the whole-body lean, for example -90
/// degrees while knocked down and -1 degree when upright again.
/// </summary>
public GameObject enemytoonbody;
public GameObject head;
public GameObject eyes;
public GameObject fronthair;
public GameObject backhair;
public GameObject outfit;
public GameObject frontleg;
public GameObject backleg;
public GameObject frontarm;
public GameObject backarm;
/// <summary>
/// These three are switched together: the knockdown coroutines show the knocked shadow and the stun
/// marker, and standup, backtozone and stopplay swap them back.
/// </summary>
public GameObject shadowstanding;
public GameObject shadowknocked;
public GameObject stunknockedout;
public GameObject tiredeffect;
/// <summary>
/// Effect tiers chosen in teamgainstamina: tier 1 for special levels 1 to 9, tier 2 for 10 to 19,
/// tier 3 for 20.
/// </summary>
public GameObject regenerationeffect1;
public GameObject regenerationeffect2;
public GameObject regenerationeffect3;
public GameObject regenbubblesteam;
public GameObject speedbubbles;
public GameObject kickbubbles;
/// <summary>
/// Same tier split as the regeneration effects, shown during the contact pose in aggroplayer and
/// hidden again one second (scaled by speeddelay) later.
/// </summary>
public GameObject tackleeffect1;
public GameObject tackleeffect2;
public GameObject tackleeffect3;
/// <summary>
/// Shown when a power-shot knockdown is blocked because powershotimmune is set.
/// </summary>
public GameObject immunebubble;

public GameObject ball;

/// <summary>
/// Sprite handles used to mirror the head, eyes and hair in the head-turn coroutines;
/// Flip.Horizontally is the facing state that headturnfront restores.
/// </summary>
public UITexture myhead;
public UITexture myeyes;
public UITexture myfrontarm;
public UITexture fronthair2;
public UITexture backhair2;

public UITexture myclass;

/// <summary>
/// Request flags. Each is set true elsewhere or by a coroutine here, handled on the next Update by
/// playtriggers, and set back to false there after it acts.
/// </summary>
public bool runball;
public bool stoprunball;

public bool runballlong;
public bool shoot;

public bool stopplay;
public bool startplay;

public bool performknockedout;
public bool performknockedout2;
public bool performknockedout3;
public bool runplayer;
public bool stoprunplayer;

public bool standup;

public bool playertargeted;

public bool celebrating;
public bool sad;

public bool dribble;

public bool performtired;


/// <summary>
/// One-shot manager commands. playtriggers handles them without checking the state flags, so they
/// act even while stunned or busy.
/// </summary>
public bool managerknockout;
public bool managerrefillstamina;
public bool managerspeed;
public bool managerkick;

/// <summary>
/// Set by the trigger callbacks at the end of the class, so that powershotimmune itself changes
/// only inside Update.
/// </summary>
public bool goalkeeperon;
public bool goalkeeperoff;



/// <summary>
/// Gate for the request flags. runball, runballlong and runplayer need action to be false;
/// celebrating, sad, the tackle and the ball runs set it true until their matching stop step clears
/// it.
/// </summary>
public bool action;

/// <summary>
/// stunned is true while knocked down or tired; busy is set in OnEnable and stopplay and cleared
/// only by startplay, so no ball, shoot or tackle request runs before play starts.
/// </summary>
public bool stunned;
public bool targeted;
public bool busy;
public bool tired;
public bool intackle;
public bool powershotimmune;

/// <summary>
/// Rigidbody2D of enemy, assigned in loadenemyconfig; breath, the tired branch, playertargeted and
/// the knockdown coroutines set its velocity to zero.
/// </summary>
private Rigidbody2D p;

/// <summary>
/// bodytrigger is disabled while shooting and while down; the stoprunball, standup, backtozone and
/// startplay branches enable it again.
/// </summary>
public BoxCollider2D toon;
public BoxCollider2D toontrigger;
public BoxCollider2D bodytrigger;
public EdgeCollider2D ballwallcollider;

/// <summary>
/// Pop-up label that each action fills with a short text.
/// </summary>
public GameObject eventtexts;
public UILabel eventtext;

/// <summary>
/// playerai1 to playerai5 and player1 to player5 are the five opposing players; the value of
/// target, 1 to 5, picks among them.
/// </summary>
public playeranim playerai1;
public playeranim playerai2;
public playeranim playerai3;
public playeranim playerai4;
public playeranim playerai5;

public GameObject player1;
public GameObject player2;
public GameObject player3;
public GameObject player4;
public GameObject player5;

/// <summary>
/// Its balltrigger component is cached as ballai in OnEnable; speedbuff and kickbuff switch its
/// enemymanagerspeed and enemymanagerkick flags.
/// </summary>
public GameObject balltrigger1;

private balltrigger ballai;

/// <summary>
/// Index 1 to 5 read from scoremaster.enemytarget for this id. Any other value matches no branch:
/// no player is marked, and aggroplayer reuses the previous eneX1 and eneY1.
/// </summary>
private int target;

/// <summary>
/// Position of the target player, read once per tackle at the start of aggroplayer.
/// </summary>
private float eneX1;
private float eneY1;

private float bodyresist;


/// <summary>
/// Value 1 to 20 set by skill(). It drives tackle hit chance, effect tiers and the team stamina
/// boost; outside that range no effect shows, the boost is 0 and tackles never hit.
/// </summary>
private int speciallevel;

/// <summary>
/// Divisor for run, tackle, kick and loop durations. speed() sets it from 1.0 at level 1 to 4.0 at
/// level 20, and speedbuff raises it to 4.8.
/// </summary>
private float speeddelay;
private int speedlevel;

/// <summary>
/// enemybodypower is 0.2 per body level of this player and shortens each knockdown; mybodypower is
/// copied in kickeddown from the opposing player that myaggro names.
/// </summary>
public float enemybodypower;
public float mybodypower;
private int bodylevel;

/// <summary>
/// Index 1 to 5 of the opposing player, written from outside this class; kickeddown uses it to
/// choose whose mybodypower lengthens the knockdown.
/// </summary>
public int myaggro;

/// <summary>
/// From OnEnable: managerpower1 is the base seconds of a manager knockdown (6 to 10), managerpower2
/// the stamina added by managergivestamina (5 to 25), managerpower3 and managerpower4 the seconds
/// the speed and kick buffs last (5 to 15).
/// </summary>
private float managerpower1;
public int managerability1;
private float managerpower2;
public int managerability2;
private float managerpower3;
public int managerability3;
private float managerpower4;
public int managerability4;

/// <summary>
/// Re-rolled between 2 and 4 at the start of each playerloop cycle; runzone also uses it as its
/// travel time.
/// </summary>
private float idletimer;

/// <summary>
/// Index 0 plays on kicks, dribbles and power-shot knockdowns, index 1 on tackle contact, index 2
/// for each running step, so the array needs at least three clips.
/// </summary>
public AudioClip[] audioClip;

/// <summary>
/// Expected to be 6 to 10. Every per-player branch matches only those values, so any other id reads
/// no stats and changes no stamina.
/// </summary>
public int myplayerid;
private int playerface;
private int playerskin;
private int playerweight;
private int teamcolor;

private int playerclass;

/// <summary>
/// Recorded by loadplayerpos when play starts; runzone wanders around this point.
/// </summary>
private float spawnposX;
private float spawnposY;

public bool backtozone;





/// <summary>
/// Setup on each enable. Stats come first so that speeddelay is set before walkin's first run step.
/// loadenemyconfig then assigns p and the textures, and only after that does alive start breath,
/// which touches p in its first step. busy is set last, holding back actions until startplay.
/// </summary>
void OnEnable(){

speed();
body();
skill();
// walkin first waits 0.1 to 1 seconds, so the rest of this method has already run when it calls
// aggro.
StartCoroutine("walkin");
kickbubbles.SetActive(false);
speedbubbles.SetActive(false);
tackleeffect1.SetActive(false);
tackleeffect2.SetActive(false);
tackleeffect3.SetActive(false);
immunebubble.SetActive(false);

// Cached here because speedbuff and kickbuff write to it.
ballai = balltrigger1.GetComponent<balltrigger>();

// Debug mode 0 uses fixed abilities (1, 1, 2, 1 for the four skills); mode 1 takes the club's
// manager skills. For any other mode the public field keeps its current value.
if(scoremaster.debugmode == 0) {
managerability1 = 1;
}
if(scoremaster.debugmode == 1) {
managerability1 = clubdata.managerskill1;
}

// Ability 1 to 5 gives 6 to 10 seconds. For example, ability 3 gives 8, and kickeddown3 then lasts
// 8 minus enemybodypower. An ability outside 1 to 5 leaves managerpower1 at its previous value, 0
// on the first enable.
if(managerability1 == 1) {
managerpower1 = 6f;
}
if(managerability1 == 2) {
managerpower1 = 7f;
}
if(managerability1 == 3) {
managerpower1 = 8f;
}
if(managerability1 == 4) {
managerpower1 = 9f;
}
if(managerability1 == 5) {
managerpower1 = 10f;
}

if(scoremaster.debugmode == 0) {
managerability2 = 1;
}
if(scoremaster.debugmode == 1) {
managerability2 = clubdata.managerskill2;
}

// Ability 1 to 5 adds 5, 10, 15, 20 or 25 stamina points, still capped at the maximum in
// managergivestamina.
if(managerability2 == 1) {
managerpower2 = 5f;
}
if(managerability2 == 2) {
managerpower2 = 10f;
}
if(managerability2 == 3) {
managerpower2 = 15f;
}
if(managerability2 == 4) {
managerpower2 = 20f;
}
if(managerability2 == 5) {
managerpower2 = 25f;
}

if(scoremaster.debugmode == 0) {
managerability3 = 2;
}
if(scoremaster.debugmode == 1) {
managerability3 = clubdata.managerskill3;
}


// Speed buff length: 5, 7, 10, 12 or 15 seconds; the debug-mode-0 default, ability 2, gives 7
// seconds.
if(managerability3 == 1) {
managerpower3 = 5f;
}
if(managerability3 == 2) {
managerpower3 = 7f;
}
if(managerability3 == 3) {
managerpower3 = 10f;
}
if(managerability3 == 4) {
managerpower3 = 12f;
}
if(managerability3 == 5) {
managerpower3 = 15f;
}

if(scoremaster.debugmode == 0) {
managerability4 = 1;
}
if(scoremaster.debugmode == 1) {
managerability4 = clubdata.managerskill4;
}


// Kick buff length, on the same 5 to 15 second scale as the speed buff.
if(managerability4 == 1) {
managerpower4 = 5f;
}
if(managerability4 == 2) {
managerpower4 = 7f;
}
if(managerability4 == 3) {
managerpower4 = 10f;
}
if(managerability4 == 4) {
managerpower4 = 12f;
}
if(managerability4 == 5) {
managerpower4 = 15f;
}





// Has to run before alive, because breath uses p, which is assigned inside it.
loadenemyconfig();

alive();

busy = true;




}



/// <summary>
/// Reads this player's speed level and turns it into speeddelay. The step is 0.2 per level up to
/// 3.0 at level 11, then 0.1 per level up to 3.8 at level 19, with level 20 set to 4.0. For
/// example, level 6 gives 2.0, so a ball run rolled at 1.5 seconds takes 0.75 seconds. speedbuff
/// calls this again to undo its boost, and a level outside 1 to 20 leaves speeddelay unchanged.
/// </summary>
void speed(){
if(myplayerid == 6) {
speedlevel = scoremaster.player6speed;
}
if(myplayerid == 7) {
speedlevel = scoremaster.player7speed;
}
if(myplayerid == 8) {
speedlevel = scoremaster.player8speed;
}
if(myplayerid == 9) {
speedlevel = scoremaster.player9speed;
}
if(myplayerid == 10) {
speedlevel = scoremaster.player10speed;
}

if(speedlevel == 1) {
speeddelay = 1f;
}
if(speedlevel == 2) {
speeddelay = 1.2f;
}
if(speedlevel == 3) {
speeddelay = 1.4f;
}
if(speedlevel == 4) {
speeddelay = 1.6f;
}
if(speedlevel == 5) {
speeddelay = 1.8f;
}
if(speedlevel == 6) {
speeddelay = 2f;
}
if(speedlevel == 7) {
speeddelay = 2.2f;
}
if(speedlevel == 8) {
speeddelay = 2.4f;
}
if(speedlevel == 9) {
speeddelay = 2.6f;
}
if(speedlevel == 10) {
speeddelay = 2.8f;
}
if(speedlevel == 11) {
speeddelay = 3f;
}
if(speedlevel == 12) {
speeddelay = 3.1f;
}
if(speedlevel == 13) {
speeddelay = 3.2f;
}
if(speedlevel == 14) {
speeddelay = 3.3f;
}
if(speedlevel == 15) {
speeddelay = 3.4f;
}
if(speedlevel == 16) {
speeddelay = 3.5f;
}
if(speedlevel == 17) {
speeddelay = 3.6f;
}
if(speedlevel == 18) {
speeddelay = 3.7f;
}
if(speedlevel == 19) {
speeddelay = 3.8f;
}
if(speedlevel == 20) {
speeddelay = 4f;
}



}

/// <summary>
/// Body level times 0.2: level 12 gives 2.4. A larger value shortens every knockdown coroutine
/// below.
/// </summary>
void body(){
if(myplayerid == 6) {
bodylevel = scoremaster.player6body;
}
if(myplayerid == 7) {
bodylevel = scoremaster.player7body;
}


if(myplayerid == 8) {
bodylevel = scoremaster.player8body;
}
if(myplayerid == 9) {
bodylevel = scoremaster.player9body;
}
if(myplayerid == 10) {
bodylevel = scoremaster.player10body;
}


if(bodylevel == 1) {
enemybodypower = 0.2f;
}
if(bodylevel == 2) {
enemybodypower = 0.4f;
}
if(bodylevel == 3) {
enemybodypower = 0.6f;
}
if(bodylevel == 4) {
enemybodypower = 0.8f;
}
if(bodylevel == 5) {
enemybodypower = 1f;
}
if(bodylevel == 6) {
enemybodypower = 1.2f;
}
if(bodylevel == 7) {
enemybodypower = 1.4f;
}
if(bodylevel == 8) {
enemybodypower = 1.6f;
}
if(bodylevel == 9) {
enemybodypower = 1.8f;
}
if(bodylevel == 10) {
enemybodypower = 2f;
}
if(bodylevel == 11) {
enemybodypower = 2.2f;
}
if(bodylevel == 12) {
enemybodypower = 2.4f;
}
if(bodylevel == 13) {
enemybodypower = 2.6f;
}
if(bodylevel == 14) {
enemybodypower = 2.8f;
}
if(bodylevel == 15) {
enemybodypower = 3f;
}
if(bodylevel == 16) {
enemybodypower = 3.2f;
}
if(bodylevel == 17) {
enemybodypower = 3.4f;
}
if(bodylevel == 18) {
enemybodypower = 3.6f;
}
if(bodylevel == 19) {
enemybodypower = 3.8f;
}
if(bodylevel == 20) {
enemybodypower = 4f;
}



}

/// <summary>
/// Copies this player's special level unchanged; the tables in teamgainstamina and aggroplayer
/// interpret it.
/// </summary>
void skill(){
if(myplayerid == 6) {

speciallevel = scoremaster.playerspecial6;

}
if(myplayerid == 7) {

speciallevel = scoremaster.playerspecial7;

}
if(myplayerid == 8) {

speciallevel = scoremaster.playerspecial8;

}
if(myplayerid == 9) {

speciallevel = scoremaster.playerspecial9;

}
if(myplayerid == 10) {

speciallevel = scoremaster.playerspecial10;

}


}



/// <summary>
/// Sets the flag that performknockedout2 checks; playtriggers calls it while the player overlaps a
/// goalscorer trigger.
/// </summary>
void goalkeeperperk(){
powershotimmune = true;
}


/// <summary>
/// Adds 0.1 to this player's rating on the matchscript instance after each shot and dribble;
/// raitingminus takes 0.1 off for each knockdown and each time the player tires.
/// </summary>
void raitingplus(){
if(myplayerid == 6) {
matchscript.GetComponent<scoremaster>().enemyrating6 = matchscript.GetComponent<scoremaster>().enemyrating6 + 0.1f;
}
if(myplayerid == 7) {
matchscript.GetComponent<scoremaster>().enemyrating7 = matchscript.GetComponent<scoremaster>().enemyrating7 + 0.1f;
}
if(myplayerid == 8) {
matchscript.GetComponent<scoremaster>().enemyrating8 = matchscript.GetComponent<scoremaster>().enemyrating8 + 0.1f;
}
if(myplayerid == 9) {
matchscript.GetComponent<scoremaster>().enemyrating9 = matchscript.GetComponent<scoremaster>().enemyrating9 + 0.1f;
}
if(myplayerid == 10) {
matchscript.GetComponent<scoremaster>().enemyrating10 = matchscript.GetComponent<scoremaster>().enemyrating10 + 0.1f;
}
}

void raitingminus(){
if(myplayerid == 6) {
matchscript.GetComponent<scoremaster>().enemyrating6 = matchscript.GetComponent<scoremaster>().enemyrating6 - 0.1f;
}
if(myplayerid == 7) {
matchscript.GetComponent<scoremaster>().enemyrating7 = matchscript.GetComponent<scoremaster>().enemyrating7 - 0.1f;
}
if(myplayerid == 8) {
matchscript.GetComponent<scoremaster>().enemyrating8 = matchscript.GetComponent<scoremaster>().enemyrating8 - 0.1f;
}
if(myplayerid == 9) {
matchscript.GetComponent<scoremaster>().enemyrating9 = matchscript.GetComponent<scoremaster>().enemyrating9 - 0.1f;
}
if(myplayerid == 10) {
matchscript.GetComponent<scoremaster>().enemyrating10 = matchscript.GetComponent<scoremaster>().enemyrating10 - 0.1f;
}
}





/// <summary>
/// loadplayerdata must come first, because loadplayertex reads the playerface, teamcolor and
/// playerclass values it sets.
/// </summary>
void loadenemyconfig() {

loadplayerdata();
loadplayertex();

p = enemy.GetComponent<Rigidbody2D>();



}






/// <summary>
/// All flag handling happens here, once per frame, so a request set at any time takes effect on the
/// next frame at the latest.
/// </summary>
void Update() {

playtriggers();

}

/// <summary>
/// Swaps the running loop for the idle leg loop; aggro below does the opposite. Neither touches the
/// eye, breath, head or arm loops.
/// </summary>
void rest(){

StopCoroutine("running");
StartCoroutine("legs");

}

void aggro(){

StopCoroutine("legs");
StartCoroutine("running");

}

/// <summary>
/// Stopping each loop before starting it keeps repeated calls from leaving two copies of a loop
/// running at once.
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
/// Stops the idle loops and running without restarting anything; aggroplayer uses it to hold the
/// tackle pose. A later alive brings the loops back.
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
/// Stops the idle loops, the ball and player runs, the kick and dribble, and the three knockdowns.
/// playerloop, celebration, sadness, tiredanim, targeteddelay and the buffs keep running.
/// </summary>
void stopall() {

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
/// Takes 1 from this player's stamina, then sets any of the five stamina values below 1 to 0. For
/// example, 1.5 becomes 0.5 and is then set to 0. The clamp checks all five values, not just this
/// player's.
/// </summary>
void droptacklestamina() {

if(myplayerid == 6) {
scoremaster.currentsta6 = scoremaster.currentsta6 - 1f;
}
if(myplayerid == 7) {
scoremaster.currentsta7 = scoremaster.currentsta7 - 1f;
}
if(myplayerid == 8) {
scoremaster.currentsta8 = scoremaster.currentsta8 - 1f;
}

if(myplayerid == 9) {
scoremaster.currentsta9 = scoremaster.currentsta9 - 1f;
}
if(myplayerid == 10) {
scoremaster.currentsta10 = scoremaster.currentsta10 - 1f;
}



if(scoremaster.currentsta6 < 1) {
scoremaster.currentsta6 = 0;
}
if(scoremaster.currentsta7 < 1) {
scoremaster.currentsta7 = 0;
}
if(scoremaster.currentsta8 < 1) {
scoremaster.currentsta8 = 0;
}
if(scoremaster.currentsta9 < 1) {
scoremaster.currentsta9 = 0;
}
if(scoremaster.currentsta10 < 1) {
scoremaster.currentsta10 = 0;
}
}


/// <summary>
/// Takes 2 stamina: playtriggers calls it on each dribble, and playerloop calls it each time it
/// chooses a long ball run.
/// </summary>
void dropstamina1() {

if(myplayerid == 6) {
scoremaster.currentsta6 = scoremaster.currentsta6 - 2f;
}
if(myplayerid == 7) {
scoremaster.currentsta7 = scoremaster.currentsta7 - 2f;
}
if(myplayerid == 8) {
scoremaster.currentsta8 = scoremaster.currentsta8 - 2f;
}

if(myplayerid == 9) {
scoremaster.currentsta9 = scoremaster.currentsta9 - 2f;
}
if(myplayerid == 10) {
scoremaster.currentsta10 = scoremaster.currentsta10 - 2f;
}



if(scoremaster.currentsta6 < 1) {
scoremaster.currentsta6 = 0;
}
if(scoremaster.currentsta7 < 1) {
scoremaster.currentsta7 = 0;
}
if(scoremaster.currentsta8 < 1) {
scoremaster.currentsta8 = 0;
}
if(scoremaster.currentsta9 < 1) {
scoremaster.currentsta9 = 0;
}
if(scoremaster.currentsta10 < 1) {
scoremaster.currentsta10 = 0;
}
}



/// <summary>
/// Takes the same 2 stamina as dropstamina1: used on each shot and after each tackle in
/// aggroplayer.
/// </summary>
void dropstamina2() {

if(myplayerid == 6) {
scoremaster.currentsta6 = scoremaster.currentsta6 - 2f;
}
if(myplayerid == 7) {
scoremaster.currentsta7 = scoremaster.currentsta7 - 2f;
}
if(myplayerid == 8) {
scoremaster.currentsta8 = scoremaster.currentsta8 - 2f;
}

if(myplayerid == 9) {
scoremaster.currentsta9 = scoremaster.currentsta9 - 2f;
}
if(myplayerid == 10) {
scoremaster.currentsta10 = scoremaster.currentsta10 - 2f;
}



if(scoremaster.currentsta6 < 1) {
scoremaster.currentsta6 = 0;
}
if(scoremaster.currentsta7 < 1) {
scoremaster.currentsta7 = 0;
}
if(scoremaster.currentsta8 < 1) {
scoremaster.currentsta8 = 0;
}
if(scoremaster.currentsta9 < 1) {
scoremaster.currentsta9 = 0;
}
if(scoremaster.currentsta10 < 1) {
scoremaster.currentsta10 = 0;
}
}


/// <summary>
/// Adds 1 stamina and shows the regeneration bubble, then caps each of the five values at its
/// maximum. Called on celebration and on each tiredanim cycle.
/// </summary>
void gainstamina() {

regenbubblesteam.SetActive(true);

if(myplayerid == 6) {
scoremaster.currentsta6 = scoremaster.currentsta6 + 1f;
}
if(myplayerid == 7) {
scoremaster.currentsta7 = scoremaster.currentsta7 + 1f;
}
if(myplayerid == 8) {
scoremaster.currentsta8 = scoremaster.currentsta8 + 1f;
}
if(myplayerid == 9) {
scoremaster.currentsta9 = scoremaster.currentsta9 + 1f;
}
if(myplayerid == 10) {
scoremaster.currentsta10 = scoremaster.currentsta10 + 1f;
}

if(scoremaster.currentsta6 > scoremaster.maxsta6) {
scoremaster.currentsta6 = scoremaster.maxsta6;
}
if(scoremaster.currentsta7 > scoremaster.maxsta7) {
scoremaster.currentsta7 = scoremaster.maxsta7;
}
if(scoremaster.currentsta8 > scoremaster.maxsta8) {
scoremaster.currentsta8 = scoremaster.maxsta8;
}
if(scoremaster.currentsta9 > scoremaster.maxsta9) {
scoremaster.currentsta9 = scoremaster.maxsta9;
}
if(scoremaster.currentsta10 > scoremaster.maxsta10) {
scoremaster.currentsta10 = scoremaster.maxsta10;
}


}


/// <summary>
/// Same as gainstamina but adds managerpower2. For example, ability 4 adds 20, capped at this
/// player's maximum.
/// </summary>
void managergivestamina() {

regenbubblesteam.SetActive(true);

if(myplayerid == 6) {
scoremaster.currentsta6 = scoremaster.currentsta6 + managerpower2;
}
if(myplayerid == 7) {
scoremaster.currentsta7 = scoremaster.currentsta7 + managerpower2;
}
if(myplayerid == 8) {
scoremaster.currentsta8 = scoremaster.currentsta8 + managerpower2;
}
if(myplayerid == 9) {
scoremaster.currentsta9 = scoremaster.currentsta9 + managerpower2;
}
if(myplayerid == 10) {
scoremaster.currentsta10 = scoremaster.currentsta10 + managerpower2;
}

if(scoremaster.currentsta6 > scoremaster.maxsta6) {
scoremaster.currentsta6 = scoremaster.maxsta6;
}
if(scoremaster.currentsta7 > scoremaster.maxsta7) {
scoremaster.currentsta7 = scoremaster.maxsta7;
}
if(scoremaster.currentsta8 > scoremaster.maxsta8) {
scoremaster.currentsta8 = scoremaster.maxsta8;
}
if(scoremaster.currentsta9 > scoremaster.maxsta9) {
scoremaster.currentsta9 = scoremaster.maxsta9;
}
if(scoremaster.currentsta10 > scoremaster.maxsta10) {
scoremaster.currentsta10 = scoremaster.maxsta10;
}


}



/// <summary>
/// Gives each of the other four team players boostpower = 0.25 x speciallevel stamina; this player
/// gets none. For example, level 8 adds 2.0 to each. All three effects are cleared first so that
/// only the chosen tier shows. Runs after a shot or dribble when playerclass is 2.
/// </summary>
void teamgainstamina() {

regenerationeffect1.SetActive(false);
regenerationeffect2.SetActive(false);
regenerationeffect3.SetActive(false);

float boostpower = 0f;

if(speciallevel == 1) {
boostpower = 0.25f;
regenerationeffect1.SetActive(true);
}
if(speciallevel == 2) {
boostpower = 0.5f;
regenerationeffect1.SetActive(true);
}
if(speciallevel == 3) {
boostpower = 0.75f;
regenerationeffect1.SetActive(true);
}
if(speciallevel == 4) {
boostpower = 1f;
regenerationeffect1.SetActive(true);
}
if(speciallevel == 5) {
boostpower = 1.25f;
regenerationeffect1.SetActive(true);
}
if(speciallevel == 6) {
boostpower = 1.5f;
regenerationeffect1.SetActive(true);
}
if(speciallevel == 7) {
boostpower = 1.75f;
regenerationeffect1.SetActive(true);
}
if(speciallevel == 8) {
boostpower = 2f;
regenerationeffect1.SetActive(true);
}
if(speciallevel == 9) {
boostpower = 2.25f;
regenerationeffect1.SetActive(true);
}
if(speciallevel == 10) {
boostpower = 2.5f;
regenerationeffect2.SetActive(true);
}
if(speciallevel == 11) {
boostpower = 2.75f;
regenerationeffect2.SetActive(true);
}
if(speciallevel == 12) {
boostpower = 3f;
regenerationeffect2.SetActive(true);
}
if(speciallevel == 13) {
boostpower = 3.25f;
regenerationeffect2.SetActive(true);
}
if(speciallevel == 14) {
boostpower = 3.5f;
regenerationeffect2.SetActive(true);
}
if(speciallevel == 15) {
boostpower = 3.75f;
regenerationeffect2.SetActive(true);
}
if(speciallevel == 16) {
boostpower = 4f;
regenerationeffect2.SetActive(true);
}
if(speciallevel == 17) {
boostpower = 4.25f;
regenerationeffect2.SetActive(true);
}
if(speciallevel == 18) {
boostpower = 4.5f;
regenerationeffect2.SetActive(true);
}
if(speciallevel == 19) {
boostpower = 4.75f;
regenerationeffect2.SetActive(true);
}
if(speciallevel == 20) {
boostpower = 5f;
regenerationeffect3.SetActive(true);
}

if(myplayerid == 6) {
scoremaster.currentsta7 = scoremaster.currentsta7 + boostpower;
scoremaster.currentsta8 = scoremaster.currentsta8 + boostpower;
scoremaster.currentsta9 = scoremaster.currentsta9 + boostpower;
scoremaster.currentsta10 = scoremaster.currentsta10 + boostpower;

}
if(myplayerid == 7) {
scoremaster.currentsta6 = scoremaster.currentsta6 + boostpower;
scoremaster.currentsta8 = scoremaster.currentsta8 + boostpower;
scoremaster.currentsta9 = scoremaster.currentsta9 + boostpower;
scoremaster.currentsta10 = scoremaster.currentsta10 + boostpower;

}
if(myplayerid == 8) {
scoremaster.currentsta7 = scoremaster.currentsta7 + boostpower;
scoremaster.currentsta6 = scoremaster.currentsta6 + boostpower;
scoremaster.currentsta9 = scoremaster.currentsta9 + boostpower;
scoremaster.currentsta10 = scoremaster.currentsta10 + boostpower;

}

if(myplayerid == 9) {
scoremaster.currentsta7 = scoremaster.currentsta7 + boostpower;
scoremaster.currentsta6 = scoremaster.currentsta6 + boostpower;
scoremaster.currentsta8 = scoremaster.currentsta8 + boostpower;
scoremaster.currentsta10 = scoremaster.currentsta10 + boostpower;

}
if(myplayerid == 10) {
scoremaster.currentsta7 = scoremaster.currentsta7 + boostpower;
scoremaster.currentsta6 = scoremaster.currentsta6 + boostpower;
scoremaster.currentsta8 = scoremaster.currentsta8 + boostpower;
scoremaster.currentsta9 = scoremaster.currentsta9 + boostpower;

}



if(scoremaster.currentsta6 > scoremaster.maxsta6) {
scoremaster.currentsta6 = scoremaster.maxsta6;
}
if(scoremaster.currentsta7 > scoremaster.maxsta7) {
scoremaster.currentsta7 = scoremaster.maxsta7;
}
if(scoremaster.currentsta8 > scoremaster.maxsta8) {
scoremaster.currentsta8 = scoremaster.maxsta8;
}
if(scoremaster.currentsta9 > scoremaster.maxsta9) {
scoremaster.currentsta9 = scoremaster.maxsta9;
}
if(scoremaster.currentsta10 > scoremaster.maxsta10) {
scoremaster.currentsta10 = scoremaster.maxsta10;
}

}



/// <summary>
/// Handles the request flags in a fixed order, and that order matters. A flag set by an earlier
/// branch, such as performknockedout3 from managerknockout or stoprunplayer inside the runplayer
/// branch, is acted on later in the same frame. The stunned and tired checks near the end see the
/// state that the earlier branches left.
/// </summary>
void playtriggers() {



// Trigger callbacks only set these flags; the immunity itself changes here.
if(goalkeeperon == true) {
goalkeeperperk();
goalkeeperon = false;
}
if(goalkeeperoff == true) {
powershotimmune = false;
goalkeeperoff = false;
}

// Forwarded to performknockedout3, which is handled further down in this same call.
if(managerknockout == true) {
performknockedout3 = true;
managerknockout = false;
}

if(managerrefillstamina == true) {
managergivestamina();
managerrefillstamina = false;
}


// The buffs start whenever requested. Nothing here checks whether one is already running.
if(managerspeed == true) {
StartCoroutine("speedbuff");
managerspeed = false;
}

if(managerkick == true) {
StartCoroutine("kickbuff");
managerkick = false;
}

// A short ball run needs a fully free player. runzone is stopped so that its pending rest call
// cannot cut the running animation short, and aggro switches the legs to running before aggroball
// moves the body.
if(runball == true && action == false && stunned == false && targeted == false && busy == false && intackle == false) {
action = true;
toon.enabled = false;
toon.enabled = true;
StopCoroutine("runzone");
aggro();
StartCoroutine("aggroball");
runball = false;
}

// Set at the end of aggroball, aggroball2, kickball and dribbleball. The 0.1-second tween to the
// current spot replaces any unfinished move, clears action and enables bodytrigger again after a
// shot.
if(stoprunball == true) {
action = false;
bodytrigger.enabled = true;
toon.enabled = false;
toon.enabled = true;
float stopballX1 = enemy.transform.localPosition.x;
float stopballY1 = enemy.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, 0.1f, new Vector3(stopballX1, stopballY1, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;
rest();
StopCoroutine("aggroball");
StopCoroutine("aggroball2");
stoprunball = false;
}





// Same as runball but starts aggroball2, which runs for 3 to 4 seconds before speed scaling;
// playerloop requests it.
if(runballlong == true && action == false && stunned == false && targeted == false && busy == false && intackle == false) {
action = true;
toon.enabled = false;
toon.enabled = true;
StopCoroutine("runzone");
aggro();
StartCoroutine("aggroball2");
runballlong = false;
}





// Starts a tackle. The player is marked with action and intackle, and the chosen opposing player
// gets targeted, playertargeted and this player's id as enemyaggro.
if(runplayer == true && action == false && stunned == false && targeted == false && busy == false && intackle == false) {

action = true;
intackle = true;
StopCoroutine("runzone");

if(myplayerid == 6) {
target = scoremaster.enemytarget6;
}
if(myplayerid == 7) {
target = scoremaster.enemytarget7;
}
if(myplayerid == 8) {
target = scoremaster.enemytarget8;
}
if(myplayerid == 9) {
target = scoremaster.enemytarget9;
}
if(myplayerid == 10) {
target = scoremaster.enemytarget10;
}


if(target == 1) {

playerai1.playertargeted = true;

playerai1.targeted = true;

eventtexts.SetActive(true);
eventtext.text = "瞄准";

player1.GetComponent<playeranim>().enemyaggro = myplayerid;
}


if(target == 2) {

playerai2.playertargeted = true;

playerai2.targeted = true;

eventtexts.SetActive(true);
eventtext.text = "瞄准";

player2.GetComponent<playeranim>().enemyaggro = myplayerid;
}


if(target == 3) {

playerai3.playertargeted = true;

playerai3.targeted = true;

eventtexts.SetActive(true);
eventtext.text = "瞄准";

player3.GetComponent<playeranim>().enemyaggro = myplayerid;
}

if(target == 4) {

playerai4.playertargeted = true;

playerai4.targeted = true;

eventtexts.SetActive(true);
eventtext.text = "瞄准";

player4.GetComponent<playeranim>().enemyaggro = myplayerid;
}

if(target == 5) {

playerai5.playertargeted = true;

playerai5.targeted = true;

eventtexts.SetActive(true);
eventtext.text = "瞄准";

player5.GetComponent<playeranim>().enemyaggro = myplayerid;
}

// If the chosen player is already tired, stoprunplayer is set. It is handled a few lines below in
// this same frame, so the tackle is cancelled right after aggroplayer's first step.
if(target == 1 && playerai1.tired == true) {
stoprunplayer = true;
}

if(target == 2 && playerai2.tired == true) {
stoprunplayer = true;
}
if(target == 3 && playerai3.tired == true) {
stoprunplayer = true;
}
if(target == 4 && playerai4.tired == true) {
stoprunplayer = true;
}
if(target == 5 && playerai5.tired == true) {
stoprunplayer = true;
}

aggro();
StartCoroutine("aggroplayer");

runplayer = false;

}


// Ends a tackle: movement stops where the player is, the target's targeted mark is cleared, and
// alive restarts the idle loops that dead stopped during the tackle.
if(stoprunplayer == true) {
action = false;
intackle = false;
float stopplayerX1 = enemy.transform.localPosition.x;
float stopplayerY1 = enemy.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, 0.1f, new Vector3(stopplayerX1, stopplayerY1, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

if(target == 1) {
playerai1.targeted = false;
}
if(target == 2) {
playerai2.targeted = false;
}
if(target == 3) {
playerai3.targeted = false;
}
if(target == 4) {
playerai4.targeted = false;
}
if(target == 5) {
playerai5.targeted = false;
}

StopCoroutine("aggroplayer");
alive();
stoprunplayer = false;
}



// Returns the player to its area: colliders are enabled again, knocked-down visuals are hidden,
// and runzone wanders near the spawn point. The state flags do not gate it.
if(backtozone == true) {
toon.enabled = false;
toon.enabled = true;
toontrigger.enabled = true;
bodytrigger.enabled = true;
ballwallcollider.enabled = true;
stunknockedout.SetActive(false);
shadowstanding.SetActive(true);
shadowknocked.SetActive(false);
StartCoroutine("runzone");
backtozone = false;
}


// Unlike runball, a shot does not check action, but it does need the player not to be tired.
// football2 records this id as the player who touched the ball last. bodytrigger stays off until
// kickball ends with stoprunball.
if(shoot == true && stunned == false && targeted == false && busy == false && intackle == false && tired == false) {

scoremaster.football2 = myplayerid;

action = true;
bodytrigger.enabled = false;


dropstamina2();

StopCoroutine("runzone");
StartCoroutine("kickball");

raitingplus();

// Only class 2 players pass stamina to their team when they act.
if(playerclass == 2) {
teamgainstamina();
}

shoot = false;
}

// Same path as a shot, without disabling bodytrigger, and with dribbleball and dropstamina1 in
// place of kickball and dropstamina2.
if(dribble == true && stunned == false && targeted == false && busy == false && intackle == false && tired == false) {

scoremaster.football2 = myplayerid;

action = true;


dropstamina1();

StopCoroutine("runzone");
StartCoroutine("dribbleball");

raitingplus();

if(playerclass == 2) {
teamgainstamina();
}

dribble = false;
}




// Freezes the player for a stoppage: knockdowns are stopped, pose, opacity and state flags are
// reset, the idle loops restart, and playerloop stops. busy stays true until startplay.
if(stopplay == true) {
busy = true;


StopCoroutine("kickeddown");
StopCoroutine("kickeddown2");
StopCoroutine("kickeddown3");



stunknockedout.SetActive(false);
shadowstanding.SetActive(true);
shadowknocked.SetActive(false);

tackleeffect1.SetActive(false);
tackleeffect2.SetActive(false);
tackleeffect3.SetActive(false);

StartCoroutine("headturnfront");

TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1f, 1f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;

TweenRotation.Begin(enemytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, -1f));
enemytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;


stunned = false;
action = false;
targeted = false;
tired = false;
intackle = false;

stopall();
alive();

TweenAlpha.Begin(head.gameObject, 0.1f, 1f);
TweenAlpha.Begin(outfit.gameObject, 0.1f, 1f);
TweenAlpha.Begin(frontleg.gameObject, 0.1f, 1f);
TweenAlpha.Begin(backleg.gameObject, 0.1f, 1f);
TweenAlpha.Begin(frontarm.gameObject, 0.1f, 1f);
TweenAlpha.Begin(backarm.gameObject, 0.1f, 1f);
head.GetComponent<TweenAlpha>().ignoreTimeScale = false;
outfit.GetComponent<TweenAlpha>().ignoreTimeScale = false;
frontleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
backleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
frontarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;
backarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;


StopCoroutine("playerloop");



stopplay = false;
}


// Starts or restarts play. The current spot becomes the centre for runzone, the state flags and
// colliders are reset, and a fresh playerloop replaces any earlier one.
if(startplay == true) {

loadplayerpos();

busy = false;

stunned = false;
action = false;
targeted = false;
tired = false;
intackle = false;


toontrigger.enabled = true;
toon.enabled = false;
toon.enabled = true;
bodytrigger.enabled = true;
ballwallcollider.enabled = true;

alive();


TweenAlpha.Begin(head.gameObject, 0.1f, 1f);
TweenAlpha.Begin(outfit.gameObject, 0.1f, 1f);
TweenAlpha.Begin(frontleg.gameObject, 0.1f, 1f);
TweenAlpha.Begin(backleg.gameObject, 0.1f, 1f);
TweenAlpha.Begin(frontarm.gameObject, 0.1f, 1f);
TweenAlpha.Begin(backarm.gameObject, 0.1f, 1f);
head.GetComponent<TweenAlpha>().ignoreTimeScale = false;
outfit.GetComponent<TweenAlpha>().ignoreTimeScale = false;
frontleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
backleg.GetComponent<TweenAlpha>().ignoreTimeScale = false;
frontarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;
backarm.GetComponent<TweenAlpha>().ignoreTimeScale = false;


StopCoroutine("playerloop");
StartCoroutine("playerloop");



startplay = false;
}



// action stays true until celebration or sadness clears it at its end, which blocks new ball and
// tackle requests in between.
if(celebrating == true) {
action = true;
gainstamina();
StartCoroutine("celebration");
celebrating = false;
}

if(sad == true) {
action = true;
StartCoroutine("sadness");
sad = false;
}

// A normal knockdown is ignored while tired. Otherwise the player is stunned, loses rating and 1
// stamina, drops its triggers, and kickeddown runs; its length depends on the attacker's body
// value.
if(performknockedout == true && tired == false) {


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

// A power-shot knockdown. While powershotimmune is set, only the immune bubble shows; the request
// is cleared either way.
if(performknockedout2 == true && tired == false) {
if(powershotimmune == false) {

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

if(powershotimmune == true) {
immunebubble.SetActive(true);
}

performknockedout2 = false;
}

// The manager knockdown requested through managerknockout, lasting managerpower1 minus
// enemybodypower seconds.
if(performknockedout3 == true && tired == false) {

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






// playerloop sets this after it has already set tired. The player is stunned, its colliders are
// dropped, and it is nudged 5 units on each axis over 0.3 seconds. Only breath, arms, the
// head-turn loop and tiredanim run, so the legs and headidle stay still.
if(performtired == true && stunned == false && targeted == false) {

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

p.velocity = Vector3.zero;

float tiredaniX1 = enemy.transform.localPosition.x;
float tiredaniY1 = enemy.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, 0.3f, new Vector3(tiredaniX1 + 5, tiredaniY1 + 5, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

eventtexts.SetActive(true);
eventtext.text = "疲劳";





StartCoroutine("breath");
StartCoroutine("arms");
StartCoroutine("headturnanimloop");
StartCoroutine("tiredanim");

performtired = false;
}




// Checked every frame, so the tired effect and tired loops last only while tired is true; standup,
// stopplay and tiredanim's recovery all set it false.
if(tired == false) {
tiredeffect.SetActive(false);


StopCoroutine("headturnanimloop");
StopCoroutine("tiredanim");



}




// Reacts to being marked by an opposing player. targeteddelay clears targeted after 3 / speeddelay
// seconds, for example 2 seconds at 1.5. Meanwhile movement stops, the idle loops restart, and
// toon and bodytrigger are off.
if(playertargeted == true) {

StartCoroutine("targeteddelay");

action = false;

toon.enabled = false;



bodytrigger.enabled = false;

stopall();
alive();

tackleeffect1.SetActive(false);
tackleeffect2.SetActive(false);
tackleeffect3.SetActive(false);

p.velocity = Vector3.zero;

float backtrackX1 = enemy.transform.localPosition.x;
float backtrackY1 = enemy.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, 0.1f, new Vector3(backtrackX1, backtrackY1, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;



playertargeted = false;
}

// A tired or knocked-down player that is targeted is stood up at once, through the standup branch
// below.
if(tired == true && targeted == true) {
standup = true;
}

if(stunned == true && targeted == true) {
standup = true;
}



// Reached from the end of each knockdown coroutine, from tiredanim's recovery, and from the
// targeted checks above. It stops any knockdown, clears every state flag, enables all colliders,
// restores the face, lean and full opacity, and restarts the idle loops.
if(standup == true) {


StopCoroutine("kickeddown");
StopCoroutine("kickeddown2");
StopCoroutine("kickeddown3");

myfrontarm.flip = UIBasicSprite.Flip.Horizontally;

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

TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1f, 1f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;

TweenRotation.Begin(enemytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, -1f));
enemytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;

alive();

TweenAlpha.Begin(head.gameObject, 0.1f, 1f);
TweenAlpha.Begin(outfit.gameObject, 0.1f, 1f);
TweenAlpha.Begin(frontleg.gameObject, 0.1f, 1f);
TweenAlpha.Begin(backleg.gameObject, 0.1f, 1f);
TweenAlpha.Begin(frontarm.gameObject, 0.1f, 1f);
TweenAlpha.Begin(backarm.gameObject, 0.1f, 1f);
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
/// Plays the running animation for 5 seconds after a random delay without moving enemy, then
/// returns to idle legs.
/// </summary>
IEnumerator walkin() {
float walkstart = Random.Range(0.1f, 1f);
yield return new WaitForSeconds(walkstart);

aggro();

yield return new WaitForSeconds(5f);

rest();

StopCoroutine("walkin");

}






/// <summary>
/// 4.8 is above the 4.0 that speed() gives at most, so every scaled duration shrinks while the buff
/// lasts. After managerpower3 seconds, speed() restores the value from the player's stats.
/// </summary>
IEnumerator speedbuff() {
speedbubbles.SetActive(true);
speeddelay = 4.8f;
ballai.enemymanagerspeed = true;
yield return new WaitForSeconds(managerpower3);
ballai.enemymanagerspeed = false;
speed();
StopCoroutine("speedbuff");

}

/// <summary>
/// Flags the ball trigger for managerpower4 seconds and shows the kick bubbles only for that long.
/// </summary>
IEnumerator kickbuff() {
kickbubbles.SetActive(true);
ballai.enemymanagerkick = true;
yield return new WaitForSeconds(managerpower4);
ballai.enemymanagerkick = false;
kickbubbles.SetActive(false);
StopCoroutine("kickbuff");

}


/// <summary>
/// The wait shrinks as speed rises: 3 seconds at speeddelay 1.0, 0.75 seconds at 4.0.
/// </summary>
IEnumerator targeteddelay() {

yield return new WaitForSeconds(3f / speeddelay);

targeted = false;

StopCoroutine("targeteddelay");
}




/// <summary>
/// Runs to a point 55 units above the ball's local position, sampled once at the start, so a moving
/// ball is not followed. For example, a 1.6-second roll at speeddelay 2 moves for 0.8 seconds, then
/// stoprunball ends the action.
/// </summary>
IEnumerator aggroball() {

float runtimer1 = Random.Range(1f, 2f);
float ballposX1 = ball.transform.localPosition.x;
float ballposY1 = ball.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, runtimer1 / speeddelay, new Vector3(ballposX1, ballposY1 + 55, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

yield return new WaitForSeconds(runtimer1 / speeddelay);

stoprunball = true;

StopCoroutine("aggroball");
}


/// <summary>
/// Long version of aggroball: 3 to 4 seconds before speed scaling, toward the same ball offset.
/// </summary>
IEnumerator aggroball2() {

float runtimer2 = Random.Range(3f, 4f);
float ballposX1 = ball.transform.localPosition.x;
float ballposY1 = ball.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, runtimer2 / speeddelay, new Vector3(ballposX1, ballposY1 + 55, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

yield return new WaitForSeconds(runtimer2 / speeddelay);

stoprunball = true;

StopCoroutine("aggroball2");
}



/// <summary>
/// The tackle timeline, with every wait divided by speeddelay. The player runs at the target's
/// sampled spot, freezes into a lunge after 1 second, shows the contact pose 0.2 seconds later, and
/// rolls for a hit 1 second after that. It recovers after 0.5 seconds more, wanders after 1 more,
/// and ends with stoprunplayer after 3 more.
/// </summary>
IEnumerator aggroplayer() {

if(myplayerid == 6) {
target = scoremaster.enemytarget6;
}

if(myplayerid == 7) {
target = scoremaster.enemytarget7;
}

if(myplayerid == 8) {
target = scoremaster.enemytarget8;
}

if(myplayerid == 9) {
target = scoremaster.enemytarget9;
}

if(myplayerid == 10) {
target = scoremaster.enemytarget10;
}




// The target's position is taken only here, so the lunge heads to where the target was when the
// tackle began.
if(target == 1) {
eneX1 = player1.transform.localPosition.x;
eneY1 = player1.transform.localPosition.y;
}


if(target == 2) {
eneX1 = player2.transform.localPosition.x;
eneY1 = player2.transform.localPosition.y;
}

if(target == 3) {
eneX1 = player3.transform.localPosition.x;
eneY1 = player3.transform.localPosition.y;
}

if(target == 4) {
eneX1 = player4.transform.localPosition.x;
eneY1 = player4.transform.localPosition.y;
}
if(target == 5) {
eneX1 = player5.transform.localPosition.x;
eneY1 = player5.transform.localPosition.y;
}


// The first tween is set for 2 units of time but cut at 1; the second tween then covers what is
// left of the distance in 1 more unit from wherever the body has reached.
TweenPosition.Begin(enemy.gameObject, 2f / speeddelay, new Vector3(eneX1, eneY1, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;
yield return new WaitForSeconds(1f / speeddelay);

// dead stops the idle loops and the running legs, so the lunge pose set below is not overwritten.
dead();
StopCoroutine("legs");
StopCoroutine("running");

TweenPosition.Begin(enemy.gameObject, 1f / speeddelay, new Vector3(eneX1, eneY1, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

yield return new WaitForSeconds(0.2f / speeddelay);

audio.clip = audioClip[1];
audio.loop = false;
audio.pitch = 1.5f;
audio.volume = 0.2f;
audio.Play();

// Tier 1 effect for special levels 1 to 9, tier 2 for 10 to 19, tier 3 for 20; other levels show
// none.
if(speciallevel == 1) {
tackleeffect1.SetActive(true);
}

if(speciallevel == 2) {
tackleeffect1.SetActive(true);
}

if(speciallevel == 3) {
tackleeffect1.SetActive(true);
}

if(speciallevel == 4) {
tackleeffect1.SetActive(true);
}

if(speciallevel == 5) {
tackleeffect1.SetActive(true);
}

if(speciallevel == 6) {
tackleeffect1.SetActive(true);
}

if(speciallevel == 7) {
tackleeffect1.SetActive(true);
}

if(speciallevel == 8) {
tackleeffect1.SetActive(true);
}

if(speciallevel == 9) {
tackleeffect1.SetActive(true);
}

if(speciallevel == 10) {
tackleeffect2.SetActive(true);
}

if(speciallevel == 11) {
tackleeffect2.SetActive(true);
}

if(speciallevel == 12) {
tackleeffect2.SetActive(true);
}

if(speciallevel == 13) {
tackleeffect2.SetActive(true);
}

if(speciallevel == 14) {
tackleeffect2.SetActive(true);
}

if(speciallevel == 15) {
tackleeffect2.SetActive(true);
}

if(speciallevel == 16) {
tackleeffect2.SetActive(true);
}

if(speciallevel == 17) {
tackleeffect2.SetActive(true);
}

if(speciallevel == 18) {
tackleeffect2.SetActive(true);
}

if(speciallevel == 19) {
tackleeffect2.SetActive(true);
}

if(speciallevel == 20) {
tackleeffect3.SetActive(true);
}







eventtexts.SetActive(true);
eventtext.text = "抢断";


TweenRotation.Begin(enemytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, -74f));
enemytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenRotation.Begin(head.gameObject, 0f, Quaternion.Euler(0f, 0f, 62f));
head.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(-2, -1, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -7f));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(-18, 4, 0));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 7f));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

StartCoroutine("headturnback");



yield return new WaitForSeconds(1f / speeddelay);


tackleeffect1.SetActive(false);
tackleeffect2.SetActive(false);
tackleeffect3.SetActive(false);


// A tackle at level n hits when the roll is at least 1 - 0.05n, so each level adds 5%. For
// example, level 10 hits on 0.5 or more, a 50% chance, and level 20 always hits. Levels outside 1
// to 20 never hit.
int hitchance = 0;
float tackleroll = Random.value;

if(speciallevel == 1 && tackleroll >= 0.95) {
hitchance = 1;
}
if(speciallevel == 2 && tackleroll >= 0.9) {
hitchance = 1;
}
if(speciallevel == 3 && tackleroll >= 0.85) {
hitchance = 1;
}
if(speciallevel == 4 && tackleroll >= 0.80) {
hitchance = 1;
}
if(speciallevel == 5 && tackleroll >= 0.75) {
hitchance = 1;
}
if(speciallevel == 6 && tackleroll >= 0.7) {
hitchance = 1;
}
if(speciallevel == 7 && tackleroll >= 0.65) {
hitchance = 1;
}
if(speciallevel == 8 && tackleroll >= 0.6) {
hitchance = 1;
}
if(speciallevel == 9 && tackleroll >= 0.55) {
hitchance = 1;
}
if(speciallevel == 10 && tackleroll >= 0.5) {
hitchance = 1;
}
if(speciallevel == 11 && tackleroll >= 0.45) {
hitchance = 1;
}
if(speciallevel == 12 && tackleroll >= 0.4) {
hitchance = 1;
}
if(speciallevel == 13 && tackleroll >= 0.35) {
hitchance = 1;
}
if(speciallevel == 14 && tackleroll >= 0.3) {
hitchance = 1;
}
if(speciallevel == 15 && tackleroll >= 0.25) {
hitchance = 1;
}
if(speciallevel == 16 && tackleroll >= 0.2) {
hitchance = 1;
}
if(speciallevel == 17 && tackleroll >= 0.15) {
hitchance = 1;
}
if(speciallevel == 18 && tackleroll >= 0.1) {
hitchance = 1;
}
if(speciallevel == 19 && tackleroll >= 0.05) {
hitchance = 1;
}
if(speciallevel == 20) {
hitchance = 1;
}



// A miss releases the target's targeted mark and shows the miss label.
if(hitchance == 0) {

if(target == 1) {
playerai1.targeted = false;
}


if(target == 2) {
playerai2.targeted = false;
}

if(target == 3) {
playerai3.targeted = false;
}

if(target == 4) {
playerai4.targeted = false;
}
if(target == 5) {
playerai5.targeted = false;
}

eventtexts.SetActive(true);
eventtext.text = "失误";
}

// A hit does not knock the target down here; it sets the target's performknockedout request for
// that player's own script to handle.
if(hitchance == 1) {

if(target == 1) {
playerai1.performknockedout = true;
}


if(target == 2) {
playerai2.performknockedout = true;
}

if(target == 3) {
playerai3.performknockedout = true;
}

if(target == 4) {
playerai4.performknockedout = true;
}
if(target == 5) {
playerai5.performknockedout = true;
}

eventtexts.SetActive(true);
eventtext.text = "命中";
}


// Recovery: upright pose, 2 stamina spent, idle legs, then runzone and finally stoprunplayer,
// which clears action and intackle.
yield return new WaitForSeconds(0.5f / speeddelay);

TweenRotation.Begin(head.gameObject, 0f, Quaternion.Euler(0f, 0f, 1f));
head.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenRotation.Begin(enemytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, -1f));
enemytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;

StartCoroutine("headturnfront");

dropstamina2();

rest();


yield return new WaitForSeconds(1f / speeddelay);

StartCoroutine("runzone");

yield return new WaitForSeconds(3f / speeddelay);

stoprunplayer = true;

StopCoroutine("aggroplayer");

}





/// <summary>
/// Swaps the idle loops for the celebration loops and closes the eyes. The player runs for 2
/// seconds, not scaled by speed, to a random spot with x from -600 to -300 and y from 300 to 400,
/// holds there for 1 second, then restores the idle loops and clears action.
/// </summary>
IEnumerator celebration() {

StopCoroutine("eyesanim");
StopCoroutine("breath");
StopCoroutine("legs");
StopCoroutine("headidle");
StopCoroutine("arms");

StartCoroutine("legscelebration");
StartCoroutine("headcelebration");
StartCoroutine("armscelebration");

TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0f, 0f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;

float dicecelpositonx = Random.Range(-600f, -300f);
float dicecelpositony = Random.Range(300f, 400f);
TweenPosition.Begin(enemy.gameObject, 2f, new Vector3(dicecelpositonx, dicecelpositony, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

StartCoroutine("running");

yield return new WaitForSeconds(2f);

StopCoroutine("running");

TweenPosition.Begin(frontleg.gameObject, 0.130f, new Vector3(-2, -5, 0));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;

TweenPosition.Begin(backleg.gameObject, 0.130f, new Vector3(-18, 4, 0));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;

yield return new WaitForSeconds(1f);

myfrontarm.flip = UIBasicSprite.Flip.Horizontally;

StopCoroutine("legscelebration");
StopCoroutine("headcelebration");
StopCoroutine("armscelebration");

alive();

action = false;

StopCoroutine("celebration");
}



/// <summary>
/// Rocks the legs between two fixed angles every 0.8 seconds until celebration stops it.
/// </summary>
IEnumerator legscelebration() {
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 5f));
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -2f));
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

yield return new WaitForSeconds(0.8f);

TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 6.5f));
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -1f));
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

yield return new WaitForSeconds(0.8f);

StopCoroutine("legscelebration");
StartCoroutine("legscelebration");
}


/// <summary>
/// Drifts and tilts the head back between -20 and -10 degrees, re-rolling every 2 to 4 seconds.
/// </summary>
IEnumerator headcelebration() {

yield return new WaitForSeconds(0.1f);

float toonspeedtime = Random.Range(2f, 4f);
float toonpositionx = Random.Range(0f, 3f);
float toonpositiony = Random.Range(1f, 4f);
TweenPosition.Begin(head.gameObject, toonspeedtime, new Vector3(toonpositionx, toonpositiony, 0));

float headrotation = Random.Range(-20f, -10f);

TweenRotation.Begin(head.gameObject, 0f, Quaternion.Euler(0f, 0f, headrotation));
head.GetComponent<TweenPosition>().ignoreTimeScale = false;
head.GetComponent<TweenRotation>().ignoreTimeScale = false;



yield return new WaitForSeconds(toonspeedtime);

StopCoroutine("headcelebration");
StartCoroutine("headcelebration");
}




/// <summary>
/// Raises both arms overhead at about 135 to 140 degrees, swapping the two angles every half
/// second. The front arm's flip is cleared here and set back when celebration ends.
/// </summary>
IEnumerator armscelebration() {


float frontarmpositionx = Random.Range(18f, 22f);
float frontarmpositiony = Random.Range(18f, 22f);
float backarmpositionx = Random.Range(-22f, -18f);
float backarmpositiony = Random.Range(28f, 32f);



TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3(frontarmpositionx, frontarmpositiony, 0));
TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3(backarmpositionx, backarmpositiony, 0));

TweenRotation.Begin(frontarm.gameObject, 0f, Quaternion.Euler(0f, 0f, 135f));
TweenRotation.Begin(backarm.gameObject, 0f, Quaternion.Euler(0f, 0f, -140f));

frontarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
backarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
backarm.GetComponent<TweenRotation>().ignoreTimeScale = false;


myfrontarm.flip = UIBasicSprite.Flip.Nothing;


yield return new WaitForSeconds(0.5f);




frontarmpositionx = Random.Range(18f, 22f);
frontarmpositiony = Random.Range(18f, 22f);
backarmpositionx = Random.Range(-22f, -18f);
backarmpositiony = Random.Range(28f, 32f);

TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3(frontarmpositionx, frontarmpositiony, 0));
TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3(backarmpositionx, backarmpositiony, 0));

TweenRotation.Begin(frontarm.gameObject, 0f, Quaternion.Euler(0f, 0f, 140f));
TweenRotation.Begin(backarm.gameObject, 0f, Quaternion.Euler(0f, 0f, -135f));

frontarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
backarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
backarm.GetComponent<TweenRotation>().ignoreTimeScale = false;



yield return new WaitForSeconds(0.5f);

StopCoroutine("armscelebration");
StartCoroutine("armscelebration");
}




/// <summary>
/// Droops the head at 60 degrees and half-closes the eyes for 3 seconds. The 0-second tween to the
/// current spot stops any move in progress. headidle then resumes and action is cleared.
/// </summary>
IEnumerator sadness() {

StopCoroutine("headidle");
StartCoroutine("eyesanim");
StartCoroutine("breath");
StartCoroutine("legs");
StartCoroutine("arms");

TweenPosition.Begin(head.gameObject, 0f, new Vector3(-18, -9, 0));

TweenRotation.Begin(head.gameObject, 0f, Quaternion.Euler(0f, 0f, 60f));
head.GetComponent<TweenPosition>().ignoreTimeScale = false;
head.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1f, 0.75f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;

float sadX1 = enemy.transform.localPosition.x;
float sadY1 = enemy.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, 0f, new Vector3(sadX1, sadY1, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

yield return new WaitForSeconds(3f);

StartCoroutine("headidle");


action = false;



StopCoroutine("sadness");
}




/// <summary>
/// Blink loop. The eyes open, stay open for 1 to 5 seconds, then half-close (y scale 0.75) or close
/// fully for 1 second, chosen 50/50.
/// </summary>
IEnumerator eyesanim() {


TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1f, 1f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;


float diceeyetime = Random.Range(1f, 5f);

yield return new WaitForSeconds(diceeyetime);

int eyedice = Random.Range(0, 2);

if(eyedice == 0) {
TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1f, 0.75f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
}

if(eyedice == 1) {
TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0f, 0f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;
}


yield return new WaitForSeconds(1f);


StopCoroutine("eyesanim");
StartCoroutine("eyesanim");
}

/// <summary>
/// Breathing loop. Each cycle zeroes the body's velocity, tilts the body by up to 5 degrees either
/// way, and squashes the outfit to 93 to 100% over 0.3 seconds, then waits 1 to 2 seconds.
/// </summary>
IEnumerator breath() {

p.velocity = Vector3.zero;

float dicerotationbreath = Random.Range(-5f, 5f);

TweenRotation.Begin(enemytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationbreath));
enemytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;

float dicescalebreath1 = Random.Range(0.93f, 1f);
float dicescalebreath2 = Random.Range(0.93f, 1f);

TweenScale.Begin(outfit.gameObject, 0.3f, new Vector3(dicescalebreath1, dicescalebreath2, 1f));
outfit.GetComponent<TweenScale>().ignoreTimeScale = false;

float dicebreath = Random.Range(1f, 2f);

yield return new WaitForSeconds(dicebreath);

StopCoroutine("breath");
StartCoroutine("breath");
}




/// <summary>
/// Idle leg sway. Both legs snap to their rest positions and share one random angle within 2
/// degrees, re-rolled after 0.5 to 1 second, and the loop repeats.
/// </summary>
IEnumerator legs() {

float dicerotationleg = Random.Range(-2f, 2f);

TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(-2, 0, 0));
TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(-18, 4, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationleg));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationleg));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

float dicelegstime = Random.Range(0.5f, 1f);

yield return new WaitForSeconds(dicelegstime);

dicerotationleg = Random.Range(-2f, 2f);

TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationleg));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationleg));
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

dicelegstime = Random.Range(0.5f, 1f);

yield return new WaitForSeconds(dicelegstime);

StopCoroutine("legs");
StartCoroutine("legs");
}


/// <summary>
/// Idle arm sway. Positions are re-rolled each half, but both halves reuse the same pair of
/// rotation angles, front arm 0 to -5 degrees and back arm 0 to 5 degrees.
/// </summary>
IEnumerator arms() {


float frontarmpositionx = Random.Range(5f, 8f);
float frontarmpositiony = Random.Range(-6f, -3f);
float backarmpositionx = Random.Range(-30f, -27f);
float backarmpositiony = Random.Range(0f, 3f);

float dicerotationarm1 = Random.Range(-5f, 0f);
float dicerotationarm2 = Random.Range(0f, 5f);

TweenRotation.Begin(frontarm.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationarm1));
TweenRotation.Begin(backarm.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationarm2));

TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3(frontarmpositionx, frontarmpositiony, 0));
TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3(backarmpositionx, backarmpositiony, 0));

frontarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
backarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
backarm.GetComponent<TweenRotation>().ignoreTimeScale = false;


float dicearmstime = Random.Range(0.5f, 1f);

yield return new WaitForSeconds(dicearmstime);

frontarmpositionx = Random.Range(5f, 8f);
frontarmpositiony = Random.Range(-6f, -3f);
backarmpositionx = Random.Range(-30f, -27f);
backarmpositiony = Random.Range(0f, 3f);

TweenRotation.Begin(frontarm.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationarm1));
TweenRotation.Begin(backarm.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerotationarm2));

TweenPosition.Begin(frontarm.gameObject, 0.5f, new Vector3(frontarmpositionx, frontarmpositiony, 0));
TweenPosition.Begin(backarm.gameObject, 0.5f, new Vector3(backarmpositionx, backarmpositiony, 0));

frontarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontarm.GetComponent<TweenRotation>().ignoreTimeScale = false;
backarm.GetComponent<TweenPosition>().ignoreTimeScale = false;
backarm.GetComponent<TweenRotation>().ignoreTimeScale = false;


dicearmstime = Random.Range(0.5f, 1f);

yield return new WaitForSeconds(dicearmstime);

StopCoroutine("arms");
StartCoroutine("arms");
}



/// <summary>
/// Idle head drift. The head moves to a random offset over 2 to 4 seconds, with a tilt of up to 5
/// degrees, and picks a new one when it arrives.
/// </summary>
IEnumerator headidle() {

yield return new WaitForSeconds(0.1f);

float toonspeedtime = Random.Range(2f, 4f);
float toonpositionx = Random.Range(0f, 8f);
float toonpositiony = Random.Range(0f, 3f);
TweenPosition.Begin(head.gameObject, toonspeedtime, new Vector3(toonpositionx, toonpositiony, 0));

float headrotation = Random.Range(-5f, 5f);

TweenRotation.Begin(head.gameObject, 0f, Quaternion.Euler(0f, 0f, headrotation));
head.GetComponent<TweenPosition>().ignoreTimeScale = false;
head.GetComponent<TweenRotation>().ignoreTimeScale = false;



yield return new WaitForSeconds(toonspeedtime);

StopCoroutine("headidle");
StartCoroutine("headidle");
}






/// <summary>
/// One look-back used by kickball. The head sprites are unflipped and the eyes closed for 0.3
/// seconds, with a hair swing, and then the facing flip returns.
/// </summary>
IEnumerator headturnanim() {

myhead.flip = UIBasicSprite.Flip.Nothing;
myeyes.flip = UIBasicSprite.Flip.Nothing;
fronthair2.flip = UIBasicSprite.Flip.Nothing;
backhair2.flip = UIBasicSprite.Flip.Nothing;

TweenRotation.Begin(fronthair.gameObject, 0.1f, Quaternion.Euler(0f, 0f, -20f));
fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;


TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0f, 0f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;



yield return new WaitForSeconds(0.1f);

TweenRotation.Begin(fronthair.gameObject, 0.2f, Quaternion.Euler(0f, 0f, -1f));
fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;


yield return new WaitForSeconds(0.2f);

TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1f, 1f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;

myhead.flip = UIBasicSprite.Flip.Horizontally;
myeyes.flip = UIBasicSprite.Flip.Horizontally;
fronthair2.flip = UIBasicSprite.Flip.Horizontally;
backhair2.flip = UIBasicSprite.Flip.Horizontally;

StopCoroutine("headturnanim");
}






/// <summary>
/// Head-turn loop run while tired. It switches between unflipped and flipped sprites, each held for
/// the same random 0.1 to 1 second rolled per cycle.
/// </summary>
IEnumerator headturnanimloop() {

float headturnlooptime = Random.Range(0.1f, 1f);


myhead.flip = UIBasicSprite.Flip.Nothing;
myeyes.flip = UIBasicSprite.Flip.Nothing;
fronthair2.flip = UIBasicSprite.Flip.Nothing;
backhair2.flip = UIBasicSprite.Flip.Nothing;

TweenRotation.Begin(fronthair.gameObject, 0.1f, Quaternion.Euler(0f, 0f, -20f));
fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;



yield return new WaitForSeconds(0.1f);

TweenRotation.Begin(fronthair.gameObject, 0.2f, Quaternion.Euler(0f, 0f, -1f));
fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;


yield return new WaitForSeconds(headturnlooptime);

myhead.flip = UIBasicSprite.Flip.Horizontally;
myeyes.flip = UIBasicSprite.Flip.Horizontally;
fronthair2.flip = UIBasicSprite.Flip.Horizontally;
backhair2.flip = UIBasicSprite.Flip.Horizontally;

yield return new WaitForSeconds(headturnlooptime);



StopCoroutine("headturnanimloop");
StartCoroutine("headturnanimloop");

}



/// <summary>
/// Leaves the head turned, with the eyes closed. Used for the tackle lunge and knockdowns;
/// headturnfront or the next blink reopens them.
/// </summary>
IEnumerator headturnback() {

myhead.flip = UIBasicSprite.Flip.Nothing;
myeyes.flip = UIBasicSprite.Flip.Nothing;
fronthair2.flip = UIBasicSprite.Flip.Nothing;
backhair2.flip = UIBasicSprite.Flip.Nothing;

TweenRotation.Begin(fronthair.gameObject, 0.1f, Quaternion.Euler(0f, 0f, -20f));
fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;


TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0f, 0f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;

yield return new WaitForSeconds(0.1f);

StopCoroutine("headturnback");

}



/// <summary>
/// Restores the facing flip, the hair angle and open eyes.
/// </summary>
IEnumerator headturnfront() {


myhead.flip = UIBasicSprite.Flip.Horizontally;
myeyes.flip = UIBasicSprite.Flip.Horizontally;
fronthair2.flip = UIBasicSprite.Flip.Horizontally;
backhair2.flip = UIBasicSprite.Flip.Horizontally;

TweenRotation.Begin(fronthair.gameObject, 0.1f, Quaternion.Euler(0f, 0f, -1f));
fronthair.GetComponent<TweenRotation>().ignoreTimeScale = false;


TweenScale.Begin(eyes.gameObject, 0f, new Vector3(1f, 1f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;

yield return new WaitForSeconds(0.1f);

StopCoroutine("headturnfront");
}





/// <summary>
/// Running loop. Each half-step lasts 0.3 / speeddelay seconds, for example 0.1 seconds at 3.0, and
/// plays the step clip at a slightly different pitch, so faster players step faster.
/// </summary>
IEnumerator running() {

float dicerun = Random.Range(-5f, 5f);

TweenRotation.Begin(enemytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerun));
enemytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(frontleg.gameObject, 0.3f / speeddelay, new Vector3(-2, 10, 0));
TweenPosition.Begin(backleg.gameObject, 0.3f / speeddelay, new Vector3(-18, 4, 0));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;

audio.clip = audioClip[2];

audio.loop = false;
audio.pitch = 1.5f;
audio.volume = 0.07f;
audio.Play();

yield return new WaitForSeconds(0.3f / speeddelay);

dicerun = Random.Range(-5f, 5f);

TweenRotation.Begin(enemytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, dicerun));
enemytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(frontleg.gameObject, 0.3f / speeddelay, new Vector3(-2, 0, 0));
TweenPosition.Begin(backleg.gameObject, 0.3f / speeddelay, new Vector3(-18, 14, 0));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;

audio.clip = audioClip[2];

audio.loop = false;
audio.pitch = 1.4f;
audio.volume = 0.07f;
audio.Play();

yield return new WaitForSeconds(0.3f / speeddelay);

StopCoroutine("running");
StartCoroutine("running");
}







/// <summary>
/// Shot animation. The player slides 50 units toward negative x over 0.4 / speeddelay seconds,
/// winds up and swings the kicking leg over two 0.2 / speeddelay poses, and plays the kick clip at
/// contact. stoprunball then clears action and enables bodytrigger again on the next frame.
/// </summary>
IEnumerator kickball() {

eventtexts.SetActive(true);
eventtext.text = "射门";


float ksX1 = enemy.transform.localPosition.x;
float ksY1 = enemy.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, 0.4f / speeddelay, new Vector3(ksX1 - 50, ksY1, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(-14, -18, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 45f));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(-18, 4, 0));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 6f));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

StartCoroutine("headturnanim");

yield return new WaitForSeconds(0.2f / speeddelay);

TweenRotation.Begin(enemytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, -15f));
enemytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(10, -2, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -35f));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(-19, 5, 0));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 11f));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

yield return new WaitForSeconds(0.2f / speeddelay);

audio.clip = audioClip[0];

audio.loop = false;
audio.pitch = 1.1f;
audio.volume = 0.5f;
audio.Play();

TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(-2, 0, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 1f));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(-18, 4, 0));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -1f));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;







// toon is turned off and on again in one frame before the action is handed back to playtriggers.
toon.enabled = false;
toon.enabled = true;



stoprunball = true;

StopCoroutine("kickball");

}



/// <summary>
/// Dribble animation: like kickball but with a 60-unit slide, a back-leg flick and a higher kick
/// pitch.
/// </summary>
IEnumerator dribbleball() {

eventtexts.SetActive(true);
eventtext.text = "控制";

float ksX1 = enemy.transform.localPosition.x;
float ksY1 = enemy.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, 0.4f / speeddelay, new Vector3(ksX1 - 60, ksY1, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(-3, 1, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -5f));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(-18, 4, 0));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 13f));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;



yield return new WaitForSeconds(0.2f / speeddelay);

TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(-2, -1, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 4f));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(4, 2, 0));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -44f));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;



yield return new WaitForSeconds(0.2f / speeddelay);

audio.clip = audioClip[0];

audio.loop = false;
audio.pitch = 1.3f;
audio.volume = 0.5f;
audio.Play();

TweenPosition.Begin(frontleg.gameObject, 0f, new Vector3(-2, 0, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 1f));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(backleg.gameObject, 0f, new Vector3(-18, 4, 0));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -1f));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;







toon.enabled = false;
toon.enabled = true;

stoprunball = true;

StopCoroutine("dribbleball");

}





/// <summary>
/// Normal knockdown. The player is pushed 50 units right and 50 down over 0.5 seconds, lies at -90
/// degrees, and stays down for 4.5 + attacker's body power - own body power seconds. For example,
/// 2.0 and 1.4 give 5.1 seconds. standup ends it.
/// </summary>
IEnumerator kickeddown() {

p.velocity = Vector3.zero;


eventtexts.SetActive(true);
eventtext.text = "击倒";

float knockedX1 = enemy.transform.localPosition.x;
float knockedY1 = enemy.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, 0.5f, new Vector3(knockedX1 + 50, knockedY1 - 50, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0f, 0f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;

TweenRotation.Begin(enemytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, -90f));
enemytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(frontleg.gameObject, 0.1f, new Vector3(-15, -14, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 35f));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(backleg.gameObject, 0.1f, new Vector3(2, 1, 0));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -35f));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

StartCoroutine("headturnback");

yield return new WaitForSeconds(0.1f);


shadowstanding.SetActive(false);
shadowknocked.SetActive(true);
stunknockedout.SetActive(true);


// If myaggro is not 1 to 5, mybodypower keeps whatever value it last held.
if(myaggro == 1) {
mybodypower = player1.GetComponent<playeranim>().mybodypower;
}
if(myaggro == 2) {
mybodypower = player2.GetComponent<playeranim>().mybodypower;
}
if(myaggro == 3) {
mybodypower = player3.GetComponent<playeranim>().mybodypower;
}
if(myaggro == 4) {
mybodypower = player4.GetComponent<playeranim>().mybodypower;
}
if(myaggro == 5) {
mybodypower = player5.GetComponent<playeranim>().mybodypower;
}



yield return new WaitForSeconds(4.5f + mybodypower - enemybodypower);


standup = true;

StopCoroutine("kickeddown");
}




/// <summary>
/// Power-shot knockdown: the same fall with the kick sound, lasting 4.5 - enemybodypower seconds,
/// so body level 20 (4.0) is down for only 0.5 seconds.
/// </summary>
IEnumerator kickeddown2() {

audio.clip = audioClip[0];

audio.loop = false;
audio.pitch = 1.5f;
audio.volume = 0.5f;
audio.Play();

p.velocity = Vector3.zero;


eventtexts.SetActive(true);
eventtext.text = "击倒";

float knockedX1 = enemy.transform.localPosition.x;
float knockedY1 = enemy.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, 0.5f, new Vector3(knockedX1 + 50, knockedY1 - 50, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0f, 0f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;

TweenRotation.Begin(enemytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, -90f));
enemytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(frontleg.gameObject, 0.1f, new Vector3(-15, -14, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 35f));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(backleg.gameObject, 0.1f, new Vector3(2, 1, 0));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -35f));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

StartCoroutine("headturnback");

yield return new WaitForSeconds(0.1f);


shadowstanding.SetActive(false);
shadowknocked.SetActive(true);
stunknockedout.SetActive(true);





yield return new WaitForSeconds(4.5f - enemybodypower);


standup = true;
StopCoroutine("kickeddown2");
}



/// <summary>
/// Manager knockdown: the same fall, lasting managerpower1 - enemybodypower seconds; the default
/// ability 1 (6) with body 1.0 gives 5 seconds.
/// </summary>
IEnumerator kickeddown3() {

p.velocity = Vector3.zero;


eventtexts.SetActive(true);
eventtext.text = "击倒";

float knockedX1 = enemy.transform.localPosition.x;
float knockedY1 = enemy.transform.localPosition.y;
TweenPosition.Begin(enemy.gameObject, 0.5f, new Vector3(knockedX1 + 50, knockedY1 - 50, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0f, 0f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;

TweenRotation.Begin(enemytoonbody.gameObject, 0f, Quaternion.Euler(0f, 0f, -90f));
enemytoonbody.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(frontleg.gameObject, 0.1f, new Vector3(-15, -14, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, 35f));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

TweenPosition.Begin(backleg.gameObject, 0.1f, new Vector3(2, 1, 0));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, -35f));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

StartCoroutine("headturnback");

yield return new WaitForSeconds(0.1f);


shadowstanding.SetActive(false);
shadowknocked.SetActive(true);
stunknockedout.SetActive(true);



yield return new WaitForSeconds(managerpower1 - enemybodypower);


standup = true;
StopCoroutine("kickeddown3");
}



/// <summary>
/// One random slumped pose, re-rolled on each tiredanim cycle: eyes shut, head dropped and tilted
/// up to 30 degrees, legs bent up to 6 degrees.
/// </summary>
void tiredasp() {

TweenScale.Begin(eyes.gameObject, 0f, new Vector3(0f, 0f, 1f));
eyes.GetComponent<TweenScale>().ignoreTimeScale = false;

float dicehead1 = Random.Range(0f, -15f);
float dicehead2 = Random.Range(-5f, 5f);
float dicehead3 = Random.Range(-30f, 30f);

TweenPosition.Begin(head.gameObject, 0.3f, new Vector3(dicehead1, dicehead2, 0));
TweenRotation.Begin(head.gameObject, 0f, Quaternion.Euler(0f, 0f, dicehead3));
head.GetComponent<TweenPosition>().ignoreTimeScale = false;
head.GetComponent<TweenRotation>().ignoreTimeScale = false;

float dicelegs = Random.Range(-6f, 6f);

TweenPosition.Begin(frontleg.gameObject, 0.3f, new Vector3(-2, -1, 0));
TweenRotation.Begin(frontleg.gameObject, 0f, Quaternion.Euler(0f, 0f, dicelegs));
frontleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
frontleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

float dicelegs2 = Random.Range(-6f, 6f);

TweenPosition.Begin(backleg.gameObject, 0.3f, new Vector3(-16, 4, 0));
TweenRotation.Begin(backleg.gameObject, 0f, Quaternion.Euler(0f, 0f, dicelegs2));
backleg.GetComponent<TweenPosition>().ignoreTimeScale = false;
backleg.GetComponent<TweenRotation>().ignoreTimeScale = false;

}

/// <summary>
/// Recovery loop while tired. The body fades to half opacity, gains 1 stamina per 1-second cycle,
/// and stands up once stamina reaches 10. For example, starting from 1.5 with no other gains takes
/// 9 cycles. Since playerloop tires a player below 2 but recovery needs 10, a recovered player does
/// not tire again at once.
/// </summary>
IEnumerator tiredanim() {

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


float tiredtime = 1f;

tiredasp();


gainstamina();


yield return new WaitForSeconds(tiredtime);

if(myplayerid == 6) {
if(scoremaster.currentsta6 >= 10f){
tired = false;
standup = true;
StopCoroutine("tiredanim");
}
}

if(myplayerid == 7) {
if(scoremaster.currentsta7 >= 10f){
tired = false;
standup = true;
StopCoroutine("tiredanim");
}
}

if(myplayerid == 8) {
if(scoremaster.currentsta8 >= 10f){
tired = false;
standup = true;
StopCoroutine("tiredanim");
}
}

if(myplayerid == 9) {
if(scoremaster.currentsta9 >= 10f){
tired = false;
standup = true;
StopCoroutine("tiredanim");
}
}

if(myplayerid == 10) {
if(scoremaster.currentsta10 >= 10f){
tired = false;
standup = true;
StopCoroutine("tiredanim");
}
}








// Not yet at 10, so the loop starts again for another one-second cycle.
if(myplayerid == 6) {
if(scoremaster.currentsta6 < 10f){

StopCoroutine("tiredanim");
StartCoroutine("tiredanim");
}
}

if(myplayerid == 7) {
if(scoremaster.currentsta7 < 10f){

StopCoroutine("tiredanim");
StartCoroutine("tiredanim");
}
}

if(myplayerid == 8) {
if(scoremaster.currentsta8 < 10f){

StopCoroutine("tiredanim");
StartCoroutine("tiredanim");
}
}

if(myplayerid == 9) {
if(scoremaster.currentsta9 < 10f){

StopCoroutine("tiredanim");
StartCoroutine("tiredanim");
}
}

if(myplayerid == 10) {
if(scoremaster.currentsta10 < 10f){

StopCoroutine("tiredanim");
StartCoroutine("tiredanim");
}
}








}

/// <summary>
/// Wanders to a random point within 80 units of the spawn point on each axis. For example, an
/// idletimer of 3 at speeddelay 1.5 moves over 2 seconds, then the legs return to idle. Before
/// startplay records the spawn point, that point is (0, 0).
/// </summary>
IEnumerator runzone() {

aggro();

float dicepositonx = Random.Range(-80f, 80f);
float dicepositony = Random.Range(-80f, 80f);
TweenPosition.Begin(enemy.gameObject, idletimer / speeddelay, new Vector3(spawnposX + dicepositonx, spawnposY + dicepositony, 0));
enemy.GetComponent<TweenPosition>().ignoreTimeScale = false;

yield return new WaitForSeconds(idletimer / speeddelay);

rest();

StopCoroutine("runzone");
}

/// <summary>
/// The autonomous loop that startplay starts and stopplay stops. It checks for low stamina before
/// and after the first pause, then, if the player is free, either runs at the ball or drifts back
/// to its area. After a second pause it starts itself again, so each cycle takes 2 x idletimer /
/// speeddelay seconds.
/// </summary>
IEnumerator playerloop() {

idletimer = Random.Range(2f, 4f);

// Stamina below 2 marks the player tired unless it is down or targeted; the next block turns that
// into a performtired request.
if(myplayerid == 6) {
if(stunned == false && targeted == false) {
if(scoremaster.currentsta6 < 2f) {
tired = true;
}
}
}

if(myplayerid == 7) {
if(stunned == false && targeted == false) {
if(scoremaster.currentsta7 < 2f) {
tired = true;
}
}
}

if(myplayerid == 8) {
if(stunned == false && targeted == false) {
if(scoremaster.currentsta8 < 2f) {
tired = true;
}
}
}

if(myplayerid == 9) {
if(stunned == false && targeted == false) {
if(scoremaster.currentsta9 < 2f) {
tired = true;
}
}
}

if(myplayerid == 10) {
if(stunned == false && targeted == false) {
if(scoremaster.currentsta10 < 2f) {
tired = true;
}
}
}

if(myplayerid == 6) {
if(tired == true) {
if(stunned == false && targeted == false) {performtired = true;
}}}
if(myplayerid == 7) {
if(tired == true) {
if(stunned == false && targeted == false) {performtired = true;
}}}
if(myplayerid == 8) {
if(tired == true) {
if(stunned == false && targeted == false) {performtired = true;
}}}
if(myplayerid == 9) {
if(tired == true) {
if(stunned == false && targeted == false) {performtired = true;
}}}
if(myplayerid == 10) {
if(tired == true) {
if(stunned == false && targeted == false) {performtired = true;
}}}

yield return new WaitForSeconds(idletimer / speeddelay);

if(myplayerid == 6) {
if(stunned == false && targeted == false) {
if(scoremaster.currentsta6 < 2f) {
tired = true;
}
}
}

if(myplayerid == 7) {
if(stunned == false && targeted == false) {
if(scoremaster.currentsta7 < 2f) {
tired = true;
}
}
}

if(myplayerid == 8) {
if(stunned == false && targeted == false) {
if(scoremaster.currentsta8 < 2f) {
tired = true;
}
}
}

if(myplayerid == 9) {
if(stunned == false && targeted == false) {
if(scoremaster.currentsta9 < 2f) {
tired = true;
}
}
}

if(myplayerid == 10) {
if(stunned == false && targeted == false) {
if(scoremaster.currentsta10 < 2f) {
tired = true;
}
}
}

if(myplayerid == 6) {
if(tired == true) {
if(stunned == false && targeted == false) {performtired = true;
}}}
if(myplayerid == 7) {
if(tired == true) {
if(stunned == false && targeted == false) {performtired = true;
}}}
if(myplayerid == 8) {
if(tired == true) {
if(stunned == false && targeted == false) {performtired = true;
}}}
if(myplayerid == 9) {
if(tired == true) {
if(stunned == false && targeted == false) {performtired = true;
}}}
if(myplayerid == 10) {
if(tired == true) {
if(stunned == false && targeted == false) {performtired = true;
}}}




// Decides only when no state flag blocks. A roll in 0 to 1 below scoremaster.teamaggro2 chooses a
// long ball run that costs 2 stamina; otherwise the player goes back to its area. For example,
// teamaggro2 = 0.3 gives 30% runs and 70% returns.
if(action == false && stunned == false && targeted == false && busy == false && tired == false && intackle == false) {

float tacticsvalue = Random.value;


if(tacticsvalue >= scoremaster.teamaggro2) {
backtozone = true;
}

if(tacticsvalue < scoremaster.teamaggro2) {

runballlong = true;

dropstamina1();

}


}

yield return new WaitForSeconds(idletimer / speeddelay);


StartCoroutine("playerloop");
}


 /// <summary>
 /// Entering a goalscorer-tagged trigger sets the power-shot immunity request; leaving it, in
 /// OnTriggerExit2D below, sets the request that clears it.
 /// </summary>
 void OnTriggerEnter2D(Collider2D other){


if(other.tag == "goalscorer"){

goalkeeperon = true;

}

}

void OnTriggerExit2D(Collider2D other){

if(other.tag == "goalscorer") {

goalkeeperoff = true;

}

}


/// <summary>
/// Dispatches by player class; all three classes at present request backtozone, and a class outside
/// 1 to 3 does nothing.
/// </summary>
void playeraction() {

if(playerclass == 1) {
player_striker();
}
if(playerclass == 2) {
player_midfielder();
}
if(playerclass == 3) {
player_defender();
}

}

void player_defender() {

backtozone = true;

}

void player_midfielder() {

backtozone = true;

}

void player_striker() {

backtozone = true;

}



/// <summary>
/// The current local position becomes the centre that runzone wanders around.
/// </summary>
void loadplayerpos() {

spawnposX = enemy.transform.localPosition.x;
spawnposY = enemy.transform.localPosition.y;

}

/// <summary>
/// Face and class are per player, while the outfit colour comes from teamoutfit2 for every id.
/// </summary>
void loadplayerdata() {

if(myplayerid == 6) {
playerface = scoremaster.player6face;
teamcolor = scoremaster.teamoutfit2;
playerclass = scoremaster.player6class;
}
if(myplayerid == 7) {
playerface = scoremaster.player7face;
teamcolor = scoremaster.teamoutfit2;
playerclass = scoremaster.player7class;
}
if(myplayerid == 8) {
playerface = scoremaster.player8face;
teamcolor = scoremaster.teamoutfit2;
playerclass = scoremaster.player8class;
}
if(myplayerid == 9) {
playerface = scoremaster.player9face;
teamcolor = scoremaster.teamoutfit2;
playerclass = scoremaster.player9class;
}
if(myplayerid == 10) {
playerface = scoremaster.player10face;
teamcolor = scoremaster.teamoutfit2;
playerclass = scoremaster.player10class;
}

}

/// <summary>
/// Maps the face number to one of three skin tones in a repeating 1, 3, 2 pattern. A face leaving
/// remainder 1 when divided by 3 gives skin 1, remainder 2 gives skin 3, and remainder 0 gives skin
/// 2, so face 14 gives 3 and face 30 gives 2. A face outside 1 to 60 leaves playerskin unchanged.
/// </summary>
void loadplayertex() {

if(playerface == 1) {
playerskin = 1;
}
if(playerface == 2) {
playerskin = 3;
}
if(playerface == 3) {
playerskin = 2;
}


if(playerface == 4) {
playerskin = 1;
}
if(playerface == 5) {
playerskin = 3;
}
if(playerface == 6) {
playerskin = 2;
}


if(playerface == 7) {
playerskin = 1;
}
if(playerface == 8) {
playerskin = 3;
}
if(playerface == 9) {
playerskin = 2;
}


if(playerface == 10) {
playerskin = 1;
}
if(playerface == 11) {
playerskin = 3;
}
if(playerface == 12) {
playerskin = 2;
}


if(playerface == 13) {
playerskin = 1;
}
if(playerface == 14) {
playerskin = 3;
}
if(playerface == 15) {
playerskin = 2;
}


if(playerface == 16) {
playerskin = 1;
}
if(playerface == 17) {
playerskin = 3;
}
if(playerface == 18) {
playerskin = 2;
}


if(playerface == 19) {
playerskin = 1;
}
if(playerface == 20) {
playerskin = 3;
}
if(playerface == 21) {
playerskin = 2;
}

if(playerface == 22) {
playerskin = 1;
}
if(playerface == 23) {
playerskin = 3;
}
if(playerface == 24) {
playerskin = 2;
}


if(playerface == 25) {
playerskin = 1;
}
if(playerface == 26) {
playerskin = 3;
}
if(playerface == 27) {
playerskin = 2;
}


if(playerface == 28) {
playerskin = 1;
}
if(playerface == 29) {
playerskin = 3;
}
if(playerface == 30) {
playerskin = 2;
}

if(playerface == 31) {
playerskin = 1;
}
if(playerface == 32) {
playerskin = 3;
}
if(playerface == 33) {
playerskin = 2;
}

if(playerface == 34) {
playerskin = 1;
}
if(playerface == 35) {
playerskin = 3;
}
if(playerface == 36) {
playerskin = 2;
}

if(playerface == 37) {
playerskin = 1;
}
if(playerface == 38) {
playerskin = 3;
}
if(playerface == 39) {
playerskin = 2;
}

if(playerface == 40) {
playerskin = 1;
}
if(playerface == 41) {
playerskin = 3;
}
if(playerface == 42) {
playerskin = 2;
}

if(playerface == 43) {
playerskin = 1;
}
if(playerface == 44) {
playerskin = 3;
}
if(playerface == 45) {
playerskin = 2;
}

if(playerface == 46) {
playerskin = 1;
}
if(playerface == 47) {
playerskin = 3;
}
if(playerface == 48) {
playerskin = 2;
}

if(playerface == 49) {
playerskin = 1;
}
if(playerface == 50) {
playerskin = 3;
}
if(playerface == 51) {
playerskin = 2;
}

if(playerface == 52) {
playerskin = 1;
}
if(playerface == 53) {
playerskin = 3;
}
if(playerface == 54) {
playerskin = 2;
}

if(playerface == 55) {
playerskin = 1;
}
if(playerface == 56) {
playerskin = 3;
}
if(playerface == 57) {
playerskin = 2;
}

if(playerface == 58) {
playerskin = 1;
}
if(playerface == 59) {
playerskin = 3;
}
if(playerface == 60) {
playerskin = 2;
}

// Face textures use the face number in both the folder and the file name, so face 7 loads
// toons/toon7/head7. Both hair layers get the same texture, and a missing resource leaves
// mainTexture null.
head.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/head"+playerface, typeof(Texture)) as Texture;
fronthair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
backhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/hair"+playerface, typeof(Texture)) as Texture;
eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon"+playerface+"/eyes"+playerface, typeof(Texture)) as Texture;

// Arm and leg textures depend only on the skin tone, the outfit on the team colour, and the class
// icon on playerclass.
frontarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
backarm.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm"+playerskin, typeof(Texture)) as Texture;
frontleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;
backleg.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg"+playerskin, typeof(Texture)) as Texture;

outfit.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit"+teamcolor, typeof(Texture)) as Texture;

myclass.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon"+playerclass, typeof(Texture)) as Texture;



}}
