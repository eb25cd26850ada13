/*
 * Covers the world map and competitions: region star rosters, regional flags, a new game's flag
 * swap, daily region movement, the national league, cup entry, group tables and brackets, finals,
 * chapter-driven cups and friendly offers. World data is read through the worldmaster component,
 * and star fields through Value with composed names. Competition progress is driven by writing
 * clubdata's league fields and then playing days with Days, or by opening the screens that read
 * them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WorldTests : Game
{
	/// <summary>
	/// The component is looked up on every call, so it always comes from the scene that is loaded.
	/// </summary>
	static worlddata World() { return Engine.Find("worldmaster").GetComponent<worlddata>(); }

	/// <summary>
	/// This reads a public instance field by name. An unknown name makes GetField return null, and
	/// the read then throws.
	/// </summary>
	static object Value(object source, string field) { return source.GetType().GetField(field).GetValue(source); }

	[Fact]
	public void ARegionButtonOpensItsTopPlayersAndItsNationalRosterLedByTheBestStar()
	{
		Club();
		Engine.Find("topplayersbtn1").SendMessage("OnClick");
		Assert.True(Engine.Find("topplayers").activeSelf);
		Assert.True(Engine.Find("region1ico").activeSelf);
		Engine.Find("topplayers").SetActive(false);
		Engine.Find("nationalrosterbtn2").SendMessage("OnClick");
		Assert.True(Engine.Find("nationalrosterx").activeSelf);
		Assert.True(Engine.Find("region2ico").activeSelf);
		Assert.False(Engine.Find("region1ico").activeSelf);
		Assert.Equal("outfits/outfit74", Picture("outfit1"));
		starplayersdata stars = Engine.Find("playermaster").GetComponent<starplayersdata>();
		// These are the region's candidate team numbers. OrderByDescending is stable, so on equal
		// star values the earlier team in the array wins.
		int best = new[] { 22, 23, 24, 25, 41, 27, 43, 37 }.OrderByDescending(t => (int)Value(stars, "teamstarvalue" + t)).First();
		Assert.Equal(Value(stars, "team" + best + "star"), Text("teamname1"));
		Assert.Equal(Value(World(), "team" + best + "name"), Text("clubname1"));
		Assert.True(Engine.Find("toonbody1").activeSelf);
		// The expected head picture uses the roster's own startoon1. Building the path from that
		// value checks the picture matches it.
		int face = Engine.Find("nationalrosterx").GetComponent<nationalroster>().startoon1;
		Assert.Equal("toons/toon" + face + "/head" + face, Picture("head_toonbody1"));
	}

	[Fact]
	public void TheWorldMapRegionsShowTheClubsFlagsAndTheSecondRegionAdvancesItsStoryGoalOnce()
	{
		Club();
		clubdata.story = 13;
		// With story 13, opening region 2 sets goal2 and shows the task message one frame later.
		Engine.Find("regionworld2").SetActive(true);
		Assert.Equal("flags/flag" + World().team14flag, Picture("bloomdownico"));
		Assert.Equal(1, clubdata.goal2);
		Engine.Step(0.02f);
		Assert.True(Engine.Find("taskmsg").activeSelf);
		Engine.Find("regionworld2").SetActive(false);
		// Reopening the region leaves goal2 at 1, so the goal advances only once.
		Engine.Find("regionworld2").SetActive(true);
		Assert.Equal(1, clubdata.goal2);
		Engine.Find("regionworld1").SetActive(true);
		Assert.Equal(clubdata.clubname, Text("ourteam"));
		Assert.Equal("flags/flag" + World().team39flag, Picture("whitebridgeico"));
		Engine.Find("regionworld3").SetActive(true);
		Assert.Equal("flags/flag" + World().team15flag, Picture("sharptonico"));
	}

	[Fact]
	public void ANewGameSwapsTheFlagOfTheRivalWhoSharesItAndEachDayMovesTheRegionsOn()
	{
		// The flag is set only for the new game and restored afterwards. The rival that held flag
		// 15 gets a flag from 17 to 29.
		Scenes.clubflag = 15;
		Club();
		Scenes.clubflag = 1;
		Assert.InRange(World().team1flag, 17, 29);
		Assert.False(World().createworld);
		Engine.Find("worldmap").SetActive(true);
		Assert.Equal("flags/flag15", Picture("clubflag"));
		// The paths are summed before two days and must grow afterwards.
		int paths = worlddata.regionpath1 + worlddata.regionpath2;
		Days(2);
		Assert.True(worlddata.regionpath1 + worlddata.regionpath2 > paths);
		foreach (string bubble in new[] { "bubble1", "bubble2", "bubble3", "bubble4" }) Engine.Find(bubble).SetActive(false);
		// The bubbles are hidden first, so their return after the 1.1-second regen animation comes
		// from that animation.
		Engine.Find("regen").SetActive(true);
		Engine.Run(1.1f);
		Assert.False(Shown("regen"));
		Assert.True(Shown("bubble1") && Shown("bubble4"));
		Assert.Equal(80f, Engine.Find("regentex1").transform.localPosition.y, 1);
		Assert.Equal(0f, Engine.Find("regentex2").GetComponent<UITexture>().alpha, 2);
	}

	[Fact]
	public void TheNationalLeagueOffersTheNextMatchOnlyInTheClubsOwnRegion()
	{
		Club();
		clubdata.cupunlock1 = 8;
		clubdata.compstatus = 8;
		clubdata.ligatyp = 8;
		(clubdata.leftscore2, clubdata.leftscore4, clubdata.ligateam1goals) = (30, 9, 4);
		Engine.Find("nationalleaguebtn1").SendMessage("OnClick");
		Assert.True(Engine.Find("leagueicon1").activeSelf);
		// The club's row shows leftscore2 and leftscore4, 30 and 9. ligateam1goals is not shown
		// here.
		Assert.Equal(("30", "9"), (Text("clubpoints1"), Text("clubgoals1")));
		Assert.Contains(clubdata.clubname, Enumerable.Range(1, 10).Select(i => Text("clubname" + i)));
		Assert.True(Engine.Find("leaguegamebtn").activeSelf);
		Assert.True(Engine.Find("gotogamebtn").activeSelf);
		Engine.Find("nationalleague").SetActive(false);
		// Region 3 does not list the club and offers no league game.
		Engine.Find("nationalleaguebtn3").SendMessage("OnClick");
		Assert.True(Engine.Find("leagueicon3").activeSelf);
		Assert.False(Engine.Find("leaguegamebtn").activeSelf);
		Assert.DoesNotContain(clubdata.clubname, Enumerable.Range(1, 10).Select(i => Text("clubname" + i)));
	}

	[Fact]
	public void TheTeamEventsOfferTheUnlockedCupAndEnteringItOpensItsGroups()
	{
		Club();
		GameObject events = Engine.Find("teameventparent");
		events.SetActive(true);
		// With no cup unlocked, the events show the no-tour text and no entry button.
		Assert.True(Engine.Find("notourtext").activeSelf);
		Assert.False(Shown("retrytourbtn"));
		events.SetActive(false);
		clubdata.cupunlock1 = 6;
		events.SetActive(true);
		Assert.Equal("国际杯", Text("cupname"));
		Assert.True(Engine.Find("trophyico4").activeSelf && Shown("retrytourbtn"));
		Engine.Find("retrytourbtn").SendMessage("OnClick");
		Assert.False(events.activeSelf);
		// Entering cup 4 sets competition and type 4 at round 0, and puts the club in a group with
		// three distinct other teams.
		Assert.Equal((4, 4, 0), (clubdata.compstatus, clubdata.ligatyp, clubdata.ligaomgang));
		Assert.True(Engine.Find("pretourgame4").activeSelf);
		Assert.True(Engine.Find("tourgroup").activeSelf);
		Assert.Contains(clubdata.clubname, Enumerable.Range(1, 4).Select(i => Text("group1name" + i)));
		Assert.Equal(3, new[] { clubdata.tourgroup2, clubdata.tourgroup3, clubdata.tourgroup4 }.Distinct().Count());
	}

	[Fact]
	public void TeamsLevelOnPointsAreOrderedByTheirGoalsInTheGroupTable()
	{
		Club();
		clubdata.compstatus = 4;
		clubdata.ligatyp = 4;
		clubdata.ligaomgang = 2;
		(clubdata.ligateam1pts, clubdata.ligateam2pts, clubdata.ligateam3pts, clubdata.ligateam4pts) = (3, 3, 3, 3);
		(clubdata.ligateam1goals, clubdata.ligateam2goals, clubdata.ligateam3goals, clubdata.ligateam4goals) = (1, 2, 0, 3);
		Engine.Find("pretourgame4").SetActive(true);
		// All teams are on three points, so goals alone decide the order. The club's 1 goal puts
		// it third.
		Assert.Equal(new[] { "3", "2", "1", "0" }, Enumerable.Range(1, 4).Select(i => Text("group1goals" + i)));
		Assert.Equal(clubdata.clubname, Text("group1name3"));
	}

	[Fact]
	public void ClosingTheCupScreenAfterTheGroupsGivesTheNewsAndTheBracketShowsTheClub()
	{
		Club();
		clubdata.compstatus = 4;
		clubdata.ligatyp = 4;
		clubdata.ligaomgang = 3;
		clubdata.ligateam1pts = 9;
		clubdata.ligateam2pts = 3;
		clubdata.ligateam3pts = 3;
		clubdata.ligateam4pts = 3;
		Engine.Find("pretourgame4").SetActive(true);
		// Closing the screen at round 3 with nine points moves the round to 5 and opens popup 12.
		// The club then appears in one of the first two bracket pairings.
		Engine.Find("tourclosebtn4").SendMessage("OnClick");
		Engine.Step(0.02f);
		Assert.False(Engine.Find("pretourgame4").activeSelf);
		Assert.True(Engine.Find("storyevent").activeSelf);
		Assert.Equal(12, clubmaster.popupcategory);
		Assert.Equal(5, clubdata.ligaomgang);
		Engine.Find("pretourgame4").SetActive(true);
		Assert.Contains(clubdata.clubname, new[] { "p1name1", "p1name2", "p2name1", "p2name2" }.Select(Text));
	}

	[Fact]
	public void AWonCupFinalPaysThePrizeAndOpensTheCupsEndingAndALostOneOnlyTheNews()
	{
		Club();
		(clubdata.compstatus, clubdata.ligatyp, clubdata.ligaomgang, clubdata.tourwinner, clubdata.leftbracket7, clubdata.leftscore7) = (1, 1, 13, 2, 1, 2);
		int credits = clubdata.credits;
		Days();
		// A final won 2 to nothing pays $1000, raises cupunlock1 to 2, sets the round to 20 and
		// tourwinner to 3, and shows the cup's ending.
		Assert.Equal(credits + 1000, clubdata.credits);
		Assert.Contains("地方杯的锦标赛冠军", Text("storytext"));
		Assert.Equal((2, 20, 3), (clubdata.cupunlock1, clubdata.ligaomgang, clubdata.tourwinner));
		Assert.True(Shown("tour1ending"));
		// Music is switched off first, so the check shows closing the ending turns it back on.
		Engine.Find("music").SetActive(false);
		Click("closetourwin1");
		Assert.False(Shown("tour1ending"));
		Assert.True(Shown("music") && Shown("nature"));
		(clubdata.ligaomgang, clubdata.tourwinner, clubdata.leftscore7, clubdata.rightscore7) = (13, 2, 0, 2);
		Days();
		// A final lost 0-2 only gives the runner-up news. cupunlock1 stays 2 and no ending shows.
		Assert.Equal("决赛第2名！", Text("storytitle"));
		Assert.Equal(2, clubdata.cupunlock1);
		Assert.False(Shown("tour1ending"));
	}

	/// <summary>A chapter's news opened and closed, and the cup it opens entered from the team events.</summary>
	static void EnterCupAfterNews(int chapter, string title, string cup)
	{
		// The chapter alone decides which news opens. Clicking the news closes it before the team
		// events offer the cup.
		clubdata.chapter = chapter;
		Open("storyevent");
		Assert.Equal(title, Text("storytitle"));
		Click("storyevent");
		Engine.Find("teameventparent").SetActive(true);
		Assert.Equal(cup, Text("cupname"));
		Click("retrytourbtn");
	}

	/// <summary>A cup match day: the menu's cup button, the bracket looked at and closed, the pre-match
	/// screen against the bracket's opponent, and a win's summary.</summary>
	static void WinCupMatch(string opponent)
	{
		Menu();
		Assert.True(Shown("pretour1btn"));
		Open("pretourgame1");
		string name = Text(opponent);
		// The opponent must be a real name, neither empty nor the placeholder label.
		Assert.DoesNotContain(name, new[] { null, "", "待定" });
		Click("tourclosebtn1");
		Open("pregame");
		Assert.Equal(name, Text("lagnamngames2"));
		// Only the win marker is set before the summary opens. Both screens are then closed so the
		// next day starts with neither active.
		clubmaster.tempvalue7 = 1;
		Open("gamesummary");
		Engine.Find("gamesummary").SetActive(false);
		Engine.Find("pregame").SetActive(false);
	}

	[Fact]
	public void TheChapter6NewsOpensCup1WhoseSemifinalAndFinalAreWonAgainstTheBracketsOpponentsAndCup2IsOffered()
	{
		Club();
		// The arena upgraded and a squad of three at rest: no document (arena, contracts) or idle warning
		// hides the match buttons and the news.
		clubdata.upgrade7 = 1;
		// Each of the three players has toon 1, which fills the three slots.
		clubdata.playertoon1 = clubdata.playertoon2 = clubdata.playertoon3 = 1;
		clubdata.playerrest1 = clubdata.playerrest2 = clubdata.playerrest3 = 1;
		EnterCupAfterNews(6, "已报名参加地方杯", "地方杯");
		// The club stands in bracket pairing 5, the semifinal, against p5name2. Two days later
		// that game is due.
		Assert.Equal(clubdata.clubname, Text("p5name1"));
		Click("tourclosebtn1");
		Days(2);
		WinCupMatch("p5name2");
		Days();
		Open("pretourgame1");
		// After the win and a day, the club moves to pairing 7, the final.
		Assert.Equal(clubdata.clubname, Text("p7name1"));
		Click("tourclosebtn1");
		Assert.Equal("获得晋级决赛资格！", Text("storytitle"));
		Days();
		WinCupMatch("p7name2");
		Days();
		Assert.Contains("地方杯的锦标赛冠军", Text("storytext"));
		// A day after the champion news, the team events offer the next cup.
		Days();
		Engine.Find("teameventparent").SetActive(true);
		Assert.Equal("地区杯", Text("cupname"));
	}

	[Fact]
	public void ClosingTheNewsOfAWonCupOrOfChapter8GivesALargerSideOrTheNextCup()
	{
		Club();
		(clubdata.compstatus, clubdata.ligatyp, clubdata.ligaomgang, clubdata.tourwinner, clubdata.leftbracket7, clubdata.leftscore7) = (2, 2, 13, 2, 1, 2);
		Days();
		Assert.Contains("地区杯的锦标赛冠军", Text("storytext"));
		Click("storyevent");
		// Closing the won regional cup's news raises rostersize to 1.
		Assert.Equal(1, clubdata.rostersize);
		Days();
		EnterCupAfterNews(8, "报名参加4v4挑战者杯…", "挑战者杯");
		// The chapter-8 cup starts at round 5 with the club in pairing 1 and curopponent 2.
		Assert.Equal((5, 2), (clubdata.ligaomgang, clubdata.curopponent));
		Assert.Equal(clubdata.clubname, Text("p1name1"));
		(clubdata.ligaomgang, clubdata.tourwinner, clubdata.leftbracket7, clubdata.leftscore7) = (13, 2, 1, 2);
		Days();
		Assert.Contains("挑战者杯的锦标赛冠军", Text("storytext"));
		Click("storyevent");
		Days();
		Engine.Find("teameventparent").SetActive(true);
		Assert.Equal("国际杯", Text("cupname"));
	}

	[Fact]
	public void ArrangingAnOfferedFriendlyOpensThePreMatchScreenAndStopsNewOffers()
	{
		Club();
		// With event value 11, the events show two friendly offers from teams 2 and 7 and only the
		// first two buttons.
		clubmaster.clubeventpop = 11;
		GameObject events = Engine.Find("teameventparent");
		events.SetActive(true);
		Assert.Equal(World().team2name, Text("friendlyname1"));
		Assert.Equal(World().team7name, Text("friendlyname2"));
		Assert.True(Engine.Find("friendlymenu2").activeSelf);
		Assert.False(Engine.Find("friendlymenu3").activeSelf);
		Assert.False(Engine.Find("nofriendlytext").activeSelf);
		Assert.Equal(new[] { true, true, false }, Enumerable.Range(1, 3).Select(i => Shown("teameventbtn" + i)));
		Engine.Find("teameventbtn2").SendMessage("OnClick");
		// Arranging the second offer sets curopponent 2 and tempvalue3 3 and opens the pre-match
		// screen.
		Assert.Equal((2, 3), (clubdata.curopponent, clubmaster.tempvalue3));
		Assert.True(Engine.Find("pregame").activeSelf);
		Assert.False(events.activeSelf);
		// Reopening the events shows no offers, so an arranged friendly stops new ones.
		events.SetActive(true);
		Assert.True(Engine.Find("nofriendlytext").activeSelf);
		Assert.False(Engine.Find("friendlymenu1").activeSelf || Shown("teameventbtn1"));
	}

	[Fact]
	public void AChallengeWithNoOfferedTeamFallsBackToTheFirstNeighbour()
	{
		Club();
		// With event value 94, only the first offer slot shows, named after team 2, and its button
		// stays hidden.
		clubmaster.clubeventpop = 94;
		Engine.Find("friendlymaster").SetActive(true);
		Assert.Equal(World().team2name, Text("friendlyname1"));
		challengemain offer = Engine.Find("friendlymaster").GetComponent<challengemain>();
		Assert.Equal(new[] { true, false, false }, new[] { offer.friendlymenu1, offer.friendlymenu2, offer.friendlymenu3 }.Select(slot => slot.activeSelf));
		Assert.False(Shown("teameventbtn1"));
		Engine.Find("instantfriendlybtn").SendMessage("OnClick");
		// The instant button sets curopponent 3 and tempvalue3 1.
		Assert.Equal((3, 1), (clubdata.curopponent, clubmaster.tempvalue3));
	}
}
