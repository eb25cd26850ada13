// The match: the pre-match screen, kick-off, goals and a whole match from the club and back.
using System.Linq;
using UnityEngine;
using Xunit;

public class MatchTests : Game
{
	/// <summary>Both sides as the club and the pre-match screen leave them: five players each with
	/// stats 5, classes 1 to 3, and the tactics clubmaster loads.</summary>
	static void Squads()
	{
		clubdata.clubname = "晨星";
		clubdata.totalplayers = 5;
		clubdata.curopponent = 3;
		clubmaster.tempvalue3 = 1;
		for (int i = 1; i <= 5; i++)
		{
			foreach (string f in new[] { "playerkick", "playerspeed", "playersta", "playerbody", "playerspecial" })
				typeof(clubdata).GetField(f + i).SetValue(null, 5);
			typeof(clubdata).GetField("playertoon" + i).SetValue(null, i * 3);
			typeof(clubdata).GetField("playerpos" + i).SetValue(null, 1 + i % 3);
			foreach (string f in new[] { "kick", "speed", "sta", "body" })
				typeof(scoremaster).GetField("player" + (i + 5) + f).SetValue(null, 5);
			typeof(scoremaster).GetField("player" + (i + 5) + "class").SetValue(null, 1 + i % 3);
		}
		scoremaster.teamsize = 5;
		scoremaster.debugmode = 1;
		scoremaster.teamaggro1 = scoremaster.teamaggro2 = 0.3f;
		scoremaster.teamaction1 = scoremaster.teamaction2 = 0.5f;
	}

	static GameObject Ball { get { return Engine.Find("ball"); } }

	[Fact]
	public void ThePreMatchScreenSetsTheOpponentsSide()
	{
		Scenes.Launch();
		Engine.Run(1f);
		Squads();
		Engine.Find("pregame").SetActive(true);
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
		Assert.Equal(10, Engine.sceneObjects.Count(o => o.activeSelf && o.GetComponent<playeranim>() != null | o.GetComponent<enemyanim>() != null));
		Assert.Equal(6, scoremaster.player2face);
		Assert.Equal(3, scoremaster.player2class);
		Assert.Equal(15f, scoremaster.currentsta1);
		Engine.Run(5f);
		Assert.True(Engine.Find("player1").GetComponent<playeranim>().busy);
		Assert.Equal(new Vector3(0f, 110f, 0f), Ball.transform.localPosition);
		for (int frame = 0; frame < 500 && scoremaster.football1 + scoremaster.football2 == 0; frame++) Engine.Step(0.02f);
		string mover = scoremaster.football1 > 0 ? "player" + scoremaster.football1 : "enemy" + (scoremaster.football2 - 5);
		Assert.Contains(Text("eventtext_" + mover), new[] { "射门", "控制" });
		Engine.Run(0.5f);
		Assert.NotEqual(new Vector3(0f, 110f, 0f), Ball.transform.localPosition);
	}

	[Fact]
	public void ABallInAGoalTriggerAddsOneGoalToTheRightSideAndKicksOffAgain()
	{
		Squads();
		Engine.LoadScene("fotbollsmatch");
		Engine.Run(7f);
		scoremaster.football1 = 2;
		TweenPosition.Begin(Ball, 0f, new Vector3(645f, 115f, 0f));
		Ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
		Engine.Step(0.02f);
		Engine.Step(0.02f);
		Assert.Equal(1, scoremaster.teamscore1);
		Assert.Equal(0, scoremaster.teamscore2);
		Assert.Equal(1, worlddata.myexpansion2);
		Assert.Equal("1", Text("score1"));
		Assert.False(Engine.Find("mygoal").activeSelf);
		Engine.Run(2f);
		Assert.Equal(1, scoremaster.teamscore1 + scoremaster.teamscore2);
		Assert.True(Engine.Find("player1").GetComponent<playeranim>().busy);
		Engine.Run(2.5f);
		Assert.True(Engine.Find("mygoal").activeSelf && Engine.Find("enemygoal").activeSelf);
		Assert.False(Engine.Find("player1").GetComponent<playeranim>().busy);
		Assert.False(Engine.Find("enemy5").GetComponent<enemyanim>().busy);
		TweenPosition.Begin(Ball, 0f, new Vector3(-645f, 115f, 0f));
		Engine.Step(0.02f);
		Engine.Step(0.02f);
		Assert.Equal(1, scoremaster.teamscore2);
		Assert.Equal(1, scoremaster.teamscore1);
	}

	[Fact]
	public void AWholeMatchFromTheClubsMatchButtonEndsInTheClubWithTheSummary()
	{
		Scenes.Launch();
		Engine.Run(1f);
		Squads();
		clubdata.homearena = 1;
		clubdata.upgrade7 = 1;
		clubdata.fans = 100;
		clubdata.arenaseats = 40;
		int credits = clubdata.credits;
		Engine.Find("pregame").SetActive(true);
		Engine.Find("gotogamebtn").SendMessage("OnClick");
		Engine.Find("gotoarenabtn").SendMessage("OnClick");
		Engine.Step(0.02f);
		Assert.Equal("fotbollsmatch", Engine.loadedLevel);
		for (int second = 0; second < 600 && Engine.loadedLevel != Scenes.Club; second++) Engine.Run(1f);
		Engine.Run(1f);
		Assert.Equal(Scenes.Club, Engine.loadedLevel);
		Assert.True(Engine.Find("gamesummary").activeSelf);
		bool won = scoremaster.teamscore1 > scoremaster.teamscore2;
		Assert.NotEqual(scoremaster.teamscore1, scoremaster.teamscore2);
		Assert.Equal((won ? "胜利!   (" : "失败!   (") + scoremaster.teamscore1 + " - " + scoremaster.teamscore2 + " ) ", Text("titlesummary"));
		Assert.Equal("$440", Text("ticketsales"));
		Assert.Equal(credits + 440, clubdata.credits);
		Assert.Equal((won ? "赢得比赛：" : "输掉比赛：") + scoremaster.teamscore1 + " - " + scoremaster.teamscore2, clubdata.filltext1);
	}
}
