/*
 * These tests drive a club simulation through inherited helpers, with Club() called first in every
 * test. Each test sets clubdata fields directly, then advances the calendar with Days(n) or fires
 * UI objects through Click, Open, SetActive or SendMessage("OnClick"). Popup text is read back
 * through Text. Fields must be set before the call that reacts to them.
 */
using UnityEngine;
using Xunit;

public class StoryTests : Game
{
	[Fact]
	public void AWeekOfDaysChargesTheWeeklyBillAndPaysOffPartOfALoan()
	{
		Club();
		clubdata.days = 7;
		clubdata.credits = 5000;
		clubdata.loans = 1000;
		clubdata.playertoon1 = 1;
		clubdata.playerrest1 = 1;
		clubdata.playercost1 = 100;
		Days(7);
		Assert.Equal(900, clubdata.loans);
		// The weekly bill is the player cost 100 plus another 120, so 220 in all, matching
		// filltext2. The 100 repaid from the loan does not come out of credits.
		Assert.Equal(5000 - 100 - 120, clubdata.credits);
		Assert.Equal(0, clubdata.signdocument);
		Assert.Equal("你已支付账单！", Text("storytitle"));
		Assert.Equal("220", clubdata.filltext2);
	}

	[Fact]
	public void AStoryWhoseGoalsAreMetCompletesAndTheNextChaptersNewsShows()
	{
		Club();
		clubdata.story = 6;
		clubdata.chapter = 5;
		clubdata.goal1 = clubdata.goal2 = clubdata.goal3 = clubdata.goal4 = 1;
		Days(1);
		Assert.Equal("俱乐部目标达成！", Text("storytitle"));
		Assert.Equal(7, clubdata.story);
		Assert.Equal(0, clubdata.goal1 + clubdata.goal2 + clubdata.goal3 + clubdata.goal4);
		Assert.Equal(1, clubdata.clubpoints);
		// Dismissing the completion popup and stepping one frame lets the next chapter's news
		// appear.
		Engine.Find("storyevent").SendMessage("OnClick");
		Engine.Step(0.02f);
		Assert.True(Engine.Find("storyevent").activeSelf);
		Assert.Equal("银溪又一次赢得了世界杯！", Text("storytitle"));
		Assert.Equal(6, clubdata.chapter);
		Assert.Equal(0, clubmaster.popupcategory);
	}

	[Fact]
	public void TheClubhouseGoalIsMetOnlyAtTheLevelItAsksFor()
	{
		Club();
		clubdata.story = 13;
		clubdata.clubdevelop = 3;
		Engine.Find("activity").SetActive(true);
		Assert.Equal(0, clubdata.goal1);
		// The object is switched off and on again so the goal is checked a second time: level 3
		// leaves goal1 at 0 and level 4 sets it.
		Engine.Find("activity").SetActive(false);
		clubdata.clubdevelop = 4;
		Engine.Find("activity").SetActive(true);
		Assert.Equal(1, clubdata.goal1);
	}

	[Fact]
	public void ANewGamesFirstQuestIsDoneInTheClubhouseTheRosterAndTheNextDay()
	{
		Club();
		Assert.Equal(1, clubdata.story);
		Open("clubhouse");
		Open("lineupscript");
		Engine.Find("clubhouse").SetActive(false);
		Engine.Find("lineupscript").SetActive(false);
		Days(1);
		Assert.Equal(2, clubdata.story);
		Assert.Equal("俱乐部目标达成！", Text("storytitle"));
		Assert.Equal(1, clubdata.clubpoints);
	}

	[Fact]
	public void ABoardMeetingEndsAfterItsDaysWithItsPopup()
	{
		Club();
		Click("opsbtn1");
		Assert.Equal("正在召开董事会议……", Text("storytitle"));
		// The meeting lasts 27 days: after 26 it is still operation 3, and the 27th ends it.
		Days(26);
		Assert.Equal(3, clubdata.curoperation);
		Days(1);
		Assert.Equal("董事会会议完成！", Text("storytitle"));
		Assert.Equal(0, clubdata.curoperation);
		Assert.Equal(1, clubdata.clubpoints);
	}

	[Fact]
	public void AnAnalyticsRunEndsAfterItsDaysWithItsPopup()
	{
		Club();
		clubdata.clubpoints = 3;
		clubdata.playertoon1 = 1;
		Click("opsbtn8");
		Assert.Equal("正在进行比赛分析…", Text("storytitle"));
		Days(27);
		Assert.Equal("球队分析完成！", Text("storytitle"));
		Assert.Equal(0, clubdata.curoperation);
		Assert.Equal(1, clubdata.playerskillpts1);
	}

	[Fact]
	public void AListedPlayerGetsAnOfferAfterItsDaysAndAcceptingSellsHim()
	{
		Club();
		clubdata.playertoon2 = 3;
		clubdata.playername2 = "李雷";
		clubdata.playerpos2 = 1;
		clubdata.playerkick2 = clubdata.playerspeed2 = clubdata.playersta2 = clubdata.playerbody2 = 8;
		clubdata.totalplayers = 3;
		// Slot 2 is chosen for sale before confirming, which starts operation 15.
		Engine.Find("skillboxmaster").GetComponent<sellplayermain>().sellplayer = 2;
		Engine.Find("confirmsellbtn").SendMessage("OnClick");
		Assert.Equal(15, clubdata.curoperation);
		GameObject offer = Engine.Find("teamoffer");
		// The offer stays hidden for 26 days and shows on the 27th, carrying the slot in
		// tempvalue1.
		Days(26);
		Assert.False(offer.activeSelf);
		Days(1);
		Assert.True(offer.activeSelf);
		Assert.Equal(2, clubmaster.tempvalue1);
		Assert.Equal(0, clubdata.curoperation);
		// The fee and balance are taken before accepting so the sale's credit can be checked
		// exactly.
		int fee = clubmaster.tempvalue2, credits = clubdata.credits;
		Engine.Find("acceptsellbtn").SendMessage("OnClick");
		Assert.False(offer.activeSelf);
		Assert.Equal(0, clubdata.playertoon2);
		Assert.Equal(2, clubdata.totalplayers);
		Assert.Equal(credits + fee, clubdata.credits);
		Assert.Equal("转会协议完成！", Text("storytitle"));
	}

	[Fact]
	public void StoryTwoEndsAtTheFirstWeekTurnAndTheWorldMapMeetsStorySixsGoalOnce()
	{
		Club();
		Open("clubhouse");
		Open("lineupscript");
		Days(1);
		clubdata.goal1 = clubdata.goal2 = clubdata.goal3 = 1;
		// With three goals met, six days leave story 2 open. The seventh day, the first week turn,
		// completes it.
		Days(5);
		Assert.Equal(2, clubdata.story);
		Assert.Equal(0, clubdata.goal4);
		Days(1);
		Assert.Equal(3, clubdata.story);
		Assert.Equal("俱乐部目标达成！", Text("storytitle"));
		Engine.Find("storyevent").SendMessage("OnClick");
		Engine.Step(0.02f);
		Assert.Equal("教程：开始训练…", Text("storytitle"));

		clubdata.story = 6;
		// Hiding the message first means Shown can only pass if opening the map displays it again.
		Engine.Find("taskmsg").SetActive(false);
		Open("regionworld1");
		Engine.Step(0.02f);
		Assert.True(Shown("taskmsg"));
		// Reopening the map leaves goal2 at 1 rather than counting the visit twice.
		Engine.Find("regionworld1").SetActive(false);
		Open("regionworld1");
		Assert.Equal(1, clubdata.goal2);
	}
}
