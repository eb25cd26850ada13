/*
 * Runs ball possession when a footballer touches the ball. The trigger handler finds which of ten
 * tagged players entered and checks that he is free to take the ball and that no possession is
 * already running. It then loads his kick, speed and class values into shared fields and starts a
 * coroutine for that player. The coroutine pulls the ball to his feet, rolls a random number
 * against an action threshold and, by class and the ball's x position, shoots or dribbles through
 * myshot or enemyshot. kick, speed and the perk methods must run before that coroutine, because it
 * reads kickpower, the shot angles and speeddelay from fields. Home players push the ball along
 * this object's right direction and opponents along the opposite one; once is cleared at the end
 * of each coroutine so the next touch can be taken.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Receives OnTriggerEnter2D from a 2D trigger collider on this GameObject. Apart from wb, which
/// OnEnable fills from ball, the references are set outside this code. The private fields hold the
/// state of the single possession in progress: the trigger handler writes them, and the running
/// coroutine and the shot methods read them.
/// </summary>
public class balltrigger : MonoBehaviour {
	/// <summary>
	/// Force magnitude that myshot and enemyshot pass to AddForce: kickpower for a shot, 1.0 for a
	/// dribble. It is set just before the wait that comes ahead of the shot call.
	/// </summary>
	private float thrust;
	/// <summary>
	/// Rigidbody2D of ball; OnEnable overwrites any value given in the Inspector.
	/// </summary>
	public Rigidbody2D wb;
	/// <summary>
	/// Ball controller: its stopball flag is set when a player takes the ball, and its spin flags
	/// are set when he shoots or dribbles.
	/// </summary>
	public ballanim ballai;
	public GameObject ball;
	/// <summary>
	/// Home player controllers. Their stunned, targeted, busy, tired and intackle flags gate the
	/// trigger, and this class sets shoot or dribble on them when the ball leaves. playerai1 pairs
	/// with player1 and tag FPlayer1, and so on up to 5.
	/// </summary>
	public playeranim playerai1;
	public playeranim playerai2;
	public playeranim playerai3;
	public playeranim playerai4;
	public playeranim playerai5;
	/// <summary>
	/// Opponent controllers. enemyai1 pairs with enemy1, tag FEnemy1 and scoremaster slot player6,
	/// and so on up to enemyai5 with slot player10.
	/// </summary>
	public enemyanim enemyai1;
	public enemyanim enemyai2;
	public enemyanim enemyai3;
	public enemyanim enemyai4;
	public enemyanim enemyai5;
	/// <summary>
	/// Home player objects, read for local position when the ball is placed at the carrier's feet.
	/// </summary>
	public GameObject player1;
	public GameObject player2;
	public GameObject player3;
	public GameObject player4;
	public GameObject player5;
	/// <summary>
	/// Opponent objects; the ball is placed on the negative-x side of these.
	/// </summary>
	public GameObject enemy1;
	public GameObject enemy2;
	public GameObject enemy3;
	public GameObject enemy4;
	public GameObject enemy5;
	/// <summary>
	/// Twenty home fire effects; playerskill turns on the one whose number equals speciallevel.
	/// </summary>
	public GameObject myfireeffect1;
	public GameObject myfireeffect2;
	public GameObject myfireeffect3;
	public GameObject myfireeffect4;
	public GameObject myfireeffect5;
	public GameObject myfireeffect6;
	public GameObject myfireeffect7;
	public GameObject myfireeffect8;
	public GameObject myfireeffect9;
	public GameObject myfireeffect10;
	public GameObject myfireeffect11;
	public GameObject myfireeffect12;
	public GameObject myfireeffect13;
	public GameObject myfireeffect14;
	public GameObject myfireeffect15;
	public GameObject myfireeffect16;
	public GameObject myfireeffect17;
	public GameObject myfireeffect18;
	public GameObject myfireeffect19;
	public GameObject myfireeffect20;
	/// <summary>
	/// Opponent fire effects, turned on the same way by enemyskill.
	/// </summary>
	public GameObject enemyfireeffect1;
	public GameObject enemyfireeffect2;
	public GameObject enemyfireeffect3;
	public GameObject enemyfireeffect4;
	public GameObject enemyfireeffect5;
	public GameObject enemyfireeffect6;
	public GameObject enemyfireeffect7;
	public GameObject enemyfireeffect8;
	public GameObject enemyfireeffect9;
	public GameObject enemyfireeffect10;
	public GameObject enemyfireeffect11;
	public GameObject enemyfireeffect12;
	public GameObject enemyfireeffect13;
	public GameObject enemyfireeffect14;
	public GameObject enemyfireeffect15;
	public GameObject enemyfireeffect16;
	public GameObject enemyfireeffect17;
	public GameObject enemyfireeffect18;
	public GameObject enemyfireeffect19;
	public GameObject enemyfireeffect20;
	/// <summary>
	/// Carrier class from scoremaster. The coroutines act only on 1, 2 or 3, and only class 1 adds
	/// the fire effect and the kick sound.
	/// </summary>
	private int playerclass;
	/// <summary>
	/// Shot force set by kick(): 20 plus 2 per kick level, so 22 at level 1 and 60 at level 20. A
	/// manager kick sets 60 directly.
	/// </summary>
	private int kickpower;
	private int kicklevel;
	/// <summary>
	/// Divisor for every possession timing, from 1.0 up to the 4.0 cap. Example: the 0.2 s ball
	/// tween takes 0.2 s at 1.0 and 0.05 s at 4.0.
	/// </summary>
	private float speeddelay;
	private int speedlevel;
	/// <summary>
	/// Number of the fire effect to show. It is loaded only for class 1 carriers, just before the
	/// delayed skill coroutine reads it.
	/// </summary>
	private int speciallevel;
	/// <summary>
	/// Perk bonuses added to speeddelay; see goalkeeperperk and goalscorerperk.
	/// </summary>
	private float goalkeeperpower;
	private int goalkeeperlevel;
	private int goalscorerlevel;
	private float goalscorerpower;
	/// <summary>
	/// Possession lock. It is set when a player takes the ball and cleared at the end of his
	/// coroutine; while it is true, every trigger entry is ignored, so only one possession
	/// coroutine runs at a time.
	/// </summary>
	public bool once;
	/// <summary>
	/// Manager overrides, reset to false in OnEnable and set outside this code. The kick flags
	/// force kickpower 60 and skip kick(); the speed flags force speeddelay 4.0 and skip speed()
	/// and the perks. The my flags apply to FPlayer tags and the enemy flags to FEnemy tags.
	/// </summary>
	public bool mymanagerkick;
	public bool enemymanagerkick;
	public bool mymanagerspeed;
	public bool enemymanagerspeed;
	private float managerpower5;
	public int managerability5;
	/// <summary>
	/// Shot headings in degrees, rolled in kick() and chosen by the ball's position in myshot or
	/// enemyshot. They centre on 0, +50, -50, +100 and -100 in order, and their spread narrows as
	/// the kick level rises.
	/// </summary>
	private float diceshootangle1;
	private float diceshootangle2;
	private float diceshootangle3;
	private float diceshootangle4;
	private float diceshootangle5;
	/// <summary>
	/// Random.value roll between 0 and 1; a roll below the threshold makes the carrier shoot.
	/// </summary>
	private float actionvalue;
	/// <summary>
	/// Home shooting threshold for the current carrier: his own setting or the team's.
	/// </summary>
	private float teamactionset;
	/// <summary>
	/// Only element 0 is used, as the kick sound in delaysoundstriker.
	/// </summary>
	public AudioClip[] audioClip;
	/// <summary>
	/// Clears all four manager overrides each time the component is enabled, so an override lasts
	/// only until the next enable, then fetches the ball's Rigidbody2D.
	/// </summary>
	void OnEnable () {
		wb = ball.GetComponent<Rigidbody2D>();
		mymanagerspeed = false;
		mymanagerkick = false;
		enemymanagerspeed = false;
		enemymanagerkick = false;
	}
	/// <summary>
	/// Maps kicklevel 1 to 20 to kickpower and rerolls all five shot angles. Each level adds 2 to
	/// the power and trims 2 degrees off each side of every window, so each window has a half-width
	/// of 52 minus 2 times the level around centres 0, +50, -50, +100 and -100. Example: level 10
	/// gives power 40, angle1 in -32..32 and angle2 in 18..82. A level outside 1 to 20 assigns
	/// nothing, so the power and angles of the previous call stay.
	/// </summary>
	void kick () {
		if(kicklevel == 1){
			kickpower = 22;
			diceshootangle1 = Random.Range(-50.0f, 50.0f);
			diceshootangle2 = Random.Range(0.0f, 100.0f);
			diceshootangle3 = Random.Range(-100.0f, 0.0f);
			diceshootangle4 = Random.Range(50.0f, 150.0f);
			diceshootangle5 = Random.Range(-150.0f, -50.0f);
		}
		if(kicklevel == 2){
			kickpower = 24;
			diceshootangle1 = Random.Range(-48.0f, 48.0f);
			diceshootangle2 = Random.Range(2.0f, 98.0f);
			diceshootangle3 = Random.Range(-98.0f, -2.0f);
			diceshootangle4 = Random.Range(52.0f, 148.0f);
			diceshootangle5 = Random.Range(-148.0f, -52.0f);
		}
		if(kicklevel == 3){
			kickpower = 26;
			diceshootangle1 = Random.Range(-46.0f, 46.0f);
			diceshootangle2 = Random.Range(4.0f, 96.0f);
			diceshootangle3 = Random.Range(-96.0f, -4.0f);
			diceshootangle4 = Random.Range(54.0f, 146.0f);
			diceshootangle5 = Random.Range(-146.0f, -54.0f);
		}
		if(kicklevel == 4){
			kickpower = 28;
			diceshootangle1 = Random.Range(-44.0f, 44.0f);
			diceshootangle2 = Random.Range(6.0f, 94.0f);
			diceshootangle3 = Random.Range(-94.0f, -6.0f);
			diceshootangle4 = Random.Range(56.0f, 144.0f);
			diceshootangle5 = Random.Range(-144.0f, -56.0f);
		}
		if(kicklevel == 5){
			kickpower = 30;
			diceshootangle1 = Random.Range(-42.0f, 42.0f);
			diceshootangle2 = Random.Range(8.0f, 92.0f);
			diceshootangle3 = Random.Range(-92.0f, -8.0f);
			diceshootangle4 = Random.Range(58.0f, 142.0f);
			diceshootangle5 = Random.Range(-142.0f, -58.0f);
		}
		if(kicklevel == 6){
			kickpower = 32;
			diceshootangle1 = Random.Range(-40.0f, 40.0f);
			diceshootangle2 = Random.Range(10.0f, 90.0f);
			diceshootangle3 = Random.Range(-90.0f, -10.0f);
			diceshootangle4 = Random.Range(60.0f, 140.0f);
			diceshootangle5 = Random.Range(-140.0f, -60.0f);
		}
		if(kicklevel == 7){
			kickpower = 34;
			diceshootangle1 = Random.Range(-38.0f, 38.0f);
			diceshootangle2 = Random.Range(12.0f, 88.0f);
			diceshootangle3 = Random.Range(-88.0f, -12.0f);
			diceshootangle4 = Random.Range(62.0f, 138.0f);
			diceshootangle5 = Random.Range(-138.0f, -62.0f);
		}
		if(kicklevel == 8){
			kickpower = 36;
			diceshootangle1 = Random.Range(-36.0f, 36.0f);
			diceshootangle2 = Random.Range(14.0f, 86.0f);
			diceshootangle3 = Random.Range(-86.0f, -14.0f);
			diceshootangle4 = Random.Range(64.0f, 136.0f);
			diceshootangle5 = Random.Range(-136.0f, -64.0f);
		}
		if(kicklevel == 9){
			kickpower = 38;
			diceshootangle1 = Random.Range(-34.0f, 34.0f);
			diceshootangle2 = Random.Range(16.0f, 84.0f);
			diceshootangle3 = Random.Range(-84.0f, -16.0f);
			diceshootangle4 = Random.Range(66.0f, 134.0f);
			diceshootangle5 = Random.Range(-134.0f, -66.0f);
		}
		if(kicklevel == 10){
			kickpower = 40;
			diceshootangle1 = Random.Range(-32.0f, 32.0f);
			diceshootangle2 = Random.Range(18.0f, 82.0f);
			diceshootangle3 = Random.Range(-82.0f, -18.0f);
			diceshootangle4 = Random.Range(68.0f, 132.0f);
			diceshootangle5 = Random.Range(-132.0f, -68.0f);
		}
		if(kicklevel == 11){
			kickpower = 42;
			diceshootangle1 = Random.Range(-30.0f, 30.0f);
			diceshootangle2 = Random.Range(20.0f, 80.0f);
			diceshootangle3 = Random.Range(-80.0f, -20.0f);
			diceshootangle4 = Random.Range(70.0f, 130.0f);
			diceshootangle5 = Random.Range(-130.0f, -70.0f);
		}
		if(kicklevel == 12){
			kickpower = 44;
			diceshootangle1 = Random.Range(-28.0f, 28.0f);
			diceshootangle2 = Random.Range(22.0f, 78.0f);
			diceshootangle3 = Random.Range(-78.0f, -22.0f);
			diceshootangle4 = Random.Range(72.0f, 128.0f);
			diceshootangle5 = Random.Range(-128.0f, -72.0f);
		}
		if(kicklevel == 13){
			kickpower = 46;
			diceshootangle1 = Random.Range(-26.0f, 26.0f);
			diceshootangle2 = Random.Range(24.0f, 76.0f);
			diceshootangle3 = Random.Range(-76.0f, -24.0f);
			diceshootangle4 = Random.Range(74.0f, 126.0f);
			diceshootangle5 = Random.Range(-126.0f, -74.0f);
		}
		if(kicklevel == 14){
			kickpower = 48;
			diceshootangle1 = Random.Range(-24.0f, 24.0f);
			diceshootangle2 = Random.Range(26.0f, 74.0f);
			diceshootangle3 = Random.Range(-74.0f, -26.0f);
			diceshootangle4 = Random.Range(76.0f, 124.0f);
			diceshootangle5 = Random.Range(-124.0f, -76.0f);
		}
		if(kicklevel == 15){
			kickpower = 50;
			diceshootangle1 = Random.Range(-22.0f, 22.0f);
			diceshootangle2 = Random.Range(28.0f, 72.0f);
			diceshootangle3 = Random.Range(-72.0f, -28.0f);
			diceshootangle4 = Random.Range(78.0f, 122.0f);
			diceshootangle5 = Random.Range(-122.0f, -78.0f);
		}
		if(kicklevel == 16){
			kickpower = 52;
			diceshootangle1 = Random.Range(-20.0f, 20.0f);
			diceshootangle2 = Random.Range(30.0f, 70.0f);
			diceshootangle3 = Random.Range(-70.0f, -30.0f);
			diceshootangle4 = Random.Range(80.0f, 120.0f);
			diceshootangle5 = Random.Range(-120.0f, -80.0f);
		}
		if(kicklevel == 17){
			kickpower = 54;
			diceshootangle1 = Random.Range(-18.0f, 18.0f);
			diceshootangle2 = Random.Range(32.0f, 68.0f);
			diceshootangle3 = Random.Range(-68.0f, -32.0f);
			diceshootangle4 = Random.Range(82.0f, 118.0f);
			diceshootangle5 = Random.Range(-118.0f, -82.0f);
		}
		if(kicklevel == 18){
			kickpower = 56;
			diceshootangle1 = Random.Range(-16.0f, 16.0f);
			diceshootangle2 = Random.Range(34.0f, 66.0f);
			diceshootangle3 = Random.Range(-66.0f, -34.0f);
			diceshootangle4 = Random.Range(84.0f, 116.0f);
			diceshootangle5 = Random.Range(-116.0f, -84.0f);
		}
		if(kicklevel == 19){
			kickpower = 58;
			diceshootangle1 = Random.Range(-14.0f, 14.0f);
			diceshootangle2 = Random.Range(36.0f, 64.0f);
			diceshootangle3 = Random.Range(-64.0f, -36.0f);
			diceshootangle4 = Random.Range(86.0f, 114.0f);
			diceshootangle5 = Random.Range(-114.0f, -86.0f);
		}
		// The top level has the narrowest windows, 24 degrees wide, and the highest power.
		if(kicklevel == 20){
			kickpower = 60;
			diceshootangle1 = Random.Range(-12.0f, 12.0f);
			diceshootangle2 = Random.Range(38.0f, 62.0f);
			diceshootangle3 = Random.Range(-62.0f, -38.0f);
			diceshootangle4 = Random.Range(88.0f, 112.0f);
			diceshootangle5 = Random.Range(-112.0f, -88.0f);
		}
	}
	/// <summary>
	/// Maps speedlevel to speeddelay: 0.2 per level from 1.0 at level 1 to 3.0 at level 11, then
	/// 0.1 per level up to 3.8 at level 19, and 4.0 at level 20. A level outside 1 to 20 leaves
	/// speeddelay unchanged, so it can still hold the value and perk bonus of an earlier carrier.
	/// </summary>
	void speed () {		
		if(speedlevel == 1){
			speeddelay = 1.0f;
		}
		if(speedlevel == 2){
			speeddelay = 1.2f;
		}
		if(speedlevel == 3){
			speeddelay = 1.4f;
		}
		if(speedlevel == 4){
			speeddelay = 1.6f;
		}
		if(speedlevel == 5){
			speeddelay = 1.8f;
		}
		if(speedlevel == 6){
			speeddelay = 2.0f;
		}
		if(speedlevel == 7){
			speeddelay = 2.2f;
		}
		if(speedlevel == 8){
			speeddelay = 2.4f;
		}
		if(speedlevel == 9){
			speeddelay = 2.6f;
		}
		if(speedlevel == 10){
			speeddelay = 2.8f;
		}
		if(speedlevel == 11){
			speeddelay = 3.0f;
		}
		// From level 12 the step drops from 0.2 to 0.1 per level.
		if(speedlevel == 12){
			speeddelay = 3.1f;
		}
		if(speedlevel == 13){
			speeddelay = 3.2f;
		}
		if(speedlevel == 14){
			speeddelay = 3.3f;
		}
		if(speedlevel == 15){
			speeddelay = 3.4f;
		}
		if(speedlevel == 16){
			speeddelay = 3.5f;
		}
		if(speedlevel == 17){
			speeddelay = 3.6f;
		}
		if(speedlevel == 18){
			speeddelay = 3.7f;
		}
		if(speedlevel == 19){
			speeddelay = 3.8f;
		}
		// Level 20 jumps by 0.2 to reach 4.0, the same cap used by the perks and the manager speed
		// override.
		if(speedlevel == 20){
			speeddelay = 4.0f;
		}
	}
	/// <summary>
	/// Adds 0.2 per perk level (0 adds nothing, 15 adds 3.0) to speeddelay and caps the result at
	/// 4.0. speed() runs first, so the bonus lands on the carrier's own speeddelay. Example: 2.4
	/// from speed level 8 plus level 10 (2.0) gives 4.4, clamped to 4.0.
	/// Levels above 15 reuse the previous goalkeeperpower.
	/// </summary>
	void goalkeeperperk () {
  		if(goalkeeperlevel == 0){
			goalkeeperpower = 0.0f;
		}
		if(goalkeeperlevel == 1){
			goalkeeperpower = 0.2f;
		}
		if(goalkeeperlevel == 2){
			goalkeeperpower = 0.4f;
		}
		if(goalkeeperlevel == 3){
			goalkeeperpower = 0.6f;
		}
		if(goalkeeperlevel == 4){
			goalkeeperpower = 0.8f;
		}
		if(goalkeeperlevel == 5){
			goalkeeperpower = 1.0f;
		}
		if(goalkeeperlevel == 6){
			goalkeeperpower = 1.2f;
		}
		if(goalkeeperlevel == 7){
			goalkeeperpower = 1.4f;
		}
		if(goalkeeperlevel == 8){
			goalkeeperpower = 1.6f;
		}
		if(goalkeeperlevel == 9){
			goalkeeperpower = 1.8f;
		}
		if(goalkeeperlevel == 10){
			goalkeeperpower = 2.0f;
		}
		if(goalkeeperlevel == 11){
			goalkeeperpower = 2.2f;
		}
		if(goalkeeperlevel == 12){
			goalkeeperpower = 2.4f;
		}
		if(goalkeeperlevel == 13){
			goalkeeperpower = 2.6f;
		}
		if(goalkeeperlevel == 14){
			goalkeeperpower = 2.8f;
		}
		if(goalkeeperlevel == 15){
			goalkeeperpower = 3.0f;
		}
		speeddelay = speeddelay + goalkeeperpower;
		if(speeddelay > 4.0f){
			speeddelay = 4.0f;
		}
	}
	/// <summary>
	/// Uses the same 0.2-per-level table and 4.0 clamp as goalkeeperperk, keyed on goalscorerlevel.
	/// When a carrier has both perks on, the trigger handler runs this after goalkeeperperk with
	/// the same perk level, so the bonuses stack. Example: speed level 5 gives 1.8, keeper level 3
	/// adds 0.6 for 2.4, and scorer level 3 adds 0.6 more for 3.0.
	/// </summary>
	void goalscorerperk () {
  		if(goalscorerlevel == 0){
			goalscorerpower = 0.0f;
		}
		if(goalscorerlevel == 1){
			goalscorerpower = 0.2f;
		}
		if(goalscorerlevel == 2){
			goalscorerpower = 0.4f;
		}
		if(goalscorerlevel == 3){
			goalscorerpower = 0.6f;
		}
		if(goalscorerlevel == 4){
			goalscorerpower = 0.8f;
		}
		if(goalscorerlevel == 5){
			goalscorerpower = 1.0f;
		}
		if(goalscorerlevel == 6){
			goalscorerpower = 1.2f;
		}
		if(goalscorerlevel == 7){
			goalscorerpower = 1.4f;
		}
		if(goalscorerlevel == 8){
			goalscorerpower = 1.6f;
		}
		if(goalscorerlevel == 9){
			goalscorerpower = 1.8f;
		}
		if(goalscorerlevel == 10){
			goalscorerpower = 2.0f;
		}
		if(goalscorerlevel == 11){
			goalscorerpower = 2.2f;
		}
		if(goalscorerlevel == 12){
			goalscorerpower = 2.4f;
		}
		if(goalscorerlevel == 13){
			goalscorerpower = 2.6f;
		}
		if(goalscorerlevel == 14){
			goalscorerpower = 2.8f;
		}
		if(goalscorerlevel == 15){
			goalscorerpower = 3.0f;
		}
		// Both bonuses are non-negative, so clamping after each perk gives the same result as
		// clamping once after both.
		speeddelay = speeddelay + goalscorerpower;
		if(speeddelay > 4.0f){
			speeddelay = 4.0f;
		}
	}
	/// <summary>
	/// Turns on the home fire effect numbered speciallevel; 0 or any value above 20 shows nothing.
	/// Nothing here turns an effect off, so one activated by an earlier shot stays on.
	/// </summary>
	void playerskill () {
		if(speciallevel == 1){
			myfireeffect1.SetActive(true);
		}
		if(speciallevel == 2){
			myfireeffect2.SetActive(true);
		}
		if(speciallevel == 3){
			myfireeffect3.SetActive(true);
		}
		if(speciallevel == 4){
			myfireeffect4.SetActive(true);
		}
		if(speciallevel == 5){
			myfireeffect5.SetActive(true);
		}
		if(speciallevel == 6){
			myfireeffect6.SetActive(true);
		}
		if(speciallevel == 7){
			myfireeffect7.SetActive(true);
		}
		if(speciallevel == 8){
			myfireeffect8.SetActive(true);
		}
		if(speciallevel == 9){
			myfireeffect9.SetActive(true);
		}
		if(speciallevel == 10){
			myfireeffect10.SetActive(true);
		}
		if(speciallevel == 11){
			myfireeffect11.SetActive(true);
		}
		if(speciallevel == 12){
			myfireeffect12.SetActive(true);
		}
		if(speciallevel == 13){
			myfireeffect13.SetActive(true);
		}
		if(speciallevel == 14){
			myfireeffect14.SetActive(true);
		}
		if(speciallevel == 15){
			myfireeffect15.SetActive(true);
		}
		if(speciallevel == 16){
			myfireeffect16.SetActive(true);
		}
		if(speciallevel == 17){
			myfireeffect17.SetActive(true);
		}
		if(speciallevel == 18){
			myfireeffect18.SetActive(true);
		}
		if(speciallevel == 19){
			myfireeffect19.SetActive(true);
		}
		if(speciallevel == 20){
			myfireeffect20.SetActive(true);
		}
	}
	/// <summary>
	/// Opponent version of playerskill, reading the same speciallevel field.
	/// </summary>
	void enemyskill () {
		if(speciallevel == 1){
			enemyfireeffect1.SetActive(true);
		}
		if(speciallevel == 2){
			enemyfireeffect2.SetActive(true);
		}
		if(speciallevel == 3){
			enemyfireeffect3.SetActive(true);
		}
		if(speciallevel == 4){
			enemyfireeffect4.SetActive(true);
		}
		if(speciallevel == 5){
			enemyfireeffect5.SetActive(true);
		}
		if(speciallevel == 6){
			enemyfireeffect6.SetActive(true);
		}
		if(speciallevel == 7){
			enemyfireeffect7.SetActive(true);
		}
		if(speciallevel == 8){
			enemyfireeffect8.SetActive(true);
		}
		if(speciallevel == 9){
			enemyfireeffect9.SetActive(true);
		}
		if(speciallevel == 10){
			enemyfireeffect10.SetActive(true);
		}
		if(speciallevel == 11){
			enemyfireeffect11.SetActive(true);
		}
		if(speciallevel == 12){
			enemyfireeffect12.SetActive(true);
		}
		if(speciallevel == 13){
			enemyfireeffect13.SetActive(true);
		}
		if(speciallevel == 14){
			enemyfireeffect14.SetActive(true);
		}
		if(speciallevel == 15){
			enemyfireeffect15.SetActive(true);
		}
		if(speciallevel == 16){
			enemyfireeffect16.SetActive(true);
		}
		if(speciallevel == 17){
			enemyfireeffect17.SetActive(true);
		}
		if(speciallevel == 18){
			enemyfireeffect18.SetActive(true);
		}
		if(speciallevel == 19){
			enemyfireeffect19.SetActive(true);
		}
		if(speciallevel == 20){
			enemyfireeffect20.SetActive(true);
		}
	}
	/// <summary>
	/// Unity calls this when a collider enters the trigger. The ten blocks differ only in tag,
	/// controller, data slot and coroutine name. Each needs its controller free of stun, targeting,
	/// busy, tiredness and tackle, and once clear. The first block that passes sets once, so every
	/// later block in the same call fails and at most one carrier is chosen.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other) {
		// FPlayer1 reads scoremaster player1 stats and clubdata slot 1 perks.
		if(other.tag == "FPlayer1" && !playerai1.stunned && !playerai1.targeted && !playerai1.busy && !playerai1.tired && !playerai1.intackle && !once){
			// Locked first, so any trigger entry during the coroutine cannot start a second
			// possession.
			once = true;
			// kick() must run before the coroutine, which reads kickpower and the angles. A
			// manager kick skips it, so kicklevel and the angles keep the values of the last
			// kick() call, and the kick sound volume follows that older level.
			if(!mymanagerkick){
				kicklevel = scoremaster.player1kick;
				kick();
			}
			if(mymanagerkick){
				kickpower = 60;
			}
			if(!mymanagerspeed){
				// A carrier with a perk on gets the perk bonus on top of his own speed.
				speedlevel = scoremaster.player1speed;
				speed();
				// The perks run after speed() because they add to the speeddelay it has just set;
				// a carrier with both flags gets both bonuses.
				if(playerai1.goalkeeperon){
					goalkeeperlevel = clubdata.playerperklvl1;
					goalkeeperperk();
				}
				if(playerai1.goalscoreron){
					goalscorerlevel = clubdata.playerperklvl1;
					goalscorerperk();
				}
			}
			// The manager speed override replaces the whole speed and perk path with the 4.0 cap.
			if(mymanagerspeed){
				speeddelay = 4.0f;
			}
			// The coroutine reads this to pick its class branch.
			playerclass = scoremaster.player1class;
			// The ball is stopped and ballai is told to stop before the coroutine tweens it to the
			// carrier's feet.
			wb.velocity = Vector3.zero;
			ballai.stopball = true;
			// Started by name, so it can also be stopped by the same string.
			StartCoroutine("ballcontrollplayer1");
		}
		// Same steps as the FPlayer1 block for slot 2: scoremaster player2 stats, clubdata slot 2
		// perk level and the ballcontrollplayer2 coroutine.
		if(other.tag == "FPlayer2" && !playerai2.stunned && !playerai2.targeted && !playerai2.busy && !playerai2.tired && !playerai2.intackle && !once){
			once = true;
			if(!mymanagerkick){
				kicklevel = scoremaster.player2kick;
				kick();
			}
			if(mymanagerkick){
				kickpower = 60;
			}
			if(!mymanagerspeed){
				speedlevel = scoremaster.player2speed;
				speed();
				if(playerai2.goalkeeperon){
					goalkeeperlevel = clubdata.playerperklvl2;
					goalkeeperperk();
				}
				if(playerai2.goalscoreron){
					goalscorerlevel = clubdata.playerperklvl2;
					goalscorerperk();
				}
			}
			if(mymanagerspeed){
				speeddelay = 4.0f;
			}
			playerclass = scoremaster.player2class;
			wb.velocity = Vector3.zero;
			ballai.stopball = true;
			StartCoroutine("ballcontrollplayer2");
		}
		// Slot 3 version of the same block.
		if(other.tag == "FPlayer3" && !playerai3.stunned && !playerai3.targeted && !playerai3.busy && !playerai3.tired && !playerai3.intackle && !once){
			once = true;
			if(!mymanagerkick){
				kicklevel = scoremaster.player3kick;
				kick();
			}
			if(mymanagerkick){
				kickpower = 60;
			}
			if(!mymanagerspeed){
				speedlevel = scoremaster.player3speed;
				speed();
				if(playerai3.goalkeeperon){
					goalkeeperlevel = clubdata.playerperklvl3;
					goalkeeperperk();
				}
				if(playerai3.goalscoreron){
					goalscorerlevel = clubdata.playerperklvl3;
					goalscorerperk();
				}
			}
			if(mymanagerspeed){
				speeddelay = 4.0f;
			}
			playerclass = scoremaster.player3class;
			wb.velocity = Vector3.zero;
			ballai.stopball = true;
			StartCoroutine("ballcontrollplayer3");
		}
		// Slot 4 version of the same block.
		if(other.tag == "FPlayer4" && !playerai4.stunned && !playerai4.targeted && !playerai4.busy && !playerai4.tired && !playerai4.intackle && !once){
			once = true;
			if(!mymanagerkick){
				kicklevel = scoremaster.player4kick;
				kick();
			}
			if(mymanagerkick){
				kickpower = 60;
			}
			if(!mymanagerspeed){
				speedlevel = scoremaster.player4speed;
				speed();
				if(playerai4.goalkeeperon){
					goalkeeperlevel = clubdata.playerperklvl4;
					goalkeeperperk();
				}
				if(playerai4.goalscoreron){
					goalscorerlevel = clubdata.playerperklvl4;
					goalscorerperk();
				}
			}
			if(mymanagerspeed){
				speeddelay = 4.0f;
			}
			playerclass = scoremaster.player4class;
			wb.velocity = Vector3.zero;
			ballai.stopball = true;
			StartCoroutine("ballcontrollplayer4");
		}
		// Slot 5 version of the same block.
		if(other.tag == "FPlayer5" && !playerai5.stunned && !playerai5.targeted && !playerai5.busy && !playerai5.tired && !playerai5.intackle && !once){
			once = true;
			if(!mymanagerkick){
				kicklevel = scoremaster.player5kick;
				kick();
			}
			if(mymanagerkick){
				kickpower = 60;
			}
			if(!mymanagerspeed){
				speedlevel = scoremaster.player5speed;
				speed();
				if(playerai5.goalkeeperon){
					goalkeeperlevel = clubdata.playerperklvl5;
					goalkeeperperk();
				}
				if(playerai5.goalscoreron){
					goalscorerlevel = clubdata.playerperklvl5;
					goalscorerperk();
				}
			}
			if(mymanagerspeed){
				speeddelay = 4.0f;
			}
			playerclass = scoremaster.player5class;
			wb.velocity = Vector3.zero;
			ballai.stopball = true;
			StartCoroutine("ballcontrollplayer5");
		}
		// Opponents use scoremaster slots 6 to 10 and the enemy manager flags. They have no perk
		// step, so their speeddelay comes from speed() or the 4.0 override alone.
		if(other.tag == "FEnemy1" && !enemyai1.stunned && !enemyai1.targeted && !enemyai1.busy && !enemyai1.tired && !enemyai1.intackle && !once){
			once = true;
			if(!enemymanagerkick){
				kicklevel = scoremaster.player6kick;
				kick();
			}
			if(enemymanagerkick){
				kickpower = 60;
			}
			if(!enemymanagerspeed){
				speedlevel = scoremaster.player6speed;
				speed();
			}
			if(enemymanagerspeed){
				speeddelay = 4.0f;
			}
			playerclass = scoremaster.player6class;
			wb.velocity = Vector3.zero;
			ballai.stopball = true;
			StartCoroutine("ballcontrollenemy1");
		}
		// FEnemy2 uses scoremaster slot 7 and ballcontrollenemy2.
		if(other.tag == "FEnemy2" && !enemyai2.stunned && !enemyai2.targeted && !enemyai2.busy && !enemyai2.tired && !enemyai2.intackle && !once){
			once = true;
			if(!enemymanagerkick){
				kicklevel = scoremaster.player7kick;
				kick();
			}
			if(enemymanagerkick){
				kickpower = 60;
			}
			if(!enemymanagerspeed){
				speedlevel = scoremaster.player7speed;
				speed();
			}
			if(enemymanagerspeed){
				speeddelay = 4.0f;
			}
			playerclass = scoremaster.player7class;
			wb.velocity = Vector3.zero;
			ballai.stopball = true;
			StartCoroutine("ballcontrollenemy2");
		}
		// FEnemy3 uses scoremaster slot 8 and ballcontrollenemy3.
		if(other.tag == "FEnemy3" && !enemyai3.stunned && !enemyai3.targeted && !enemyai3.busy && !enemyai3.tired && !enemyai3.intackle && !once){
			once = true;
			if(!enemymanagerkick){
				kicklevel = scoremaster.player8kick;
				kick();
			}
			if(enemymanagerkick){
				kickpower = 60;
			}
			if(!enemymanagerspeed){
				speedlevel = scoremaster.player8speed;
				speed();
			}
			if(enemymanagerspeed){
				speeddelay = 4.0f;
			}
			playerclass = scoremaster.player8class;
			wb.velocity = Vector3.zero;
			ballai.stopball = true;
			StartCoroutine("ballcontrollenemy3");
		}
		// FEnemy4 uses scoremaster slot 9 and ballcontrollenemy4.
		if(other.tag == "FEnemy4" && !enemyai4.stunned && !enemyai4.targeted && !enemyai4.busy && !enemyai4.tired && !enemyai4.intackle && !once){
			once = true;
			if(!enemymanagerkick){
				kicklevel = scoremaster.player9kick;
				kick();
			}
			if(enemymanagerkick){
				kickpower = 60;
			}
			if(!enemymanagerspeed){
				speedlevel = scoremaster.player9speed;
				speed();
			}
			if(enemymanagerspeed){
				speeddelay = 4.0f;
			}
			playerclass = scoremaster.player9class;
			wb.velocity = Vector3.zero;
			ballai.stopball = true;
			StartCoroutine("ballcontrollenemy4");
		}
		// FEnemy5 uses scoremaster slot 10 and ballcontrollenemy5.
		if(other.tag == "FEnemy5" && !enemyai5.stunned && !enemyai5.targeted && !enemyai5.busy && !enemyai5.tired && !enemyai5.intackle && !once){
			once = true;
			if(!enemymanagerkick){
				kicklevel = scoremaster.player10kick;
				kick();
			}
			if(enemymanagerkick){
				kickpower = 60;
			}
			if(!enemymanagerspeed){
				speedlevel = scoremaster.player10speed;
				speed();
			}
			if(enemymanagerspeed){
				speeddelay = 4.0f;
			}
			playerclass = scoremaster.player10class;
			wb.velocity = Vector3.zero;
			ballai.stopball = true;
			StartCoroutine("ballcontrollenemy5");
		}
	}
	/// <summary>
	/// Possession sequence for player1. It holds the carrier, pulls the ball to +50 x and -60 y
	/// from him, then chooses a shot or dribble and fires it. Every wait is divided by speeddelay:
	/// at 2.0 the ball arrives in 0.1 s and is held for 0.15 s. Every path ends by clearing once,
	/// including when the carrier became tired, stunned or tackled during the wait.
	/// </summary>
	public IEnumerator ballcontrollplayer1() {
		float playerX1 = player1.transform.localPosition.x;
		float playerY1 = player1.transform.localPosition.y;
		// A zero-duration tween to his own position keeps the carrier where he stands.
		TweenPosition.Begin(this.player1, 0.0f, new Vector3(playerX1, playerY1, 0));
		TweenPosition.Begin(this.ball, (0.2f/speeddelay), new Vector3(playerX1+50.0f, playerY1-60.0f, 0));
		// Resets the ball's rotation to 0, so myshot later sets an absolute heading, and a ball
		// whose heading is not set stays at 0.
		TweenRotation.Begin(this.ball, (0.2f/speeddelay), Quaternion.Euler(0.0f, 0.0f, 0.0f));
		// Waiting 0.3 against the 0.2 tween gives the tween time to finish before the ball is set
		// in place.
		yield return new WaitForSeconds(0.3f/speeddelay);
		// A zero-duration tween puts the ball exactly on the offset point.
		TweenPosition.Begin(this.ball, 0.0f, new Vector3(playerX1+50.0f, playerY1-60.0f, 0));
		// Clears any velocity the ball picked up while it was being moved.
		wb.velocity = Vector3.zero;
		// Ball x after placement; when the roll does not call for a shot, this decides between
		// dribble and shot.
		float ballX2 = ball.transform.localPosition.x;
  		// A playercustom1 of 1 uses the player's own threshold and 0 the team's; any other value
  		// keeps the threshold of the last home carrier.
  		if(clubdata.playercustom1 == 1){
			teamactionset = clubdata.player1action;
		}
		if(clubdata.playercustom1 == 0){
			teamactionset = scoremaster.teamaction1;
		}
  		// Only tired, tackle and stun are checked again here. If any became true during the wait,
  		// the ball stays where it is and once is released.
  		if(!playerai1.tired && !playerai1.intackle && !playerai1.stunned){
  			// Class 1 adds the fire effect, fire spin and kick sound to each of its shots; its
  			// dribble is plain.
  			if(playerclass == 1){
				speciallevel = clubdata.playerspecial1;
				actionvalue = Random.value;
		  		// Example: with threshold 0.3, a roll of 0.25 shoots, while a roll of 0.6 falls
		  		// through to the position checks below.
		  		if(actionvalue < teamactionset){
					// The effect appears 0.1 s later through delayskillmy, which reads the
					// speciallevel set above.
					StartCoroutine("delayskillmy");
					ballai.myfirespin = true;
	  				thrust = kickpower;
					playerai1.shoot = true;
					// The sound coroutine waits the same 0.4/speeddelay as the line below, so it
					// plays when the force is applied.
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		myshot();
					// Keeps once set for 0.5 s after the shot, so no player can take the ball
					// during that time.
					yield return new WaitForSeconds(0.5f);
				}
		  		// No shot and ball x at most 444: a dribble. It still goes through myshot with the
		  		// rolled heading, but with a force of 1.0, and once is released straight after
		  		// with no 0.5 s hold.
		  		if(actionvalue >= teamactionset && ballX2 <= 444){
					ballai.myspin = true;
	  				thrust = 1.0f;
	  				playerai1.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
		  		}
		  		// No shot but ball x at least 445: the carrier shoots anyway. An x strictly
		  		// between 444 and 445 matches neither branch and the ball is left standing.
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
					StartCoroutine("delayskillmy");
					ballai.myfirespin = true;
	  				thrust = kickpower;
					playerai1.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		myshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
			// Class 2 and class 3 run the same steps: myspin is set before the roll, and their
			// shots have no fire effect or sound.
			if(playerclass == 2){
				ballai.myspin = true;
				actionvalue = Random.value;
				if(actionvalue < teamactionset){
	  				thrust = kickpower;
					playerai1.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
				}
				if(actionvalue >= teamactionset && ballX2 <= 444){
	  				thrust = 1.0f;
	  				playerai1.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
		  		}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
	  				thrust = kickpower;
					playerai1.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
			  	}
			}
			// Identical to the class 2 branch.
			if(playerclass == 3){
				ballai.myspin = true;
				actionvalue = Random.value;
		  		if(actionvalue < teamactionset){
	  				thrust = kickpower;
					playerai1.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= teamactionset && ballX2 <= 444){
	  				thrust = 1.0f;
	  				playerai1.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
				}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
	  				thrust = kickpower;
					playerai1.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
		}
		// Releases the lock so the next trigger entry can start a possession.
		once = false;
		StopCoroutine("ballcontrollplayer1");
	}
	/// <summary>
	/// Same sequence as ballcontrollplayer1 for player2, with clubdata slot 2 for the threshold
	/// choice and special level.
	/// </summary>
	public IEnumerator ballcontrollplayer2() {
		float playerX2 = player2.transform.localPosition.x;
		float playerY2 = player2.transform.localPosition.y;
		TweenPosition.Begin(this.player2, 0.0f, new Vector3(playerX2, playerY2, 0));
		TweenPosition.Begin(this.ball, (0.2f/speeddelay), new Vector3(playerX2+50.0f, playerY2-60.0f, 0));
		TweenRotation.Begin(this.ball, (0.2f/speeddelay), Quaternion.Euler(0.0f, 0.0f, 0.0f));
		yield return new WaitForSeconds(0.3f/speeddelay);
		TweenPosition.Begin(this.ball, 0.0f, new Vector3(playerX2+50.0f, playerY2-60.0f, 0));
		wb.velocity = Vector3.zero;
		float ballX2 = ball.transform.localPosition.x;
  		if(clubdata.playercustom2 == 1){
			teamactionset = clubdata.player2action;
		}
		if(clubdata.playercustom2 == 0){
			teamactionset = scoremaster.teamaction1;
		}
  		if(!playerai2.tired && !playerai2.intackle && !playerai2.stunned){
  			if(playerclass == 1){
				speciallevel = clubdata.playerspecial2;
				actionvalue = Random.value;
		  		if(actionvalue < teamactionset){
					StartCoroutine("delayskillmy");
					ballai.myfirespin = true;
	  				thrust = kickpower;
					playerai2.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		myshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= teamactionset && ballX2 <= 444){
					ballai.myspin = true;
	  				thrust = 1.0f;
	  				playerai2.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
		  		}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
					StartCoroutine("delayskillmy");
					ballai.myfirespin = true;
	  				thrust = kickpower;
					playerai2.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		myshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
			if(playerclass == 2){
				ballai.myspin = true;
				actionvalue = Random.value;
				if(actionvalue < teamactionset){
	  				thrust = kickpower;
					playerai2.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
				}
				if(actionvalue >= teamactionset && ballX2 <= 444){
	  				thrust = 1.0f;
	  				playerai2.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
		  		}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
	  				thrust = kickpower;
					playerai2.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
			  	}
			}
			if(playerclass == 3){
				ballai.myspin = true;
				actionvalue = Random.value;
		  		if(actionvalue < teamactionset){
	  				thrust = kickpower;
					playerai2.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= teamactionset && ballX2 <= 444){
	  				thrust = 1.0f;
	  				playerai2.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
				}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
	  				thrust = kickpower;
					playerai2.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
		}
		// Releases the lock for the next touch.
		once = false;
		StopCoroutine("ballcontrollplayer2");
	}
	/// <summary>
	/// Same sequence for player3, with clubdata slot 3.
	/// </summary>
	public IEnumerator ballcontrollplayer3() {
		float playerX3 = player3.transform.localPosition.x;
		float playerY3 = player3.transform.localPosition.y;
		TweenPosition.Begin(this.player3, 0.0f, new Vector3(playerX3, playerY3, 0));
		TweenPosition.Begin(this.ball, (0.2f/speeddelay), new Vector3(playerX3+50.0f, playerY3-60.0f, 0));
		TweenRotation.Begin(this.ball, (0.2f/speeddelay), Quaternion.Euler(0.0f, 0.0f, 0.0f));
		yield return new WaitForSeconds(0.3f/speeddelay);
		TweenPosition.Begin(this.ball, 0.0f, new Vector3(playerX3+50.0f, playerY3-60.0f, 0));
		wb.velocity = Vector3.zero;
		float ballX2 = ball.transform.localPosition.x;
  		if(clubdata.playercustom3 == 1){
			teamactionset = clubdata.player3action;
		}
		if(clubdata.playercustom3 == 0){
			teamactionset = scoremaster.teamaction1;
		}
  		if(!playerai3.tired && !playerai3.intackle && !playerai3.stunned){
  			if(playerclass == 1){
				speciallevel = clubdata.playerspecial3;
				actionvalue = Random.value;
		  		if(actionvalue < teamactionset){
					StartCoroutine("delayskillmy");
					ballai.myfirespin = true;
	  				thrust = kickpower;
					playerai3.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		myshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= teamactionset && ballX2 <= 444){
					ballai.myspin = true;
	  				thrust = 1.0f;
	  				playerai3.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
		  		}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
					StartCoroutine("delayskillmy");
					ballai.myfirespin = true;
	  				thrust = kickpower;
					playerai3.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		myshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
			if(playerclass == 2){
				ballai.myspin = true;
				actionvalue = Random.value;
				if(actionvalue < teamactionset){
	  				thrust = kickpower;
					playerai3.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
				}
				if(actionvalue >= teamactionset && ballX2 <= 444){
	  				thrust = 1.0f;
	  				playerai3.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
		  		}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
	  				thrust = kickpower;
					playerai3.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
			  	}
			}
			if(playerclass == 3){
				ballai.myspin = true;
				actionvalue = Random.value;
		  		if(actionvalue < teamactionset){
	  				thrust = kickpower;
					playerai3.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= teamactionset && ballX2 <= 444){
	  				thrust = 1.0f;
	  				playerai3.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
				}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
	  				thrust = kickpower;
					playerai3.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
		}
		// Releases the lock for the next touch.
		once = false;
		StopCoroutine("ballcontrollplayer3");
	}
	/// <summary>
	/// Same sequence for player4, with clubdata slot 4.
	/// </summary>
	public IEnumerator ballcontrollplayer4() {
		float playerX4 = player4.transform.localPosition.x;
		float playerY4 = player4.transform.localPosition.y;
		TweenPosition.Begin(this.player4, 0.0f, new Vector3(playerX4, playerY4, 0));
		TweenPosition.Begin(this.ball, (0.2f/speeddelay), new Vector3(playerX4+50.0f, playerY4-60.0f, 0));
		TweenRotation.Begin(this.ball, (0.2f/speeddelay), Quaternion.Euler(0.0f, 0.0f, 0.0f));
		yield return new WaitForSeconds(0.3f/speeddelay);
		TweenPosition.Begin(this.ball, 0.0f, new Vector3(playerX4+50.0f, playerY4-60.0f, 0));
		wb.velocity = Vector3.zero;
		float ballX2 = ball.transform.localPosition.x;
  		if(clubdata.playercustom4 == 1){
			teamactionset = clubdata.player4action;
		}
		if(clubdata.playercustom4 == 0){
			teamactionset = scoremaster.teamaction1;
		}
  		if(!playerai4.tired && !playerai4.intackle && !playerai4.stunned){
  			if(playerclass == 1){
				speciallevel = clubdata.playerspecial4;
				actionvalue = Random.value;
		  		if(actionvalue < teamactionset){
					StartCoroutine("delayskillmy");
					ballai.myfirespin = true;
	  				thrust = kickpower;
					playerai4.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		myshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= teamactionset && ballX2 <= 444){
					ballai.myspin = true;
	  				thrust = 1.0f;
	  				playerai4.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
		  		}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
					StartCoroutine("delayskillmy");
					ballai.myfirespin = true;
	  				thrust = kickpower;
					playerai4.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		myshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
			if(playerclass == 2){
				ballai.myspin = true;
				actionvalue = Random.value;
				if(actionvalue < teamactionset){
	  				thrust = kickpower;
					playerai4.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
				}
				if(actionvalue >= teamactionset && ballX2 <= 444){
	  				thrust = 1.0f;
	  				playerai4.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
		  		}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
	  				thrust = kickpower;
					playerai4.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
			  	}
			}
			if(playerclass == 3){
				ballai.myspin = true;
				actionvalue = Random.value;
		  		if(actionvalue < teamactionset){
	  				thrust = kickpower;
					playerai4.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= teamactionset && ballX2 <= 444){
	  				thrust = 1.0f;
	  				playerai4.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
				}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
	  				thrust = kickpower;
					playerai4.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
		}
		// Releases the lock for the next touch.
		once = false;
		StopCoroutine("ballcontrollplayer4");
	}
	/// <summary>
	/// Same sequence for player5, with clubdata slot 5.
	/// </summary>
	public IEnumerator ballcontrollplayer5() {
		float playerX5 = player5.transform.localPosition.x;
		float playerY5 = player5.transform.localPosition.y;
		TweenPosition.Begin(this.player5, 0.0f, new Vector3(playerX5, playerY5, 0));
		TweenPosition.Begin(this.ball, (0.2f/speeddelay), new Vector3(playerX5+50.0f, playerY5-60.0f, 0));
		TweenRotation.Begin(this.ball, (0.2f/speeddelay), Quaternion.Euler(0.0f, 0.0f, 0.0f));
		yield return new WaitForSeconds(0.3f/speeddelay);
		TweenPosition.Begin(this.ball, 0.0f, new Vector3(playerX5+50.0f, playerY5-60.0f, 0));
		wb.velocity = Vector3.zero;
		float ballX2 = ball.transform.localPosition.x;
  		if(clubdata.playercustom5 == 1){
			teamactionset = clubdata.player5action;
		}
		if(clubdata.playercustom5 == 0){
			teamactionset = scoremaster.teamaction1;
		}
  		if(!playerai5.tired && !playerai5.intackle && !playerai5.stunned){
  			if(playerclass == 1){
				speciallevel = clubdata.playerspecial5;
				actionvalue = Random.value;
		  		if(actionvalue < teamactionset){
					StartCoroutine("delayskillmy");
					ballai.myfirespin = true;
	  				thrust = kickpower;
					playerai5.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		myshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= teamactionset && ballX2 <= 444){
					ballai.myspin = true;
	  				thrust = 1.0f;
	  				playerai5.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
		  		}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
					StartCoroutine("delayskillmy");
					ballai.myfirespin = true;
	  				thrust = kickpower;
					playerai5.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		myshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
			if(playerclass == 2){
				ballai.myspin = true;
				actionvalue = Random.value;
				if(actionvalue < teamactionset){
	  				thrust = kickpower;
					playerai5.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
				}
				if(actionvalue >= teamactionset && ballX2 <= 444){
	  				thrust = 1.0f;
	  				playerai5.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
		  		}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
	  				thrust = kickpower;
					playerai5.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
			  	}
			}
			if(playerclass == 3){
				ballai.myspin = true;
				actionvalue = Random.value;
		  		if(actionvalue < teamactionset){
	  				thrust = kickpower;
					playerai5.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= teamactionset && ballX2 <= 444){
	  				thrust = 1.0f;
	  				playerai5.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			myshot();
				}
		  		if(actionvalue >= teamactionset && ballX2 >= 445){
	  				thrust = kickpower;
					playerai5.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					myshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
		}
		// Releases the lock for the next touch.
		once = false;
		StopCoroutine("ballcontrollplayer5");
	}
	/// <summary>
	/// Opponent possession for enemy1. It has the same shape as the home version, but the ball goes
	/// to -50 x and -60 y from the carrier, the threshold is always scoremaster.teamaction2, and
	/// every shot or dribble goes through enemyshot toward negative x.
	/// </summary>
	public IEnumerator ballcontrollenemy1() {
		float enemyX1 = enemy1.transform.localPosition.x;
		float enemyY1 = enemy1.transform.localPosition.y;
		TweenPosition.Begin(this.enemy1, 0.0f, new Vector3(enemyX1, enemyY1, 0));
		// The -50 x offset puts the ball on the opposite side from the home +50 offset.
		TweenPosition.Begin(this.ball, (0.2f/speeddelay), new Vector3(enemyX1-50.0f, enemyY1-60.0f, 0));
		TweenRotation.Begin(this.ball, (0.2f/speeddelay), Quaternion.Euler(0.0f, 0.0f, 0.0f));
		yield return new WaitForSeconds(0.3f/speeddelay);
		TweenPosition.Begin(this.ball, 0.0f, new Vector3(enemyX1-50.0f, enemyY1-60.0f, 0));
		wb.velocity = Vector3.zero;
		float ballX2 = ball.transform.localPosition.x;
  		// Only tired, tackle and stun are checked again after the wait; if any is set, the lock is
  		// simply released.
  		if(!enemyai1.tired && !enemyai1.intackle && !enemyai1.stunned){
  			if(playerclass == 1){
				// The special level comes from scoremaster slot 6, not from clubdata.
				speciallevel = scoremaster.playerspecial6;
				actionvalue = Random.value;
		  		// There is no per-player threshold for opponents; example: teamaction2 of 0.4
		  		// shoots on rolls below 0.4.
		  		if(actionvalue < scoremaster.teamaction2){
					StartCoroutine("delayskillenemy");
					ballai.enemyfirespin = true;
	  				thrust = kickpower;
					enemyai1.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		// Dribble while x is at least -439; at -440 or below the carrier shoots. An x
		  		// strictly between -440 and -439 matches neither branch.
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
					ballai.enemyspin = true;
	  				thrust = 1.0f;
	  				enemyai1.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
		  		}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
					StartCoroutine("delayskillenemy");
					ballai.enemyfirespin = true;
	  				thrust = kickpower;
					enemyai1.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		enemyshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
			// Class 2 and 3 opponents set enemyspin before the roll and shoot with no effect or
			// sound.
			if(playerclass == 2){
				ballai.enemyspin = true;
				actionvalue = Random.value;
				if(actionvalue < scoremaster.teamaction2){
	  				thrust = kickpower;
					enemyai1.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
				if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
	  				thrust = 1.0f;
	  				enemyai1.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
		  		}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
	  				thrust = kickpower;
					enemyai1.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
			  	}
			}
			if(playerclass == 3){
				ballai.enemyspin = true;
				actionvalue = Random.value;
		  		if(actionvalue < scoremaster.teamaction2){
	  				thrust = kickpower;
					enemyai1.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
	  				thrust = 1.0f;
	  				enemyai1.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
	  				thrust = kickpower;
					enemyai1.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
		}
		// Releases the lock for the next touch.
		once = false;
		StopCoroutine("ballcontrollenemy1");
	}
	/// <summary>
	/// Same opponent sequence for enemy2, with scoremaster special slot 7.
	/// </summary>
	public IEnumerator ballcontrollenemy2() {
		float enemyX2 = enemy2.transform.localPosition.x;
		float enemyY2 = enemy2.transform.localPosition.y;
		TweenPosition.Begin(this.enemy2, 0.0f, new Vector3(enemyX2, enemyY2, 0));
		TweenPosition.Begin(this.ball, (0.2f/speeddelay), new Vector3(enemyX2-50.0f, enemyY2-60.0f, 0));
		TweenRotation.Begin(this.ball, (0.2f/speeddelay), Quaternion.Euler(0.0f, 0.0f, 0.0f));
		yield return new WaitForSeconds(0.3f/speeddelay);
		TweenPosition.Begin(this.ball, 0.0f, new Vector3(enemyX2-50.0f, enemyY2-60.0f, 0));
		wb.velocity = Vector3.zero;
		float ballX2 = ball.transform.localPosition.x;
  		if(!enemyai2.tired && !enemyai2.intackle && !enemyai2.stunned){
  			if(playerclass == 1){
				speciallevel = scoremaster.playerspecial7;
				actionvalue = Random.value;
		  		if(actionvalue < scoremaster.teamaction2){
					StartCoroutine("delayskillenemy");
					ballai.enemyfirespin = true;
	  				thrust = kickpower;
					enemyai2.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
					ballai.enemyspin = true;
	  				thrust = 1.0f;
	  				enemyai2.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
		  		}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
					StartCoroutine("delayskillenemy");
					ballai.enemyfirespin = true;
	  				thrust = kickpower;
					enemyai2.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		enemyshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
			if(playerclass == 2){
				ballai.enemyspin = true;
				actionvalue = Random.value;
				if(actionvalue < scoremaster.teamaction2){
	  				thrust = kickpower;
					enemyai2.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
				if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
	  				thrust = 1.0f;
	  				enemyai2.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
		  		}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
	  				thrust = kickpower;
					enemyai2.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
			  	}
			}
			if(playerclass == 3){
				ballai.enemyspin = true;
				actionvalue = Random.value;
		  		if(actionvalue < scoremaster.teamaction2){
	  				thrust = kickpower;
					enemyai2.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
	  				thrust = 1.0f;
	  				enemyai2.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
	  				thrust = kickpower;
					enemyai2.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
		}
		// Releases the lock for the next touch.
		once = false;
		StopCoroutine("ballcontrollenemy2");
	}
	/// <summary>
	/// Same opponent sequence for enemy3, with special slot 8.
	/// </summary>
	public IEnumerator ballcontrollenemy3() {
		float enemyX3 = enemy3.transform.localPosition.x;
		float enemyY3 = enemy3.transform.localPosition.y;
		TweenPosition.Begin(this.enemy3, 0.0f, new Vector3(enemyX3, enemyY3, 0));
		TweenPosition.Begin(this.ball, (0.2f/speeddelay), new Vector3(enemyX3-50.0f, enemyY3-60.0f, 0));
		TweenRotation.Begin(this.ball, (0.2f/speeddelay), Quaternion.Euler(0.0f, 0.0f, 0.0f));
		yield return new WaitForSeconds(0.3f/speeddelay);
		TweenPosition.Begin(this.ball, 0.0f, new Vector3(enemyX3-50.0f, enemyY3-60.0f, 0));
		wb.velocity = Vector3.zero;
		float ballX2 = ball.transform.localPosition.x;
  		if(!enemyai3.tired && !enemyai3.intackle && !enemyai3.stunned){
  			if(playerclass == 1){
				speciallevel = scoremaster.playerspecial8;
				actionvalue = Random.value;
		  		if(actionvalue < scoremaster.teamaction2){
					StartCoroutine("delayskillenemy");
					ballai.enemyfirespin = true;
	  				thrust = kickpower;
					enemyai3.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
					ballai.enemyspin = true;
	  				thrust = 1.0f;
	  				enemyai3.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
		  		}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
					StartCoroutine("delayskillenemy");
					ballai.enemyfirespin = true;
	  				thrust = kickpower;
					enemyai3.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		enemyshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
			if(playerclass == 2){
				ballai.enemyspin = true;
				actionvalue = Random.value;
				if(actionvalue < scoremaster.teamaction2){
	  				thrust = kickpower;
					enemyai3.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
				if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
	  				thrust = 1.0f;
	  				enemyai3.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
		  		}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
	  				thrust = kickpower;
					enemyai3.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
			  	}
			}
			if(playerclass == 3){
				ballai.enemyspin = true;
				actionvalue = Random.value;
		  		if(actionvalue < scoremaster.teamaction2){
	  				thrust = kickpower;
					enemyai3.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
	  				thrust = 1.0f;
	  				enemyai3.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
	  				thrust = kickpower;
					enemyai3.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
		}
		// Releases the lock for the next touch.
		once = false;
		StopCoroutine("ballcontrollenemy3");
	}
	/// <summary>
	/// Same opponent sequence for enemy4, with special slot 9.
	/// </summary>
	public IEnumerator ballcontrollenemy4() {
		float enemyX4 = enemy4.transform.localPosition.x;
		float enemyY4 = enemy4.transform.localPosition.y;
		TweenPosition.Begin(this.enemy4, 0.0f, new Vector3(enemyX4, enemyY4, 0));
		TweenPosition.Begin(this.ball, (0.2f/speeddelay), new Vector3(enemyX4-50.0f, enemyY4-60.0f, 0));
		TweenRotation.Begin(this.ball, (0.2f/speeddelay), Quaternion.Euler(0.0f, 0.0f, 0.0f));
		yield return new WaitForSeconds(0.3f/speeddelay);
		TweenPosition.Begin(this.ball, 0.0f, new Vector3(enemyX4-50.0f, enemyY4-60.0f, 0));
		wb.velocity = Vector3.zero;
		float ballX2 = ball.transform.localPosition.x;
  		if(!enemyai4.tired && !enemyai4.intackle && !enemyai4.stunned){
  			if(playerclass == 1){
				speciallevel = scoremaster.playerspecial9;
				actionvalue = Random.value;
		  		if(actionvalue < scoremaster.teamaction2){
					StartCoroutine("delayskillenemy");
					ballai.enemyfirespin = true;
	  				thrust = kickpower;
					enemyai4.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
					ballai.enemyspin = true;
	  				thrust = 1.0f;
	  				enemyai4.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
		  		}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
					StartCoroutine("delayskillenemy");
					ballai.enemyfirespin = true;
	  				thrust = kickpower;
					enemyai4.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		enemyshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
			if(playerclass == 2){
				ballai.enemyspin = true;
				actionvalue = Random.value;
				if(actionvalue < scoremaster.teamaction2){
	  				thrust = kickpower;
					enemyai4.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
				if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
	  				thrust = 1.0f;
	  				enemyai4.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
		  		}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
	  				thrust = kickpower;
					enemyai4.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
			  	}
			}
			if(playerclass == 3){
				ballai.enemyspin = true;
				actionvalue = Random.value;
		  		if(actionvalue < scoremaster.teamaction2){
	  				thrust = kickpower;
					enemyai4.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
	  				thrust = 1.0f;
	  				enemyai4.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
	  				thrust = kickpower;
					enemyai4.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
		}
		// Releases the lock for the next touch.
		once = false;
		StopCoroutine("ballcontrollenemy4");
	}
	/// <summary>
	/// Same opponent sequence for enemy5, with special slot 10.
	/// </summary>
	public IEnumerator ballcontrollenemy5() {
		float enemyX5 = enemy5.transform.localPosition.x;
		float enemyY5 = enemy5.transform.localPosition.y;
		TweenPosition.Begin(this.enemy5, 0.0f, new Vector3(enemyX5, enemyY5, 0));
		TweenPosition.Begin(this.ball, (0.2f/speeddelay), new Vector3(enemyX5-50.0f, enemyY5-60.0f, 0));
		TweenRotation.Begin(this.ball, (0.2f/speeddelay), Quaternion.Euler(0.0f, 0.0f, 0.0f));
		yield return new WaitForSeconds(0.3f/speeddelay);
		TweenPosition.Begin(this.ball, 0.0f, new Vector3(enemyX5-50.0f, enemyY5-60.0f, 0));
		wb.velocity = Vector3.zero;
		float ballX2 = ball.transform.localPosition.x;
  		if(!enemyai5.tired && !enemyai5.intackle && !enemyai5.stunned){
  			if(playerclass == 1){
				speciallevel = scoremaster.playerspecial10;
				actionvalue = Random.value;
		  		if(actionvalue < scoremaster.teamaction2){
					StartCoroutine("delayskillenemy");
					ballai.enemyfirespin = true;
	  				thrust = kickpower;
					enemyai5.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
					ballai.enemyspin = true;
	  				thrust = 1.0f;
	  				enemyai5.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
		  		}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
					StartCoroutine("delayskillenemy");
					ballai.enemyfirespin = true;
	  				thrust = kickpower;
					enemyai5.shoot = true;
					StartCoroutine("delaysoundstriker");
			  		yield return new WaitForSeconds(0.4f/speeddelay);
			  		enemyshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
			if(playerclass == 2){
				ballai.enemyspin = true;
				actionvalue = Random.value;
				if(actionvalue < scoremaster.teamaction2){
	  				thrust = kickpower;
					enemyai5.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
				if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
	  				thrust = 1.0f;
	  				enemyai5.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
		  		}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
	  				thrust = kickpower;
					enemyai5.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
			  	}
			}
			if(playerclass == 3){
				ballai.enemyspin = true;
				actionvalue = Random.value;
		  		if(actionvalue < scoremaster.teamaction2){
	  				thrust = kickpower;
					enemyai5.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 >= -439){
	  				thrust = 1.0f;
	  				enemyai5.dribble = true;
		  			yield return new WaitForSeconds(0.4f/speeddelay);
		  			enemyshot();
				}
		  		if(actionvalue >= scoremaster.teamaction2 && ballX2 <= -440){
	  				thrust = kickpower;
					enemyai5.shoot = true;
					yield return new WaitForSeconds(0.4f/speeddelay);
					enemyshot();
					yield return new WaitForSeconds(0.5f);
		  		}
			}
		}
		// Releases the lock for the next touch.
		once = false;
		StopCoroutine("ballcontrollenemy5");
	}
	/// <summary>
	/// Waits 0.1 s, then shows the home fire effect for whatever speciallevel holds at that moment.
	/// </summary>
	public IEnumerator delayskillmy() {
		yield return new WaitForSeconds(0.1f);
		playerskill();
		StopCoroutine("delayskillmy");
	}
	/// <summary>
	/// Opponent counterpart, showing an enemy fire effect after the same 0.1 s.
	/// </summary>
	public IEnumerator delayskillenemy() {
		yield return new WaitForSeconds(0.1f);
		enemyskill();
		StopCoroutine("delayskillenemy");
	}
	/// <summary>
	/// Plays audioClip[0] through the component's AudioSource at pitch 1.3, after the same
	/// 0.4/speeddelay wait the coroutine uses before the shot. Volume is 0.10 plus 0.01 per kick
	/// level: level 1 gives 0.11 and level 20 gives 0.30. A level outside 1 to 20 keeps the last
	/// volume set.
	/// </summary>
	public IEnumerator delaysoundstriker() {
		// speeddelay is read when this wait starts, in the same frame as the coroutine's matching
		// wait.
		yield return new WaitForSeconds(0.4f/speeddelay);
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.3f;
		if(kicklevel == 1){
			audio.volume = 0.11f;
		}
		if(kicklevel == 2){
			audio.volume = 0.12f;
		}
		if(kicklevel == 3){
			audio.volume = 0.13f;
		}
		if(kicklevel == 4){
			audio.volume = 0.14f;
		}
		if(kicklevel == 5){
			audio.volume = 0.15f;
		}
		if(kicklevel == 6){
			audio.volume = 0.16f;
		}
		if(kicklevel == 7){
			audio.volume = 0.17f;
		}
		if(kicklevel == 8){
			audio.volume = 0.18f;
		}
		if(kicklevel == 9){
			audio.volume = 0.19f;
		}
		if(kicklevel == 10){
			audio.volume = 0.20f;
		}
		if(kicklevel == 11){
			audio.volume = 0.21f;
		}
		if(kicklevel == 12){
			audio.volume = 0.22f;
		}
		if(kicklevel == 13){
			audio.volume = 0.23f;
		}
		if(kicklevel == 14){
			audio.volume = 0.24f;
		}
		if(kicklevel == 15){
			audio.volume = 0.25f;
		}
		if(kicklevel == 16){
			audio.volume = 0.26f;
		}
		if(kicklevel == 17){
			audio.volume = 0.27f;
		}
		if(kicklevel == 18){
			audio.volume = 0.28f;
		}
		if(kicklevel == 19){
			audio.volume = 0.29f;
		}
		if(kicklevel == 20){
			audio.volume = 0.30f;
		}
		audio.Play();
		StopCoroutine("delaysoundstriker");
	}
	/// <summary>
	/// Aims and pushes the ball for a home carrier. The heading comes from the ball's local y: -40
	/// or below uses angle2 (around +50), -39 to 269 uses angle1 (around 0), and 270 or above uses
	/// angle3 (around -50). Near x 500 the two outer bands are replaced. A zero-duration
	/// TweenRotation sets the heading at once.
	/// </summary>
	void myshot () {
		float ballY1 = ball.transform.localPosition.y;
		float ballX1 = ball.transform.localPosition.x;
		// A y strictly between -40 and -39, or between 269 and 270, matches no band, so the ball
		// keeps the 0 rotation set by the coroutine.
		if(ballY1 <= -40){
			TweenRotation.Begin(this.ball, (0.0f), Quaternion.Euler(0.0f, 0.0f, diceshootangle2));
		}
		if(ballY1 >= -39 && ballY1 <= 269){
			TweenRotation.Begin(this.ball, (0.0f), Quaternion.Euler(0.0f, 0.0f, diceshootangle1));
		}
		if(ballY1 >= 270){
			TweenRotation.Begin(this.ball, (0.0f), Quaternion.Euler(0.0f, 0.0f, diceshootangle3));
		}
		// Checked after the bands, so it replaces their choice. Example: y -100 and x 520 first
		// gets angle2, then angle4 (around +100).
		if(ballY1 <= -40 && ballX1 >= 500){
			TweenRotation.Begin(this.ball, (0.0f), Quaternion.Euler(0.0f, 0.0f, diceshootangle4));
		}
		// Likewise, y of 270 or more with x of 500 or more ends on angle5 (around -100).
		if(ballY1 >= 270 && ballX1 >= 500){
			TweenRotation.Begin(this.ball, (0.0f), Quaternion.Euler(0.0f, 0.0f, diceshootangle5));
		}
		// The rotation is applied to ball, while the force points along this component's own
		// transform.right, scaled by thrust (kickpower or 1.0).
		wb.AddForce(transform.right * thrust);
	}
	/// <summary>
	/// Mirror of myshot for opponents. Low y uses angle3, high y uses angle2 and the middle band
	/// uses angle1, so headings are flipped relative to the home side. The corner checks apply at x
	/// of -490 or less.
	/// </summary>
	void enemyshot () {
		float ballY1 = ball.transform.localPosition.y;
		float ballX1 = ball.transform.localPosition.x;
		if(ballY1 <= -40){
			TweenRotation.Begin(this.ball, (0.0f), Quaternion.Euler(0.0f, 0.0f, diceshootangle3));
		}
		// The same half-unit gaps at -40..-39 and 269..270 leave the heading at 0.
		if(ballY1 >= -39 && ballY1 <= 269){
			TweenRotation.Begin(this.ball, (0.0f), Quaternion.Euler(0.0f, 0.0f, diceshootangle1));
		}
		if(ballY1 >= 270){
			TweenRotation.Begin(this.ball, (0.0f), Quaternion.Euler(0.0f, 0.0f, diceshootangle2));
		}
		// Replaces the low band near the -490 edge with angle5; a high y there ends on angle4
		// instead.
		if(ballY1 <= -40 && ballX1 <= -490){
			TweenRotation.Begin(this.ball, (0.0f), Quaternion.Euler(0.0f, 0.0f, diceshootangle5));
		}
		if(ballY1 >= 270 && ballX1 <= -490){
			TweenRotation.Begin(this.ball, (0.0f), Quaternion.Euler(0.0f, 0.0f, diceshootangle4));
		}
		// Pushes along -transform.right, opposite to myshot, with the same thrust.
		wb.AddForce(-transform.right * thrust);
	}
}
