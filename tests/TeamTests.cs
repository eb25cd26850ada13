/*
 * Covers the club-management screens: the clubhouse, team and manager trees, the roster with
 * release and recruiting, toon pictures, training and its daily effects, the coach screen, the
 * profile, the tactics board and the transfer list. Each test starts from Roster, which writes two
 * players into clubdata after the club scene is up. A screen is opened by activating its object,
 * so its enable code reads those statics. Buttons go through Click, and results are read back from
 * clubdata, label texts, infotext.content and texture names.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TeamTests : Game
{
	/// <summary>The club scene of a new game with two players on the roster.</summary>
	static void Roster()
	{
		// The players are written after the club scene has run. totalplayers 2 matches the two
		// filled slots, so screens that count players see exactly these two.
		Club();
		clubdata.playertoon1 = 7;
		clubdata.playername1 = "王伟";
		clubdata.playerpos1 = 1;
		clubdata.playertoon2 = 12;
		clubdata.playername2 = "李雷";
		clubdata.playerpos2 = 3;
		clubdata.totalplayers = 2;
	}

	[Fact]
	public void TheClubhouseTreeSellsTheNextTrainingCampLevel()
	{
		Roster();
		// Two club points and $1500 cover one $1000 level and leave $500. This is too little for
		// the second attempt, which must then change nothing.
		clubdata.clubpoints = 2;
		clubdata.credits = 1500;
		Engine.Find("clubhouse").SetActive(true);
		Assert.Equal("2", Text("clubpts"));
		Engine.Find("clubtree").SetActive(true);
		Click("clubhousenav12");
		Assert.True(Shown("treeunlockbtn12"));
		Assert.Equal("0 / 5", Text("progresstext"));
		Assert.Equal("$1000", Text("costcredits"));
		Click("treeunlockbtn12");
		Assert.Equal(1, clubdata.practice1);
		Assert.Equal(1, clubdata.clubpoints);
		Assert.Equal(500, clubdata.credits);
		Assert.Equal("升级完成！", infotext.content);
		Assert.Equal("1 / 5", Text("progresstext"));
		Assert.EndsWith("+10% 训练经验 / 天", Text("desctext"));
		// The camp picture is named after the new level, so level 1 shows trainingcamp1.
		Assert.Equal("trainingcamps/trainingcamp1", Picture("upgradetex"));
		Click("clubhousenav12");
		Click("treeunlockbtn12");
		Assert.Equal(1, clubdata.practice1);
		Assert.Equal(500, clubdata.credits);
		Assert.Equal("资金不足…", infotext.content);
	}

	[Fact]
	public void TheTeamTreeShowsWhatTheTrainingCampUnlocksAndOffersTheNextTrainingBoost()
	{
		Roster();
		(clubdata.trainboost, clubdata.practice1, clubdata.clubpoints) = (2, 5, 3);
		Engine.Find("teamtree").SetActive(true);
		Assert.True(Shown("skillicon2") && Shown("skillicon7") && Shown("lockicon3"));
		Assert.False(Shown("lockicon1") || Shown("lockicon4") || Shown("skillicon3"));
		Assert.Equal("3", Text("clubpts"));
		Click("clubhousenav32");
		Assert.True(Shown("treeunlockbtn32"));
		Assert.Equal("2", Text("costpts"));
	}

	[Fact]
	public void StaffHousesHireTheNextStaffMemberAndPointsOnlyTalentsNeedTheirPoints()
	{
		Roster();
		// One staff house and $1000 buy the second house. That hires staff2, leaves staff1 at 0
		// and spends every credit. With story 5, the manager skill sets goal3.
		clubdata.staffhouses = 1;
		clubdata.clubpoints = 2;
		clubdata.credits = 1000;
		clubdata.story = 5;
		Engine.Find("clubtree").SetActive(true);
		Click("clubhousenav13");
		Click("treeunlockbtn13");
		Assert.Equal(2, clubdata.staffhouses);
		Assert.Equal(1, clubdata.staff2);
		Assert.Equal(0, clubdata.staff1);
		Assert.Equal(0, clubdata.credits);
		Assert.Equal("2 / 7", Text("progresstext"));
		Engine.Find("managertree").SetActive(true);
		Click("clubhousenav41");
		Assert.Equal("$0", Text("costcredits"));
		Click("treeunlockbtn41");
		Assert.Equal(1, clubdata.managerskill1);
		Assert.Equal(1, clubdata.goal3);
		// Together the staff house and the manager skill use both club points, so a second manager
		// purchase is refused with the points message.
		Assert.Equal(0, clubdata.clubpoints);
		Click("clubhousenav41");
		Click("treeunlockbtn41");
		Assert.Equal(1, clubdata.managerskill1);
		Assert.Equal("俱乐部点数不足…", infotext.content);
	}

	[Fact]
	public void TheRosterReleasesAPlayerAndItsFreeSlotRecruitsANewOne()
	{
		Roster();
		GameObject roster = Engine.Find("lineupscript");
		roster.SetActive(true);
		// Slots 1 and 2 show players, slot 3 offers a recruit and slot 4 is locked.
		Assert.True(Shown("player2") && Shown("recruitslot3") && Shown("player4lock"));
		Assert.False(Shown("recruitslot2"));
		Click("player2");
		Assert.Equal("李雷", Text("nametext"));
		Assert.Equal("后卫", Text("postext"));
		// Releasing player 2 clears his toon, drops the count to 1, writes 11 to activelog3, and
		// turns his slot into a recruit slot.
		Click("kickplayerbtn");
		Assert.Equal(0, clubdata.playertoon2);
		Assert.Equal(1, clubdata.totalplayers);
		Assert.Equal(11, clubdata.activelog3);
		Assert.False(Shown("player2"));
		Assert.True(Shown("recruitslot2"));
		Click("player1");
		// Releasing the last player is refused, and his toon stays 7.
		Click("kickplayerbtn");
		Assert.Equal(7, clubdata.playertoon1);
		Assert.Equal("你的名册上必须至少有一名球员…", infotext.content);
		Click("recruitslot2");
		Assert.False(roster.activeSelf);
		Assert.True(Shown("recruitmaster"));
		// The candidate's name is read before the click, so the test can check it lands in the
		// freed slot 2.
		string name = Text("recruit3name");
		Click("recruit3");
		Assert.Equal(name, clubdata.playername2);
		Assert.Equal(3, clubdata.activelog3);
		Assert.True(roster.activeSelf && Shown("player2"));
		Assert.Equal(2, clubdata.totalplayers);
	}

	[Fact]
	public void TheRosterAndTheTeamToonsShowEachPlayersFace()
	{
		Roster();
		Engine.Find("lineupscript").SetActive(true);
		// Picture paths are built from the toon number, so toon 12 gives toons/toon12/hair12.
		Assert.Equal("toons/toon12/hair12", Picture("player2bhair"));
		Engine.Find("teamtoons").SetActive(true);
		Assert.True(Shown("toon2"));
		Assert.False(Shown("toon3"));
		Assert.Equal("toons/toon7/head7", Picture("head1"));
		// The outfit picture follows clubdata.clubflag, not the player.
		Assert.Equal("outfits/outfit" + clubdata.clubflag, Picture("outfit2"));
	}

	[Fact]
	public void TrainingStartsFromThePlayersMenuAndSpendsEnergy()
	{
		Roster();
		clubdata.playerenergy1 = 50;
		clubdata.playerkick1 = 5;
		clubdata.credits = 1200;
		Engine.Find("training").SetActive(true);
		Assert.True(Shown("player1on") && Shown("player3off"));
		Engine.Find("trainmenu1").SetActive(true);
		// The button name carries the player number first. Starting kick training costs 5 energy,
		// taking 50 to 45, and sets playertrain1 to 1.
		Click("assigntrainbtn1_1_0");
		Assert.Equal(45, clubdata.playerenergy1);
		Assert.Equal(1, clubdata.playertrain1);
		Assert.Equal("脚法训练已开始…", infotext.content);
		Assert.False(Shown("trainmenu1"));
		Assert.True(Shown("trainingkick1") && Shown("soundkick"));
		Assert.Equal("toons/toon7/head7", Picture("head_trainingkick1"));
		Engine.Run(6f);
		Engine.Find("trainmenu1").SetActive(true);
		// After six seconds, a second choice in the same menu replaces the training value with 9
		// instead of adding a new training.
		Click("assigntrainbtn1_0_3");
		Assert.Equal(9, clubdata.playertrain1);
		Assert.Equal("训练速度：很快…", infotext.content);
		Engine.Find("trainmenu1").SetActive(true);
		// This choice refills energy to 100 for $1000, taking 1200 to 200. conrestore3 shows for
		// less than three seconds.
		Click("assigntrainbtn1_0_7");
		Assert.Equal(100, clubdata.playerenergy1);
		Assert.Equal(200, clubdata.credits);
		Assert.True(Shown("conrestore3"));
		Engine.Run(3f);
		Assert.False(Shown("conrestore3"));
	}

	[Fact]
	public void EachTrainingShowsItsOwnFigureAndLeavingTheGroundSilencesIt()
	{
		Roster();
		(clubdata.playertoon3, clubdata.playertoon4, clubdata.playertoon5, clubdata.totalplayers) = (20, 21, 22, 5);
		(clubdata.playerenergy2, clubdata.playerenergy3, clubdata.playerenergy4) = (50, 50, 50);
		GameObject ground = Engine.Find("training");
		ground.SetActive(true);
		// Players 2 to 4 get speed, stamina and learning, and player 5 rests. Learning also raises
		// goal2 because story is set to 11 first.
		Click("assigntrainbtn2_2_0");
		Click("assigntrainbtn3_3_0");
		clubdata.story = 11;
		Click("assigntrainbtn4_20_0");
		Assert.Equal("学习已开始…", infotext.content);
		Assert.True(clubdata.goal2 == 1 && Shown("taskmsg"));
		Click("assigntrainbtn5_13_0");
		Assert.Equal("球员正在休息…", infotext.content);
		Assert.Equal((2, 3, 20, 1), (clubdata.playertrain2, clubdata.playertrain3, clubdata.playertrain4, clubdata.playerrest5));
		// Learning costs 5 energy like the other trainings, taking 50 to 45. Rest replaces player
		// 5's idle figure.
		Assert.Equal(45, clubdata.playerenergy4);
		Assert.True(Shown("trainingspeed2") && Shown("trainingstamina3") && Shown("traininglearn4") && Shown("trainingrest5"));
		Assert.False(Shown("trainingidle5"));
		Assert.Equal("toons/toon21/head21", Picture("head_traininglearn4"));
		Assert.Equal("toons/toon22/eyes22", Picture("eyes_trainingrest5"));
		Engine.Run(3f);
		Assert.True(Shown("soundrest"));
		// Closing the ground silences the rest sound as well as hiding the ground.
		Click("closetrainingbtn");
		Assert.False(ground.activeSelf || Shown("soundrest"));
		ground.SetActive(true);
		// The camera is moved away first, so the check shows goclubbtn puts it back at (0, 0,
		// -100).
		Engine.Find("kameran").transform.localPosition = new Vector3(0f, -1209f, 0f);
		Click("goclubbtn");
		Assert.False(ground.activeSelf);
		Assert.Equal(new Vector3(0f, 0f, -100f), Engine.Find("kameran").transform.localPosition);
	}

	[Fact]
	public void TheGroundShowsEachPlayerInHisStationAndATrainingTakesThePlaceOfHisFigure()
	{
		Roster();
		(clubdata.playerenergy1, clubdata.playerenergy2) = (50, 50);
		Open("training");
		// Only the two rostered players get an idle figure. Slots 3 to 5 stay hidden.
		Assert.Equal(new[] { true, true, false, false, false }, Enumerable.Range(1, 5).Select(i => Shown("trainingidle" + i)));
		Open("trainmenu1");
		Click("assigntrainbtn1_1_0");
		Open("trainmenu1");
		// Resting after kick training swaps the kick figure for the rest figure, so each player
		// shows one figure at a time.
		Click("assigntrainbtn1_13_0");
		Assert.True(Shown("trainingrest1"));
		Assert.False(Shown("trainingkick1") || Shown("trainingidle1"));
		Open("trainmenu2");
		Click("assigntrainbtn2_2_0");
		Open("trainmenu2");
		// The second choice changes playertrain2 from 2 to 6 but keeps the speed figure.
		Click("assigntrainbtn2_0_2");
		Assert.Equal(6, clubdata.playertrain2);
		Assert.True(Shown("trainingspeed2"));
		Assert.False(Shown("trainingidle2"));
		Click("closetrainingbtn");
		Assert.False(Shown("trainingspeed2"));
		// Figures hide when the ground closes and return when it reopens, so they are rebuilt from
		// clubdata and not kept on the objects.
		Open("training");
		Assert.True(Shown("trainingspeed2") && Shown("trainingrest1"));
	}

	[Fact]
	public void TrainingIsRefusedWithoutEnergyAtTheTopLevelOrWithoutCredits()
	{
		Roster();
		clubdata.playerenergy2 = 4;
		clubdata.playerspeed2 = 3;
		clubdata.playerenergy1 = 90;
		clubdata.playerkick1 = 20;
		clubdata.credits = 199;
		Engine.Find("trainmenu2").SetActive(true);
		// Energy 4 is below the 5 a training costs, so the choice is refused and energy and
		// training stay unchanged.
		Click("assigntrainbtn2_2_0");
		Assert.Equal("体能不足…", infotext.content);
		Assert.Equal(4, clubdata.playerenergy2);
		Assert.Equal(0, clubdata.playertrain2);
		// $199 is one short of this $200 refill, and the menu stays open.
		Click("assigntrainbtn2_0_5");
		Assert.Equal("没有足够资金购买…", infotext.content);
		Assert.Equal(4, clubdata.playerenergy2);
		Assert.True(Shown("trainmenu2"));
		// Kick 20 is treated as the top level, so player 1's training is refused and his energy
		// stays 90.
		Click("assigntrainbtn1_1_0");
		Assert.Equal("球员已达最大等级…", infotext.content);
		Assert.Equal(90, clubdata.playerenergy1);
		clubdata.credits = 200;
		// At exactly $200 the refill goes through, taking energy from 90 to 100 and credits to 0.
		Click("assigntrainbtn1_0_5");
		Assert.Equal(100, clubdata.playerenergy1);
		Assert.Equal(0, clubdata.credits);
	}

	[Fact]
	public void EachDayTrainingRaisesTheTrainedFigureRestRestoresEnergyAndAnIdlePlayerIsWarned()
	{
		Roster();
		(clubdata.playerkick1, clubdata.playerenergy1, clubdata.playerenergy2) = (2, 62, 20);
		Engine.Find("training").SetActive(true);
		Click("assigntrainbtn1_1_0");
		Click("assigntrainbtn2_13_0");
		// Seven days of kick training take kick from 2 to 4 with 10 experience. Energy 62 loses 5
		// at the start and 5 a day, ending at 22. The rester gains 10 a day, going from 20 to 90.
		Days(7);
		Assert.Equal((4, 10), (clubdata.playerkick1, clubdata.playerexp1));
		Assert.Equal(62 - 5 - 7 * 5, clubdata.playerenergy1);
		Assert.Equal(20 + 7 * 10, clubdata.playerenergy2);
		(clubdata.playertoon3, clubdata.playername3, clubdata.days) = (20, "张伟", 10);
		Days(1);
		// A third player with neither training nor rest triggers the warning on the next day, with
		// days set to 10.
		Assert.Equal("没有安排球员！", Text("storytitle"));
		Assert.StartsWith("你没有安排张伟参加训练或休息", Text("storytext"));
	}

	[Fact]
	public void TheCoachScreenShowsTheChosenPlayerAndSpendsHisSkillPointsOnAPerk()
	{
		Roster();
		clubdata.story = 3;
		clubdata.playerskillpts2 = 2;
		Engine.Find("skillbox").SetActive(true);
		// Player 1 is selected by default and has no skill points, so the perk is refused.
		Click("skillpointbtn0");
		Assert.Equal("技能点数不足…", infotext.content);
		Assert.Equal(0, clubdata.playerspecial1);
		Click("skillplayerselect2");
		Assert.Equal("李雷", Text("playernick"));
		Assert.Equal("toons/toon12/head12", Picture("head_skillboxbody"));
		Click("skillpointbtn3");
		// Choosing perk 3 sets the perk and its level 1 and raises goal1 with story 3. It also
		// hides that button.
		Assert.Equal((3, 1, 1), (clubdata.playerperk2, clubdata.playerperklvl2, clubdata.goal1));
		Assert.Equal("射手", Text("perkname"));
		Assert.False(Shown("skillpointbtn3"));
		Click("skillpointbtn5");
		// The second step raises the level to 2 of 5. The two points are gone, which shows one
		// point per step.
		Assert.Equal(2, clubdata.playerperklvl2);
		Assert.Equal("2/5", Text("perkcount1"));
		Assert.Equal("0", Text("playersp"));
	}

	[Fact]
	public void APlayersProfileShowsTrainingAndFameAndTheCoachScreenHisSkills()
	{
		Roster();
		clubdata.playerkick2 = 6;
		clubdata.playerspeed2 = 4;
		clubdata.playersta2 = 3;
		clubdata.playerbody2 = 2;
		clubdata.playerenergy2 = 80;
		clubdata.playertrain2 = 6;
		clubdata.playerfame2 = 10;
		clubdata.playerspecial2 = 2;
		clubdata.playerskillpts2 = 4;
		clubdata.playercost2 = 50;
		clubdata.playercost1 = 20;
		clubdata.days = 5;
		Engine.Find("training").SetActive(true);
		Click("clickplayerbtn2");
		Assert.True(Shown("openprofile"));
		// The profile shows player 2's kick of 6 as the first skill. playertrain2 6 reads as speed
		// training with the intense marker.
		Assert.Equal("6", Text("skilllvl1"));
		Assert.Equal("速度训练", Text("status"));
		Assert.True(Shown("intensemarker"));
		// The bar shows energy out of 100, so 80 gives 0.8.
		Assert.Equal(0.8f, Engine.Find("conbar").GetComponent<UISlider>().value, 3);
		Assert.StartsWith("后卫", Text("poshover"));
		// The expected fame text is the sum the test builds from its parts, 42.
		Assert.Equal("" + (10 + 3 + 15 + 2 + 7 + 5), Text("fametext"));
		// Opened on its own, the coach screen starts at player 1 and not at the profile's player.
		Engine.Find("skillbox").SetActive(true);
		Assert.Equal("王伟", Text("playernick"));
		Assert.True(Shown("marker1"));
		Assert.Equal("toons/toon7/head7", Picture("head_skillboxbody"));
	}

	[Fact]
	public void TheTacticsBoardPlacesThePlayersInTheDefaultFormation()
	{
		Roster();
		// A toon in slot 3 shows a third tactics figure even though totalplayers stays 2.
		clubdata.playertoon3 = 20;
		Engine.Find("tactics").SetActive(true);
		// The reset leaves teamform at 0, and opening the board sets it to 2. Its first player
		// stands at x -146.
		Assert.Equal(2, clubdata.teamform);
		Assert.True(Shown("tacticsplayer3"));
		Assert.False(Shown("tacticsplayer4"));
		Assert.Equal(-146f, Engine.Find("tacticsplayer1").transform.localPosition.x);
		Assert.Equal("李雷", Text("player2name"));
		Engine.Find("custommain").SetActive(true);
		Assert.Equal("2-0-1", Text("teamform1"));
		Assert.True(Shown("mytactic2three"));
		Engine.Find("customtactics").SetActive(true);
		Assert.Equal("球队 - 心态", Text("mentalitytext"));
		Assert.True(Shown("player3x") && Shown("marker7"));
	}

	[Fact]
	public void ThePlayerPickedOnTheTransferListIsPutUpForSale()
	{
		Roster();
		clubdata.playerkick2 = clubdata.playerspeed2 = clubdata.playersta2 = clubdata.playerbody2 = 8;
		// Stats of 8, a cost of 40 and day 10 give a listed value of $3.75k.
		clubdata.playercost2 = 40;
		clubdata.days = 10;
		GameObject list = Engine.Find("skillboxmaster");
		list.SetActive(true);
		Assert.Equal("王伟", Text("playername"));
		Click("sellplayerselect2");
		Assert.Equal("李雷", Text("playername"));
		Assert.Equal("$3.75k", Text("playervalue"));
		Assert.Equal(clubdata.clubname, Text("myclubname"));
		Assert.Equal("toons/toon12/head12", Picture("head_sellplayertoon"));
		// Confirming stores the sale as operation 15 with the player's name. It closes the list
		// and opens the story popup.
		Click("confirmsellbtn");
		Assert.Equal(15, clubdata.curoperation);
		Assert.Equal("李雷", clubmaster.tempstring1);
		Assert.False(list.activeSelf);
		Assert.True(Shown("storyevent"));
	}
}
