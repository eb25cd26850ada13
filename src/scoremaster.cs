using UnityEngine;
using System.Collections;

/// <summary>
/// Runs a match on the object the scripts call matchscript and controlbind, and holds the match
/// state as static fields that the club and the match scene share.
/// </summary>
public class scoremaster : MonoBehaviour {

	public static int arenatype;
	public static float currentsta1, currentsta2, currentsta3, currentsta4, currentsta5, currentsta6, currentsta7, currentsta8, currentsta9, currentsta10;
	public static int debugmode;
	public static string enemyname6, enemyname7, enemyname8, enemyname9, enemyname10;
	public static int enemytarget6, enemytarget7, enemytarget8, enemytarget9, enemytarget10;
	public static int football1, football2;
	public static float maxsta1, maxsta2, maxsta3, maxsta4, maxsta5, maxsta6, maxsta7, maxsta8, maxsta9, maxsta10;
	public static int player1body, player2body, player3body, player4body, player5body, player6body, player7body, player8body, player9body, player10body;
	public static int player1class, player2class, player3class, player4class, player5class, player6class, player7class, player8class, player9class, player10class;
	public static int player1face, player2face, player3face, player4face, player5face, player6face, player7face, player8face, player9face, player10face;
	public static int player1kick, player2kick, player3kick, player4kick, player5kick, player6kick, player7kick, player8kick, player9kick, player10kick;
	public static int player1speed, player2speed, player3speed, player4speed, player5speed, player6speed, player7speed, player8speed, player9speed, player10speed;
	public static int player1sta, player2sta, player3sta, player4sta, player5sta, player6sta, player7sta, player8sta, player9sta, player10sta;
	public static int playerspecial6, playerspecial7, playerspecial8, playerspecial9, playerspecial10;
	public static int playertarget1, playertarget2, playertarget3, playertarget4, playertarget5;
	public static int speedsetting;
	public static string team1name, team2name;
	public static float teamaction1, teamaction2;
	public static float teamaggro1, teamaggro2;
	public static int teamformation1, teamformation2;
	public static int teamoutfit1, teamoutfit2;
	public static int teamscore1, teamscore2;
	public static int teamsize;
	public static int zoomsetting;
	public float enemyrating6, enemyrating7, enemyrating8, enemyrating9, enemyrating10;
	public float playerrating1, playerrating2, playerrating3, playerrating4, playerrating5;
	public bool team1score, team2score;
	public playeranim playerai1, playerai2, playerai3, playerai4, playerai5;
	public enemyanim enemyai1, enemyai2, enemyai3, enemyai4, enemyai5;
	public GameObject ball, mygoal, enemygoal, scoreboard;

	/// <summary>
	/// Seconds of scaled game time from the start of the match scene (walk-in included) to full
	/// time.
	/// </summary>
	private float matchlength = 90f;
	/// <summary>
	/// Seconds of golden goal after a level full time before the shoot-out.
	/// </summary>
	private float goldengoal = 60f;
	private float kickoffwait;
	private bool fulltime;
	private bool ended;
	private playeranim[] players;
	private enemyanim[] enemies;
	private Vector3[] places;
	private Vector3 centre;

	/// <summary>
	/// The other side was set by beforegame. This sets the own side from clubdata, switches on the
	/// first teamsize players of each side (their OnEnable reads the values set here) and starts
	/// the clock and the first kick-off, which waits for the walk-in.
	/// </summary>
	void OnEnable () {
		teamscore1 = 0;
		teamscore2 = 0;
		team1name = clubdata.clubname;
		teamoutfit1 = clubdata.clubflag;
		player1face = clubdata.playertoon1; player1class = clubdata.playerpos1; player1kick = clubdata.playerkick1; player1speed = clubdata.playerspeed1; player1sta = clubdata.playersta1; player1body = clubdata.playerbody1;
		player2face = clubdata.playertoon2; player2class = clubdata.playerpos2; player2kick = clubdata.playerkick2; player2speed = clubdata.playerspeed2; player2sta = clubdata.playersta2; player2body = clubdata.playerbody2;
		player3face = clubdata.playertoon3; player3class = clubdata.playerpos3; player3kick = clubdata.playerkick3; player3speed = clubdata.playerspeed3; player3sta = clubdata.playersta3; player3body = clubdata.playerbody3;
		player4face = clubdata.playertoon4; player4class = clubdata.playerpos4; player4kick = clubdata.playerkick4; player4speed = clubdata.playerspeed4; player4sta = clubdata.playersta4; player4body = clubdata.playerbody4;
		player5face = clubdata.playertoon5; player5class = clubdata.playerpos5; player5kick = clubdata.playerkick5; player5speed = clubdata.playerspeed5; player5sta = clubdata.playersta5; player5body = clubdata.playerbody5;
		// Stamina starts full. The maximum is 10 above the stamina level, so a tired player, who
		// stands up again at 10, can always recover.
		maxsta1 = 10 + player1sta; currentsta1 = maxsta1;
		maxsta2 = 10 + player2sta; currentsta2 = maxsta2;
		maxsta3 = 10 + player3sta; currentsta3 = maxsta3;
		maxsta4 = 10 + player4sta; currentsta4 = maxsta4;
		maxsta5 = 10 + player5sta; currentsta5 = maxsta5;
		maxsta6 = 10 + player6sta; currentsta6 = maxsta6;
		maxsta7 = 10 + player7sta; currentsta7 = maxsta7;
		maxsta8 = 10 + player8sta; currentsta8 = maxsta8;
		maxsta9 = 10 + player9sta; currentsta9 = maxsta9;
		maxsta10 = 10 + player10sta; currentsta10 = maxsta10;
		enemyname6 = Utils.malenamelast();
		enemyname7 = Utils.malenamelast();
		enemyname8 = Utils.malenamelast();
		enemyname9 = Utils.malenamelast();
		enemyname10 = Utils.malenamelast();
		players = new playeranim[] {playerai1, playerai2, playerai3, playerai4, playerai5};
		enemies = new enemyanim[] {enemyai1, enemyai2, enemyai3, enemyai4, enemyai5};
		places = new Vector3[10];
		for (int i = 0; i < 5; i++) {
			places[i] = players[i].player.transform.localPosition;
			places[i + 5] = enemies[i].enemy.transform.localPosition;
		}
		centre = ball.transform.localPosition;
		for (int i = 0; i < teamsize; i++) {
			players[i].gameObject.SetActive(true);
			enemies[i].gameObject.SetActive(true);
		}
		fulltime = false;
		ended = false;
		showscore();
		kickoffwait = 6f;
		StartCoroutine("kickoff");
		StartCoroutine("matchclock");
	}

	/// <summary>
	/// A goal trigger raises team1score or team2score and switches both goals off.
	/// </summary>
	void Update () {
		if (team1score) {
			team1score = false;
			goal(1);
		}
		if (team2score) {
			team2score = false;
			goal(2);
		}
	}

	/// <summary>
	/// Counts the goal, and for the own side the goal of the own player last on the ball
	/// (football1). Play stops, the scorers celebrate and the others are sad; then comes a new
	/// kick-off, or the end when the clock has run out.
	/// </summary>
	void goal (int side) {
		if (ended) {
			return;
		}
		if (side == 1) {
			teamscore1++;
			if (football1 == 1) {worlddata.myexpansion1++;}
			if (football1 == 2) {worlddata.myexpansion2++;}
			if (football1 == 3) {worlddata.myexpansion3++;}
			if (football1 == 4) {worlddata.myexpansion4++;}
			if (football1 == 5) {worlddata.myexpansion5++;}
		}
		if (side == 2) {
			teamscore2++;
		}
		showscore();
		for (int i = 0; i < teamsize; i++) {
			players[i].stopplay = true;
			enemies[i].stopplay = true;
			players[i].celebrating = side == 1;
			players[i].sad = side == 2;
			enemies[i].celebrating = side == 2;
			enemies[i].sad = side == 1;
		}
		StopCoroutine("kickoff");
		if (fulltime) {
			StartCoroutine("endmatch");
		}
		if (!fulltime) {
			kickoffwait = 4f;
			StartCoroutine("kickoff");
		}
	}

	/// <summary>
	/// The scoreboard (standingstavla) shows the score each time it is switched on.
	/// </summary>
	void showscore () {
		scoreboard.SetActive(false);
		scoreboard.SetActive(true);
	}

	/// <summary>
	/// Everyone back to their places and the ball to the centre, then the goals switched on again
	/// (their OnEnable clears contact) and startplay for the players on the pitch.
	/// </summary>
	public IEnumerator kickoff () {
		yield return new WaitForSeconds(kickoffwait);
		football1 = 0;
		football2 = 0;
		ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
		TweenPosition.Begin(ball, 0f, centre);
		for (int i = 0; i < teamsize; i++) {
			TweenPosition.Begin(players[i].player, 0f, places[i]);
			TweenPosition.Begin(enemies[i].enemy, 0f, places[i + 5]);
		}
		mygoal.SetActive(true);
		enemygoal.SetActive(true);
		for (int i = 0; i < teamsize; i++) {
			players[i].startplay = true;
			enemies[i].startplay = true;
		}
		StopCoroutine("kickoff");
	}

	/// <summary>
	/// Full time. A level score plays on until the next goal decides it (golden goal), since a
	/// match ends only in a win or a loss. When no goal comes within goldengoal seconds, a
	/// shoot-out gives one side, drawn at random, the deciding goal.
	/// </summary>
	public IEnumerator matchclock () {
		yield return new WaitForSeconds(matchlength);
		fulltime = true;
		if (teamscore1 != teamscore2) {
			StopCoroutine("kickoff");
			StartCoroutine("endmatch");
		}
		yield return new WaitForSeconds(goldengoal);
		if (!ended) {
			if (Random.Range(1, 3) == 1) {teamscore1++;} else {teamscore2++;}
			showscore();
			StopCoroutine("kickoff");
			StartCoroutine("endmatch");
		}
		StopCoroutine("matchclock");
	}

	/// <summary>
	/// Stops play and closes the goals, sets the result for aftergame and clubmaster (tempvalue7 1
	/// win, 2 loss; loadcontroler 3 shows the summary) and returns to the club scene.
	/// </summary>
	public IEnumerator endmatch () {
		ended = true;
		for (int i = 0; i < teamsize; i++) {
			players[i].stopplay = true;
			enemies[i].stopplay = true;
		}
		mygoal.SetActive(false);
		enemygoal.SetActive(false);
		clubmaster.tempvalue7 = 2;
		if (teamscore1 > teamscore2) {
			clubmaster.tempvalue7 = 1;
		}
		clubmaster.loadcontroler = 3;
		yield return new WaitForSeconds(3f);
		Application.LoadLevel("club");
		StopCoroutine("endmatch");
	}

}
