// The match: the pre-match screen, kick-off, AI and possession, fire specials, walls and nets, goals,
// zoom, HUD, full time, a whole match from the club and back, the summary and cup results.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Every fact writes its match state straight into the static fields of clubdata and scoremaster
/// through Squads, and the base constructor's reset of writable public statics means a value set in
/// one test does not carry into the next.
/// </summary>
public class MatchTests : Game
{
	/// <summary>Both sides as the club and the pre-match screen leave them: five players each with
	/// stats 5, classes 1 to 3, and the tactics clubmaster loads.</summary>
	/// <summary>The club scene after its first launch, with the squads.</summary>
	static void ClubSquads()
	{
		// One second of frames lets the club scene's start-up code run first, so the squads
		// written afterwards are the values the pre-match screen and the match read, not whatever
		// the launch stored.
		Scenes.Launch();
		Engine.Run(1f);
		Squads();
	}

	static void Squads()
	{
		clubdata.clubname = "晨星";
		clubdata.totalplayers = 5;
		clubdata.curopponent = 3;
		clubmaster.tempvalue3 = 1;
		// Each pass fills club slot i and opponent slot i + 5. For i = 1 the toon is 3 and the
		// position is 1 + 1 % 3 = 2. For i = 2 they are 6 and 3, and for i = 3 they are 9 and 1,
		// so positions cycle 2, 3, 1, 2, 3.
		for (int i = 1; i <= 5; i++)
		{
			foreach (string f in new[] { "playerkick", "playerspeed", "playersta", "playerbody", "playerspecial" })
				typeof(clubdata).GetField(f + i).SetValue(null, 5);
			typeof(clubdata).GetField("playertoon" + i).SetValue(null, i * 3);
			typeof(clubdata).GetField("playerpos" + i).SetValue(null, 1 + i % 3);
			foreach (string f in new[] { "kick", "speed", "sta", "body" })
				typeof(scoremaster).GetField("player" + (i + 5) + f).SetValue(null, 5);
			// The opponents get the same class cycle as the club's positions, so player6class is 2
			// and player10class is 1 + 5 % 3 = 3.
			typeof(scoremaster).GetField("player" + (i + 5) + "class").SetValue(null, 1 + i % 3);
		}
		scoremaster.teamsize = 5;
		scoremaster.debugmode = 1;
		scoremaster.teamaggro1 = scoremaster.teamaggro2 = 0.3f;
		scoremaster.teamaction1 = scoremaster.teamaction2 = 0.5f;
	}

	/// <summary>
	/// The ball is looked up on every use rather than cached, so it always refers to the object in
	/// the scene that is loaded at that moment.
	/// </summary>
	static GameObject Ball { get { return Engine.Find("ball"); } }

	[Fact]
	public void ThePreMatchScreenSetsTheOpponentsSide()
	{
		ClubSquads();
		Engine.Find("pregame").SetActive(true);
		// Squads never sets player6face, so a positive face after the screen is activated shows
		// that the screen itself filled the opponent side from curopponent 3. The other checks
		// test only presence and range, not exact values.
		Assert.False(string.IsNullOrEmpty(scoremaster.team2name));
		Assert.Equal(scoremaster.team2name, Text("lagnamngames2"));
		Assert.InRange(scoremaster.player6class, 1, 3);
		Assert.True(scoremaster.player6kick > 0 && scoremaster.player10speed > 0);
		Assert.True(scoremaster.player6face > 0);
	}

	[Fact]
	public void AfterKickOffAPlayerRunsToTheBallAndShootsOrDribbles()
	{
		Squads();
		Engine.LoadScene("fotbollsmatch");
		// Because | binds tighter than &&, this counts active objects carrying either animation
		// component. Ten means five a side, from teamsize 5.
		Assert.Equal(10, Engine.sceneObjects.Count(o => o.activeSelf && o.GetComponent<playeranim>() != null | o.GetComponent<enemyanim>() != null));
		// The match copies the club's toon and position into face and class. Slot 2 has toon 2 * 3
		// = 6 and position 1 + 2 % 3 = 3.
		Assert.Equal(6, scoremaster.player2face);
		Assert.Equal(3, scoremaster.player2class);
		Assert.Equal(15f, scoremaster.currentsta1);
		Engine.Run(5f);
		Assert.True(Engine.Find("player1").GetComponent<playeranim>().busy);
		// Five seconds in, player 1 is already busy, yet the ball still sits on the kick-off spot
		// at (0, 110, 0).
		Assert.Equal(new Vector3(0f, 110f, 0f), Ball.transform.localPosition);
		// The loop steps up to 500 frames of 0.02 s, which is ten seconds, until either side holds
		// the ball.
		for (int frame = 0; frame < 500 && scoremaster.football1 + scoremaster.football2 == 0; frame++) Engine.Step(0.02f);
		// football1 holds a club slot from 1 to 5, and football2 holds an opponent slot from 6 to
		// 10. So football2 = 8 names enemy3.
		string mover = scoremaster.football1 > 0 ? "player" + scoremaster.football1 : "enemy" + (scoremaster.football2 - 5);
		Assert.Contains(Text("eventtext_" + mover), new[] { "射门", "控制" });
		Engine.Run(0.5f);
		// Half a second after possession the ball must have left the spot, which shows the
		// holder's action moved it.
		Assert.NotEqual(new Vector3(0f, 110f, 0f), Ball.transform.localPosition);
	}

	[Fact]
	public void ABallInAGoalTriggerAddsOneGoalToTheRightSideAndKicksOffAgain()
	{
		Squads();
		Engine.LoadScene("fotbollsmatch");
		Engine.Run(7f);
		// Player 2 is made the holder, and the ball is moved instantly to x 645 with zero velocity
		// so it stays inside the right-hand goal trigger. That position scores for side 1.
		scoremaster.football1 = 2;
		TweenPosition.Begin(Ball, 0f, new Vector3(645f, 115f, 0f));
		Ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
		Engine.Step(0.02f);
		Engine.Step(0.02f);
		Assert.Equal(1, scoremaster.teamscore1);
		Assert.Equal(0, scoremaster.teamscore2);
		Assert.Equal(1, worlddata.myexpansion2);
		Assert.Equal("1", Text("score1"));
		// Right after the goal, mygoal is hidden. The score stays 1 through the next two seconds
		// while player 1 is busy. By 4.5 seconds both goals are shown again and neither side is
		// busy, so the restart finishes between those times.
		Assert.False(Engine.Find("mygoal").activeSelf);
		Engine.Run(2f);
		Assert.Equal(1, scoremaster.teamscore1 + scoremaster.teamscore2);
		Assert.True(Engine.Find("player1").GetComponent<playeranim>().busy);
		Engine.Run(2.5f);
		Assert.True(Engine.Find("mygoal").activeSelf && Engine.Find("enemygoal").activeSelf);
		Assert.False(Engine.Find("player1").GetComponent<playeranim>().busy);
		Assert.False(Engine.Find("enemy5").GetComponent<enemyanim>().busy);
		// The left goal at x -645 adds to side 2 only, and side 1 keeps its earlier goal.
		TweenPosition.Begin(Ball, 0f, new Vector3(-645f, 115f, 0f));
		Engine.Step(0.02f);
		Engine.Step(0.02f);
		Assert.Equal(1, scoremaster.teamscore2);
		Assert.Equal(1, scoremaster.teamscore1);
	}

	[Fact]
	public void AWholeMatchFromTheClubsMatchButtonEndsInTheClubWithTheSummary()
	{
		ClubSquads();
		// The home arena, upgrade7, 100 fans and 40 seats are the inputs behind the $440 of ticket
		// sales checked below. The test checks the total, not how it is derived.
		clubdata.homearena = 1;
		clubdata.upgrade7 = 1;
		clubdata.fans = 100;
		clubdata.arenaseats = 40;
		int credits = clubdata.credits;
		Engine.Find("pregame").SetActive(true);
		// The button clicks are sent as OnClick messages in the order the screens offer them. One
		// frame is then enough to load the match scene.
		Engine.Find("gotogamebtn").SendMessage("OnClick");
		Engine.Find("gotoarenabtn").SendMessage("OnClick");
		Engine.Step(0.02f);
		Assert.Equal("fotbollsmatch", Engine.loadedLevel);
		// Up to 600 one-second runs, ten minutes of game time, are allowed for the match to hand
		// back to the club. One more second lets the summary open.
		for (int second = 0; second < 600 && Engine.loadedLevel != Scenes.Club; second++) Engine.Run(1f);
		Engine.Run(1f);
		Assert.Equal(Scenes.Club, Engine.loadedLevel);
		Assert.True(Engine.Find("gamesummary").activeSelf);
		bool won = scoremaster.teamscore1 > scoremaster.teamscore2;
		// A whole match never ends level here, because a drawn match goes to a shoot-out as tested
		// below.
		Assert.NotEqual(scoremaster.teamscore1, scoremaster.teamscore2);
		Assert.Equal((won ? "胜利!   (" : "失败!   (") + scoremaster.teamscore1 + " - " + scoremaster.teamscore2 + " ) ", Text("titlesummary"));
		Assert.Equal("$440", Text("ticketsales"));
		Assert.Equal(credits + 440, clubdata.credits);
		Assert.Equal((won ? "赢得比赛：" : "输掉比赛：") + scoremaster.teamscore1 + " - " + scoremaster.teamscore2, clubdata.filltext1);
	}

	/// <summary>
	/// This helper loads the match straight from the squads, skipping the club and the pre-match
	/// screen.
	/// </summary>
	static void Match() { Squads(); Engine.LoadScene("fotbollsmatch"); }

	/// <summary>
	/// A zero-duration tween places the object at once, at z 0, in its parent's local space.
	/// </summary>
	static void Put(string name, float x, float y) { TweenPosition.Begin(Engine.Find(name), 0f, new Vector3(x, y, 0f)); }

	/// <summary>
	/// By default this waits 1500 frames, thirty game seconds. The final Assert calls done once
	/// more, so a wait that runs out fails the test instead of hanging it.
	/// </summary>
	static void StepUntil(System.Func<bool> done, int frames = 1500)
	{
		for (int frame = 0; frame < frames && !done(); frame++) Engine.Step(0.02f);
		Assert.True(done());
	}

	[Fact]
	public void BothSidesRunForTheBallAndTheOpponentsTakeItToo()
	{
		Match();
		StepUntil(() => scoremaster.football2 > 0);
		Assert.InRange(scoremaster.football2, 6, 10);
		Assert.Contains(Text("eventtext_enemy" + (scoremaster.football2 - 5)), new[] { "射门", "控制" });
		// The holder is captured as it stands when the opponents have the ball. The wait then
		// needs a different, positive club holder, which shows the club won the ball back.
		int holder = scoremaster.football1;
		StepUntil(() => scoremaster.football1 != holder && scoremaster.football1 > 0);
	}

	[Fact]
	public void AClassThreePlayerTacklesAnOpponentDownAndTheFallenOpponentCannotTakeTheBall()
	{
		Squads();
		// The tackle strength 20 is set on club slot 5, whose position is 1 + 5 % 3 = 3. Opponent
		// 10 is forced to class 1.
		clubdata.playerspecial5 = 20;
		scoremaster.player10class = 1;
		Engine.LoadScene("fotbollsmatch");
		Engine.Run(7f);
		enemyanim enemy = Engine.Find("enemy5").GetComponent<enemyanim>();
		Put("enemy5", -430f, 40f);
		// enemy5 is put at (-430, 40), where player 5 can reach it. The test waits up to 300
		// frames, six seconds, for the stun.
		StepUntil(() => enemy.stunned, 300);
		Assert.Equal("命中", Text("eventtext_player5"));
		// The trigger's once flag is cleared and the ball is put beside the fallen opponent. The
		// flag staying false one frame later shows the stunned opponent did not take the ball.
		Engine.Find("ball").GetComponent<balltrigger>().once = false;
		Put("ball", -430f, 0f);
		Engine.Step(0.02f);
		Assert.False(Engine.Find("ball").GetComponent<balltrigger>().once);
	}

	[Fact]
	public void AStrikersFireShotKnocksDownAnOpponentInTheFlamesWhichGoOutAfterASecond()
	{
		Squads();
		// Club slot 1 is made a position-1 player with special 20, and side 1's action is set to
		// 1. The ball is placed 40 units below him so he takes it within 50 frames.
		clubdata.playerpos1 = 1;
		clubdata.playerspecial1 = 20;
		scoremaster.teamaction1 = 1f;
		Engine.LoadScene("fotbollsmatch");
		Engine.Run(7f);
		GameObject fire = Engine.Find("myfireeffect20");
		Vector3 striker = Engine.Find("player1").transform.localPosition;
		Put("ball", striker.x, striker.y - 40f);
		StepUntil(() => fire.activeSelf, 50);
		Assert.Equal(1, scoremaster.football1);
		Engine.Step(0.02f);
		// The first opponent free of every blocking state is chosen, so its stun can only come
		// from the flames it is put on.
		enemyanim enemy = Engine.sceneObjects.Select(o => o.GetComponent<enemyanim>()).First(e => e != null && !e.stunned && !e.targeted && !e.busy && !e.tired && !e.intackle);
		Put(enemy.name, fire.transform.localPosition.x, fire.transform.localPosition.y + 40f);
		Engine.Step(0.02f);
		Engine.Step(0.02f);
		Assert.True(enemy.stunned);
		// After 1.1 seconds the flames are out, which bounds their life at about one second.
		Engine.Run(1.1f);
		Assert.False(fire.activeSelf);
	}

	[Fact]
	public void WallsAndPostsSendTheBallBackAndTheNetShowsTheBallUntilItRollsOut()
	{
		Match();
		Rigidbody2D ball = Engine.Find("ball").GetComponent<Rigidbody2D>();
		// A ball moving right at (600, 400) must come back with negative x velocity within 0.3
		// seconds, and the right wall must have played a sound.
		Put("ball", 600f, 400f);
		ball.velocity = new Vector2(200f, 0f);
		Engine.Run(0.3f);
		Assert.True(ball.velocity.x < 0f);
		Assert.NotEmpty(Engine.Find("wallright1").GetComponent<AudioSource>().played);
		// At (560, 280) the ball meets a post instead. It is sent upward with x velocity exactly
		// zero.
		Put("ball", 560f, 280f);
		ball.velocity = new Vector2(200f, 0f);
		Engine.Run(0.2f);
		Assert.True(ball.velocity.y > 0f && ball.velocity.x == 0f);
		// At (-690, 115), behind the left goal line, the ball both scores for side 2 and shows the
		// net picture. The picture stays until the ball rolls past x -560.
		Put("ball", -690f, 115f);
		Engine.Step(0.02f);
		Engine.Step(0.02f);
		Assert.True(Engine.Find("ballinnetenemy").activeSelf);
		Assert.Equal(1, scoremaster.teamscore2);
		Engine.Run(0.5f);
		Assert.True(Engine.Find("ballinnetenemy").activeSelf);
		StepUntil(() => Engine.Find("ball").transform.localPosition.x > -560f, 200);
		Assert.False(Engine.Find("ballinnetenemy").activeSelf);
		// The net picture is forced on, and a ball at x 570, outside the right net, hides it
		// within one frame.
		Engine.Find("ballinnetmy").SetActive(true);
		Put("ball", 570f, 115f);
		Engine.Step(0.02f);
		Assert.False(Engine.Find("ballinnetmy").activeSelf);
	}

	[Fact]
	public void EachZoomClickMovesTheCameraOneStepCloser()
	{
		Match();
		for (int click = 0; click < 2; click++) Engine.Find("zoominbtn").SendMessage("OnClick");
		Engine.Run(0.2f);
		// Two clicks give zoom step 2, which puts the camera at z -290 after 0.2 seconds.
		Assert.Equal(2, scoremaster.zoomsetting);
		Assert.Equal(-290f, Engine.Find("Kamera").transform.localPosition.z);
	}

	[Fact]
	public void TheHudShowsBothSidesAtNormalSpeedWithTheCrowdAndFadesAPlayerAtTheGoal()
	{
		// Speed 2 is set before loading so that the check below shows the match itself resets
		// Time.timeScale to 1.
		Time.timeScale = 2f;
		scoremaster.team2name = "达菲尔德";
		Match();
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal("晨星", Text("team1"));
		Assert.Equal("达菲尔德", Text("team2"));
		Assert.Equal("0", Text("score2"));
		Assert.True(Engine.Find("crowd1").activeSelf);
		Engine.Run(5.2f);
		Assert.Equal(new Vector3(-2f, -299f, 235f), Engine.Find("scoreui").transform.localPosition);
		Assert.True(Engine.Find("crowd2").activeSelf);
		// Player 4 is put at (-610, 150), near the left goal. His head fades to alpha 0.5 while
		// player 1's stays at 1.
		Put("player4", -610f, 150f);
		Engine.Run(0.3f);
		Assert.Equal(0.5f, Engine.Find("head_player4").GetComponent<UIWidget>().alpha);
		Assert.Equal(1f, Engine.Find("head_player1").GetComponent<UIWidget>().alpha);
	}

	[Fact]
	public void ALevelMatchThatNobodyCanScoreEndsInAShootOutAfterTheGoldenGoal()
	{
		Match();
		// With the ball's collider off, no player can touch it and no goal can come from play. Two
		// minutes later the match is still running.
		Engine.Find("ball").GetComponent<BoxCollider2D>().enabled = false;
		Engine.Run(120f);
		Assert.Equal("fotbollsmatch", Engine.loadedLevel);
		Engine.Run(35f);
		Assert.Equal(Scenes.Club, Engine.loadedLevel);
		// The extra 35 seconds end in the club with exactly one goal in total from the shoot-out.
		// tempvalue7 is 1 when side 1 got it and 2 otherwise.
		Assert.Equal(1, scoremaster.teamscore1 + scoremaster.teamscore2);
		Assert.Equal(scoremaster.teamscore1 == 1 ? 1 : 2, clubmaster.tempvalue7);
	}

	/// <summary>The club with a won 3-0 group match of a cup behind it, then the summary shown.</summary>
	static void Summary()
	{
		ClubSquads();
		clubdata.rostersize = 2;
		clubdata.changepos = 1;
		clubdata.practice3 = 1;
		clubdata.playermatchexp1 = 25;
		// Stamina is 11 to 14 for slots 1 to 4. The next line overrides slot 5 to 20, so player 5
		// has the highest value and becomes best player.
		for (int i = 1; i <= 5; i++) typeof(scoremaster).GetField("currentsta" + i).SetValue(null, 10f + i);
		scoremaster.currentsta5 = 20f;
		clubdata.playername5 = "沃克";
		clubmaster.tempvalue7 = 1;
		// With teamscore2 left at 0 from the reset, the 3-0 win is a clean sheet, which shows the
		// cleanbonus checked below.
		scoremaster.teamscore1 = 3;
		Engine.Find("gamesummary").SetActive(true);
		Engine.Run(3f);
	}

	[Fact]
	public void TheSummaryPaysExperienceFameAndALevelUpAndNamesTheBestPlayer()
	{
		Summary();
		Assert.Equal("沃克", Text("mvpnametext"));
		// Player 5's rating shows his stamina of 20. His experience gain is 16, against 12 for
		// player 4 on 14.
		Assert.Equal("20.00", Text("player5rating"));
		Assert.Equal("+16", Text("player5exp"));
		Assert.Equal("+12", Text("player4exp"));
		Assert.Equal("升级", Text("player1skill"));
		// Player 1 started with 25 match experience. The gain carries him over a level, which
		// leaves one skill point and resets the experience to 0.
		Assert.Equal(1, clubdata.playerskillpts1);
		Assert.Equal(0, clubdata.playermatchexp1);
		Assert.Equal(16f / 30f, Engine.Find("bar5").GetComponent<UISlider>().value, 4);
		Assert.InRange(clubdata.playerfame1, 8, 14);
		Assert.InRange(clubdata.playerfame5, 5, 7);
		Assert.True(Engine.Find("greatbonus").activeSelf && Engine.Find("cleanbonus").activeSelf && Engine.Find("closebtn").activeSelf);
	}

	[Fact]
	public void AFriendlyGoesStraightToTheTrainingGameAndASquadTooSmallForTheRosterIsTurnedBack()
	{
		ClubSquads();
		// With only two players the arena button leaves the club and opens popup 7, which turns
		// the squad back.
		clubdata.totalplayers = 2;
		Engine.Find("gotoarenabtn").SendMessage("OnClick");
		Engine.Step(0.02f);
		Assert.Equal(Scenes.Club, Engine.loadedLevel);
		Assert.Equal(7, clubmaster.popupcategory);
		Assert.True(Engine.Find("storyevent").activeSelf);
		clubdata.totalplayers = 3;
		Engine.Find("pregame").SetActive(true);
		// tempvalue3 = 1 from Squads makes this a friendly. Its arena type lies between 8 and 10,
		// and it goes to the training game instead of the travel screen.
		Assert.InRange(scoremaster.arenatype, 8, 10);
		Engine.Find("gotogamebtn").SendMessage("OnClick");
		Assert.True(Engine.Find("traininggame").activeSelf);
		Assert.False(Engine.Find("travelscreen").activeSelf || Engine.Find("pregame").activeSelf);
		Engine.Step(0.02f);
		Assert.Equal("fotbollsmatch", Engine.loadedLevel);
		Assert.Equal(3, scoremaster.teamsize);
	}

	[Fact]
	public void ACupGameIsPlayedAwayAndItsWinUpdatesTheGroupTable()
	{
		ClubSquads();
		clubdata.compstatus = 1;
		clubdata.ligatyp = 4;
		clubdata.curopponent = 2;
		Engine.Find("pregame").SetActive(true);
		// With compstatus 1 the cup game's arena type lies between 1 and 7, and it goes through
		// the travel screen.
		Assert.InRange(scoremaster.arenatype, 1, 7);
		Engine.Find("gotogamebtn").SendMessage("OnClick");
		Assert.True(Engine.Find("travelscreen").activeSelf);
		Assert.False(Engine.Find("traininggame").activeSelf);
		clubmaster.tempvalue7 = 1;
		scoremaster.teamscore1 = 2;
		scoremaster.teamscore2 = 1;
		// Activating the summary records the 2-1 win: three points and both scores for the two
		// sides, and the round moves from 0 to 1.
		Engine.Find("gamesummary").SetActive(true);
		Assert.Equal(3, clubdata.ligateam1pts);
		Assert.Equal(2, clubdata.ligateam1goals);
		Assert.Equal(1, clubdata.ligateam2goals);
		Assert.Equal(1, clubdata.ligaomgang);
		// The other group game also produces exactly three points, so it is never recorded as a
		// draw.
		Assert.Equal(3, clubdata.ligateam3pts + clubdata.ligateam4pts);
	}

	[Fact]
	public void EachLeagueRoundGivesThreePointsForEachOfItsFiveGames()
	{
		ClubSquads();
		// These ten fields hold the league's points. Summed, they must equal 15 after each round.
		string[] table = { "leftbracket1", "leftbracket2", "leftbracket3", "leftbracket4", "leftbracket5", "leftbracket6", "leftbracket7", "leftscore1", "leftscore2", "leftscore3" };
		for (int round = 0; round < 9; round++)
			for (int seed = 0; seed < 8; seed++)
			{
				// Each of the 72 cases, nine rounds times eight seeds, starts from a zeroed table
				// so only that round's five games are counted.
				foreach (string club in table) typeof(clubdata).GetField(club).SetValue(null, 0);
				(clubdata.compstatus, clubdata.ligatyp, clubdata.ligaomgang, UnityEngine.Random.seed) = (1, 8, round, seed);
				clubmaster.tempvalue7 = 1;
				scoremaster.teamscore1 = 2;
				Engine.Find("gamesummary").SetActive(true);
				Assert.Equal(15, table.Sum(club => (int)typeof(clubdata).GetField(club).GetValue(null)));
				// The summary is deactivated so the next activation runs its enable code again.
				Engine.Find("gamesummary").SetActive(false);
			}
	}

	[Fact]
	public void TheLeagueKeepsTheGoalsOfItsFifthAndNinthClubsApart()
	{
		ClubSquads();
		(clubdata.compstatus, clubdata.ligatyp, clubdata.ligaomgang) = (1, 8, 3);
		clubmaster.tempvalue7 = 1;
		(scoremaster.teamscore1, scoremaster.teamscore2) = (8, 7);
		Engine.Find("gamesummary").SetActive(true);
		Assert.Equal(7, clubdata.ligateam1goals);
		// leftscore4 stays within 0 to 5, so neither large score is written into it.
		Assert.InRange(clubdata.leftscore4, 0, 5);
	}
}
