/*
 * Each test launches the club scene with Club(), writes clubdata statics straight in, and then
 * drives the scene the way a player would, through Menu, Click, Open, Days and Engine.Step. It
 * then reads back the statics and the label texts and pictures. The base class's seeded generator
 * keeps random outcomes such as fan boosts, challenges and shop sales repeatable. Checks on the
 * green or red message panel come after one 0.02-second step, because the panels are asserted only
 * after a frame has played.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The office in the club scene: HUD, game menu, messages, settings, documents and loans,
/// arena, promotion, operations, shop and factory, perks, stats and the developer menu.</summary>
public class OfficeTests : Game
{
	/// <summary>
	/// After one day the HUD abbreviates the figures: 1234567 credits read "$1.23M" and 15000 fans
	/// read "15k". Two staff houses show the second building but not the third, and practice level
	/// 3 picks the third training-camp picture.
	/// </summary>
	[Fact]
	public void TheHudAndTheBuildingsShowTheClubAfterADay()
	{
		Club();
		clubdata.credits = 1234567;
		clubdata.fans = 15000;
		clubdata.staffhouses = 2;
		clubdata.factory = 1;
		clubdata.clubshop1 = 1;
		clubdata.practice1 = 3;
		int day = clubdata.days;
		Days();
		Assert.Equal("Day " + (day + 1), Text("mydays"));
		Assert.Equal("$1.23M", Text("mycash"));
		Assert.Equal("15k", Text("myfans"));
		Assert.Equal("100 / 100", Text("myproducts"));
		Assert.True(Shown("staffbuilding2"));
		Assert.False(Shown("staffbuilding3"));
		Assert.True(Shown("factorybuilding"));
		Assert.Equal("trainingcamps/trainingcamp3", Picture("trainingtex"));
	}

	/// <summary>
	/// Story 5, chapter 2 and day 6 unlock only the first list of buttons. Shop level 2 makes the
	/// stock capacity 500. After 0.3 s the menu has slid to y 0, and the up button sends it to y
	/// -800 and swaps itself for the down button.
	/// </summary>
	[Fact]
	public void TheGameMenuOpensWithTheUnlockedButtonsAndCloses()
	{
		Club();
		clubdata.story = 5;
		clubdata.chapter = 2;
		clubdata.days = 6;
		clubdata.clubshop1 = 2;
		clubdata.totalproducts = 120;
		clubdata.clubpoints = 2;
		clubdata.playerskillpts3 = 4;
		Menu();
		foreach (string button in new[] { "economybtn", "practicebtn", "clubstatsbtn", "investorbtn", "clubshopbtn", "nextbtn", "pointsready", "playerspready", "Gamemenuup" })
			Assert.True(Shown(button), button);
		foreach (string button in new[] { "formationbtn", "teamcoachbtn", "compbtn", "worldbtn", "staffbtn", "productslocked", "signdocbtn", "Gamemenudown" })
			Assert.False(Shown(button), button);
		Assert.Equal("120 / 500", Text("myproducts"));
		Assert.Equal("2", Text("clubnotpts"));
		Assert.Equal("4", Text("playersppts"));
		Engine.Run(0.3f);
		Assert.Equal(new Vector3(0f, 0f, 235f), Engine.Find("Menu").transform.localPosition);
		Click("Gamemenuup");
		Engine.Run(0.3f);
		Assert.Equal(-800f, Engine.Find("Menu").transform.localPosition.y);
		Assert.True(Shown("Gamemenudown"));
		Assert.False(Shown("Gamemenuup"));
	}

	[Fact]
	public void TheFirstStoryHoldsTheNextDayAndDayElevenOpensTheTeamButtons()
	{
		// With only the first story goal met the next-day button stays hidden. Meeting the second
		// goal on day 11 with practice 5 reveals it along with the formation and coach buttons.
		Club();
		clubdata.story = 1;
		clubdata.goal1 = 1;
		Menu();
		Assert.False(Shown("nextbtn"));
		clubdata.goal2 = 1;
		clubdata.days = 11;
		clubdata.practice5 = 1;
		Menu();
		Assert.True(Shown("nextbtn"));
		Assert.True(Shown("formationbtn"));
		Assert.True(Shown("teamcoachbtn"));
	}

	[Fact]
	public void ARefusedPurchaseShowsTheRedMessageAndADoneOneTheGreen()
	{
		Club();
		// With no club points the press conference is refused on the red panel. With one point it
		// succeeds on the green panel and the red label is emptied.
		Click("pressbtn1");
		Engine.Step(0.02f);
		Assert.True(Shown("uimessage"));
		Assert.True(Shown("redmsg"));
		Assert.False(Shown("greenmsg"));
		Assert.Equal("没有足够资金购买…", Text("red"));
		clubdata.clubpoints = 1;
		Click("pressbtn1");
		Engine.Step(0.02f);
		Assert.True(Shown("greenmsg"));
		Assert.False(Shown("redmsg"));
		Assert.Equal("新闻发布会举办成功…", Text("green"));
		Assert.Equal("", Text("red"));
	}

	[Fact]
	public void EscapeOpensTheSettings()
	{
		Club();
		Assert.False(Shown("settingsmenu"));
		// The key is cleared in finally so Escape is not left held for later steps, even if the
		// step throws.
		Input.held.Add(KeyCode.Escape);
		try { Engine.Step(0.02f); }
		finally { Input.held.Clear(); }
		Assert.True(Shown("settingsmenu"));
	}

	[Fact]
	public void DebtRaisesTheLoanDocumentOnceADayAndALoanClosesIt()
	{
		// On day 20 with -5000 credits the menu raises document 13 and blocks the next day. The
		// first loan closes it. Deeper debt after another day raises it again and this time offers
		// the third loan.
		Club();
		clubdata.story = 5;
		clubdata.today = 0;
		clubdata.days = 20;
		clubdata.credits = -5000;
		Menu();
		Assert.Equal(13, clubdata.signdocument);
		Assert.True(Shown("signdocbtn"));
		Assert.True(Shown("notifier10"));
		Assert.False(Shown("nextbtn"));
		Assert.False(Shown("loan3btn"));
		Open("loanwindow");
		Click("loan1btn");
		Menu();
		Assert.Equal(0, clubdata.signdocument);
		Assert.True(Shown("nextbtn"));
		clubdata.credits = -30000;
		Days();
		Menu();
		Assert.Equal(13, clubdata.signdocument);
		Assert.True(Shown("loan3btn"));
	}

	[Fact]
	public void ARandomChallengeOpensItsFriendlyOnThePreMatchScreen()
	{
		Club();
		clubdata.story = 5;
		clubdata.days = 15;
		// The challenge document 88 turns up at random, so the menu is reopened up to 30 times
		// until it does.
		for (int i = 0; i < 30 && clubdata.signdocument != 88; i++) Menu();
		Assert.Equal(88, clubdata.signdocument);
		Assert.True(Shown("challengebtn"));
		Assert.False(Shown("signdocbtn"));
		Assert.False(Shown("nextbtn"));
		Open("friendlymaster");
		Assert.Equal(0, clubdata.signdocument);
		Menu();
		Assert.Equal(0, clubdata.signdocument);
		Assert.False(Shown("challengebtn"));
		Assert.True(Shown("nextbtn"));
		challengemain challenge = Engine.Find("friendlymaster").GetComponent<challengemain>();
		// The opponent is read from the row named by pickteam, and that name must carry over as
		// team two on the pre-match screen.
		string opponent = Text("friendlyname" + challenge.pickteam);
		Assert.NotEmpty(opponent);
		Click("instantfriendlybtn");
		Assert.True(Shown("pregame"));
		Assert.False(Shown("friendlymaster"));
		Assert.Equal(opponent, scoremaster.team2name);
	}

	[Fact]
	public void APendingDocumentHoldsTheMatchAndIsNotReplacedByDebtOrContracts()
	{
		Club();
		clubdata.chapter = 4;
		// The chapter-4 story event sets document 10. Debt, a competition entry and an expiring
		// contract set afterwards do not displace it, and it keeps both the match and the next day
		// blocked.
		Open("storyevent");
		Assert.Equal("镇长发来的消息…", Text("storytitle"));
		Assert.Equal(10, clubdata.signdocument);
		clubdata.entercomp = 1;
		clubdata.credits = -100;
		clubdata.playertoon1 = 1;
		clubdata.playercon1 = 1;
		Menu();
		Assert.Equal(10, clubdata.signdocument);
		Assert.True(Shown("signdocbtn"));
		Assert.False(Shown("pregamebtn"));
		Assert.False(Shown("nextbtn"));
	}

	[Fact]
	public void SigningTheMayorsLeaseOpensTheArenaAndItsRentIsBilled()
	{
		Club();
		clubdata.chapter = 4;
		clubdata.days = 7;
		clubdata.arenaseats = 10;
		// The story event is opened and closed so document 10 is pending. Sending it sets arena
		// level 1, and seven days later the bill is paid.
		Open("storyevent");
		Engine.Find("storyevent").SetActive(false);
		Menu();
		Assert.False(Shown("arenabtn"));
		Click("signdocbtn");
		Assert.True(Shown("docsendbtn"));
		Assert.False(Shown("contractwindow"));
		Click("docsendbtn");
		Assert.Equal(1, clubdata.upgrade7);
		Assert.Equal(0, clubdata.signdocument);
		Assert.False(Shown("documentwindow"));
		Assert.Equal("赛场已解锁！", Text("storytitle"));
		Menu();
		Assert.True(Shown("arenabtn"));
		Days(7);
		Assert.Equal("你已支付账单！", Text("storytitle"));
		// The expected -65 is written as 15 + 10 * 5 with 10 seats, from zero credits.
		Assert.Equal(-(15 + 10 * 5), clubdata.credits);
	}

	[Fact]
	public void SigningTheMonthsSponsorSetsTheDealAndTheMonthsContractComesUpNext()
	{
		Club();
		clubdata.playertoon1 = 1;
		clubdata.playercost1 = 20;
		clubdata.credits = 2000;
		// Week 5 makes the coming day start a month. It raises sponsor document 11, whose deal
		// pays sponsorcash equal to the fan count. After that comes document 1 for player one's
		// contract, with pay shown as 170.
		clubdata.week = 5;
		clubdata.fans = 300;
		Days();
		Engine.Find("storyevent").SetActive(false);
		Menu();
		Assert.Equal(11, clubdata.signdocument);
		Click("signdocbtn");
		Click("docsendbtn");
		Assert.Equal(1, clubdata.sponsordeal);
		Assert.Equal(clubdata.fans, clubdata.sponsorcash);
		Assert.Equal("赞助协议已接受！", Text("storytitle"));
		Assert.Contains("本地面包店", Text("storytext"));
		Menu();
		Assert.Equal(1, clubdata.signdocument);
		Click("signdocbtn");
		Assert.True(Shown("contractwindow"));
		Assert.Equal("$170 / 周", Text("paylabel"));
	}

	[Fact]
	public void TheSendButtonWithNoDocumentWaitingChangesNothing()
	{
		// Sending with no document pending leaves the arena level and sponsor deal at zero and
		// keeps the window open. A contract at 1 then raises document 1 without being changed.
		Club();
		Open("documentwindow");
		Click("docsendbtn");
		Assert.Equal(0, clubdata.upgrade7 + clubdata.sponsordeal);
		Assert.True(Shown("documentwindow"));
		clubdata.playertoon1 = 1;
		clubdata.playercost1 = 100;
		clubdata.playercon1 = 1;
		Menu();
		Engine.Run(0.1f);
		Assert.Equal(1, clubdata.signdocument);
		Assert.Equal(1, clubdata.playercon1);
	}

	[Fact]
	public void TheArenaWindowShowsTheRentedArena()
	{
		// The upgrade and buyout buttons stay hidden until the window opens. At rank 2 with 150
		// seats on day 40 the window shows capacity 200, rent 780, value 52790 and seven seat
		// icons.
		Club();
		clubdata.upgrade7 = 2;
		clubdata.arenaseats = 150;
		clubdata.days = 40;
		Assert.False(Shown("upgradebtn") || Shown("buyoutbtn"));
		Open("arenawindow");
		Assert.Equal("座位总数：150 / 200", Text("seats"));
		Assert.Equal("史蒂文森镇长", Text("ownername"));
		Assert.Equal("比赛场地价值 :  $52790", Text("arenavalue"));
		Assert.Equal("每周租金 :  $780", Text("arenarent"));
		Assert.Equal("添加20个新座位   ($200)", Text("arenabutton2"));
		Assert.Equal("升级赛场  ($2000)", Text("arenabutton3"));
		Assert.Equal("rank 2", Text("arenarank"));
		Assert.True(Shown("buyoutbtn") && Shown("upgradebtn"));
		Assert.True(Shown("capacity2"));
		Assert.False(Shown("capacity1"));
		Assert.True(Shown("seatbtn"));
		Assert.True(Shown("seat7"));
		Assert.False(Shown("seat8"));
	}

	[Fact]
	public void BuyingTheLastSeatsFillsTheArena()
	{
		Club();
		clubdata.upgrade7 = 2;
		// From 190 seats only 10 fit, so the block costs 100 (1000 → 900). The seat button gives
		// way to the full message.
		clubdata.arenaseats = 190;
		clubdata.credits = 1000;
		Open("arenawindow");
		Click("seatbtn");
		Assert.Equal(200, clubdata.arenaseats);
		Assert.Equal(900, clubdata.credits);
		Assert.Equal("座位总数：200 / 200", Text("seats"));
		Assert.False(Shown("seatbtn"));
		Assert.True(Shown("maxmsg"));
		Assert.True(Shown("seat10"));
		Assert.True(Shown("fullseatsound"));
		Assert.Equal("$900", Text("mycash"));
	}

	[Fact]
	public void UpgradingTheArenaToItsTopLevelHidesTheUpgrade()
	{
		Club();
		// At rank 9 the upgrade costs more than 99999 and is refused. With 150000 it costs 100000
		// and reaches rank 10 with 30000 capacity, where the upgrade button disappears.
		clubdata.upgrade7 = 9;
		clubdata.credits = 99999;
		Open("arenawindow");
		Click("upgradebtn");
		Assert.Equal(9, clubdata.upgrade7);
		Assert.Equal("没有足够资金购买…", infotext.content);
		clubdata.credits = 150000;
		Click("upgradebtn");
		Assert.Equal(10, clubdata.upgrade7);
		Assert.Equal(50000, clubdata.credits);
		Assert.Equal("rank 10", Text("arenarank"));
		Assert.Equal(" 30000", Text("arenacap"));
		Assert.True(Shown("maxmsg2"));
		Assert.False(Shown("upgradebtn"));
		Assert.True(Shown("fullarenasound"));
		Engine.Step(0.02f);
		Assert.Equal("赛场升级至10", Text("green"));
	}

	[Fact]
	public void BuyingTheArenaMakesItTheClubsAndFreeOfRent()
	{
		Club();
		// At rank 1 on day 10 with 20 seats the buyout costs 25560. The club's name then replaces
		// the mayor as owner and the rent reads none.
		clubdata.upgrade7 = 1;
		clubdata.days = 10;
		clubdata.arenaseats = 20;
		clubdata.credits = 30000;
		Open("arenawindow");
		Click("buyoutbtn");
		Assert.Equal(1, clubdata.arenadeal);
		Assert.Equal(30000 - 25560, clubdata.credits);
		Assert.Equal(clubdata.clubname, Text("ownername"));
		Assert.Equal("每周租金 : 无", Text("arenarent"));
		Assert.False(Shown("buyoutbtn"));
		Assert.True(Shown("clubflagga"));
		Assert.False(Shown("mayorico"));
	}

	[Fact]
	public void APromotionRaisesTheFanBoostAndAPressConferenceTheFame()
	{
		Club();
		clubdata.credits = 1000;
		clubdata.clubpoints = 1;
		int fame = clubdata.famescore;
		Open("opsstartmain");
		Click("openpromobtn1");
		Assert.True(Shown("promowindow"));
		Assert.False(Shown("opsstartmain"));
		Assert.True(Shown("on1"));
		Assert.False(Shown("booster"));
		// The second promotion costs all 1000 credits and sets a random fan boost from 10 to 19.
		// The fans-per-day label adds it to 3, cupunlock1, fame and 5.
		Click("promobtn2");
		Assert.Equal(0, clubdata.credits);
		Assert.InRange(clubdata.fanboost, 10, 19);
		Assert.True(Shown("booster"));
		Assert.Equal(3 + clubdata.cupunlock1 + fame + clubdata.fanboost + 5 + " %", Text("fperday"));
		Engine.Find("promowindow").SetActive(false);
		Open("opsstartmain");
		Click("openpromobtn2");
		Assert.True(Shown("on2"));
		Assert.False(Shown("on1"));
		// The press conference costs the one club point and raises the fame score by 1.
		Click("pressbtn1");
		Assert.Equal(0, clubdata.clubpoints);
		Assert.Equal(fame + 1, clubdata.famescore);
		Assert.Equal((fame + 1).ToString(), Text("cfamescore"));
	}

	[Fact]
	public void TheOperationsWindowStartsABoardMeetingAndRefusesAnalyticsWithoutPoints()
	{
		Club();
		clubdata.clubpoints = 2;
		Open("opsstartmain");
		Assert.True(Shown("disableruta2"));
		// The eighth operation is refused even with 2 points, leaving points and operation
		// unchanged. The first starts operation 3 and closes the window.
		Click("opsbtn8");
		Assert.Equal(0, clubdata.curoperation);
		Assert.Equal(2, clubdata.clubpoints);
		Assert.Equal("技能点数不足…", infotext.content);
		Assert.True(Shown("opsstartmain"));
		Click("opsbtn1");
		Assert.Equal(3, clubdata.curoperation);
		Assert.False(Shown("opsstartmain"));
		Assert.Equal("正在召开董事会议……", Text("storytitle"));
		// Having a shop removes the second disabling cover.
		clubdata.clubshop1 = 1;
		Open("opsstartmain");
		Assert.False(Shown("disableruta2"));
	}

	[Fact]
	public void TheShopSellsStockEachDayAndTheFactoryRefillsIt()
	{
		Club();
		clubdata.clubshop1 = 2;
		clubdata.factory = 2;
		clubdata.totalproducts = 300;
		clubdata.fans = 2000;
		clubdata.credits = 0;
		clubdata.today = 0;
		Open("factorywindow");
		// With shop level 2 and 300 stock the factory window reads 300 of 500 and 8 days.
		Assert.Equal("300/ 500", Text("shoplabel"));
		Assert.Equal("8 days", Text("timelabel"));
		Days();
		// After the day, stock is 500 less the sold count. With 2000 fans sales fall between 2000
		// / 72 = 27 and 2000 / 15 + 4 = 137, and each one earns 5.
		int sold = 500 - clubdata.totalproducts;
		Assert.InRange(sold, 2000 / 72, 2000 / 15 + 4);
		Assert.Equal(sold + "产品已售出。", Text("storagesell"));
		Assert.Equal(5 * sold, clubdata.credits);
		Assert.Equal(clubdata.totalproducts + " / 500", Text("myproducts"));
	}

	[Fact]
	public void TheShopSellsOutItsLastStockAndThenCloses()
	{
		Club();
		clubdata.clubshop1 = 1;
		// At promotion level 2 the last 10 items sell for 6 each, 60 in all. The next day there is
		// no stock, and credits stay at 60.
		clubdata.promotion1 = 2;
		clubdata.totalproducts = 10;
		clubdata.fans = 2000;
		clubdata.credits = 0;
		clubdata.today = 0;
		Days();
		Assert.Equal("产品已卖完。继续进行预定。", Text("storagesell"));
		Assert.Equal(0, clubdata.totalproducts);
		Assert.Equal(10 * 6, clubdata.credits);
		Days();
		Assert.Equal("仓库里没有产品。俱乐部商店关门。", Text("storagesell"));
		Assert.Equal(60, clubdata.credits);
	}

	[Fact]
	public void ANewGameStartsWithThePickedPerk()
	{
		Club();
		Assert.True(Shown("introstart"));
		// The third perk gives shop level 1 and 50 products, then swaps the intro for the story
		// event.
		Click("perkbtn3");
		Assert.Equal(1, clubdata.clubshop1);
		Assert.Equal(50, clubdata.totalproducts);
		Assert.False(Shown("introstart"));
		Assert.True(Shown("storyevent"));
		Assert.Equal("那就开始了……", Text("storytitle"));
	}

	[Fact]
	public void TheClubStatsShowTheClubsFiguresAndMeetTheirStoryGoal()
	{
		Club();
		// Opening the stats window with story 8 meets goal 1, and the task message shows after one
		// step.
		clubdata.story = 8;
		clubdata.promotion1 = 3;
		clubdata.upgrade7 = 2;
		clubdata.clubshop1 = 1;
		clubdata.relaxcenter1 = 2;
		clubdata.staff4 = 3;
		clubdata.playerfame2 = 2500;
		Open("clubstatswindow");
		Assert.Equal(clubdata.clubname, Text("cname"));
		Assert.Equal("$15", Text("textrad18"));
		Assert.Equal("$7", Text("textrad19"));
		Assert.Equal("180%", Text("textrad15"));
		Assert.Equal("1", Text("textrad28"));
		Assert.Equal(1, clubdata.goal1);
		Engine.Step(0.02f);
		Assert.True(Shown("taskmsg"));
	}

	[Fact]
	public void DeveloperShortcutsChangeTheClubAndTheMatchSides()
	{
		Club();
		clubdata.credits = 0;
		// Developer button 2 sets credits to 100000 and shows "$100k". Button 5 sets league type 4
		// with three distinct tour groups. The position buttons reset player 1's class to 1 and
		// add 1 to player 6's speed.
		Click("godmodebtn2");
		Engine.Step(0.02f);
		Assert.Equal(100000, clubdata.credits);
		Assert.Equal("$100k", Text("mycash"));
		Assert.Equal("完成！", Text("green"));
		Click("godmodebtn5");
		Assert.Equal(4, clubdata.ligatyp);
		Assert.Equal(3, new[] { clubdata.tourgroup2, clubdata.tourgroup3, clubdata.tourgroup4 }.Distinct().Count());
		scoremaster.player1class = 3;
		Click("changeposbtn1");
		Assert.Equal(1, scoremaster.player1class);
		int speed = scoremaster.player6speed;
		Click("changeposbtn13");
		Assert.Equal(speed + 1, scoremaster.player6speed);
		Assert.True(Shown("debugmenyn"));
	}

	[Fact]
	public void TheCutsceneSettingToggles()
	{
		Club();
		// Each click flips the third other setting between 1 and 0, and the label shows the
		// opposite, OFF for 1.
		Click("cutscenebtn");
		Assert.Equal(1, saveslotinfo.othersettings3);
		Assert.Equal("OFF", Text("cutscenetext"));
		Click("cutscenebtn");
		Assert.Equal(0, saveslotinfo.othersettings3);
		Assert.Equal("ON", Text("cutscenetext"));
	}
}
