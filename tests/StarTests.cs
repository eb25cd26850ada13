/*
 * ContractTests raises contract documents through a new month or a contract at 1, then presses the
 * negotiate buttons and reads pay, contract state and messages. StarTests builds a top-players
 * button with Place, clicks it, and compares the eight rows against starplayersdata and worlddata
 * fields read by reflection. It also buys the fan club through the clubhouse tree.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ContractTests : Game
{
	/// <summary>Presses the document's send (1), raise (2) or lower (3) button.</summary>
	static void Press(int dealnr) { Click("negotiatebtn" + dealnr); }

	[Fact]
	public void AContractRaisedByANewMonthIsSignedAtTheOfferedPay()
	{
		Club();
		clubdata.playertoon1 = 1;
		clubdata.playercost1 = 20;
		clubdata.credits = 2000;
		clubdata.week = 5;
		Days();
		Assert.Equal(170, clubdata.playercost1);
		Assert.Equal(11, clubdata.signdocument);
		clubdata.signdocument = 0; // the month's own document 11 is closed by code outside this job
		Menu();
		Assert.Equal(1, clubdata.signdocument);
		Click("signdocbtn");
		// One press of raise takes the 170 offer to 187, and sending signs at that pay. The
		// contract and document are cleared and the second log entry is set.
		Press(2);
		Assert.Equal("$187 / 周", Text("paylabel"));
		Press(1);
		Assert.Equal(187, clubdata.playercost1);
		Assert.Equal(0, clubdata.playercon1);
		Assert.Equal(0, clubdata.signdocument);
		Assert.Equal(2, clubdata.activelog2);
		Assert.Equal("合约已签署！", infotext.content);
		Assert.True(Engine.Find("greenmsg").activeSelf);
		Assert.False(Shown("contractwindow"));
	}

	[Fact]
	public void AnOfferBelowTheDemandIsRefusedUnlessTheNegotiatorCoversIt()
	{
		Club();
		clubdata.playertoon2 = 2;
		clubdata.playercost2 = 100;
		clubdata.playercon2 = 1;
		Menu();
		Click("signdocbtn");
		// One press of lower offers 90 against a demand of 100, which is refused and leaves
		// document 2 open. With staff 7 hired the same send is accepted at 90.
		Press(3);
		Press(1);
		Assert.Equal(1, clubdata.playercon2);
		Assert.Equal(2, clubdata.signdocument);
		Assert.Equal(100, clubdata.playercost2);
		Assert.Equal("球员拒绝了你的报价…", infotext.content);
		Assert.True(Engine.Find("redmsg").activeSelf);
		clubdata.staff7 = 1;
		Press(1);
		Assert.Equal(90, clubdata.playercost2);
		Assert.Equal(0, clubdata.playercon2);
	}
}

public class StarTests : Game
{
	/// <summary>
	/// Reads a public instance field by name, because the teams' values sit in numbered fields.
	/// </summary>
	static T Field<T>(object owner, string name) { return (T)owner.GetType().GetField(name).GetValue(owner); }

	[Fact]
	public void ARegionsTopPlayersListShowsEightStarsRankedByValue()
	{
		Club();
		topplayersbtn button = Place<topplayersbtn>();
		button.regionnr = 2;
		// The button fills the regionplayers object carrying the list component, which is where
		// the rows are read.
		button.on = Scenes.Off("regionplayers");
		button.on.AddComponent<regionplayerlist>();
		button.gameObject.SendMessage("OnClick");
		starplayersdata stars = Engine.Find("playermaster").GetComponent<starplayersdata>();
		worlddata world = Engine.Find("worldmaster").GetComponent<worlddata>();
		// Region 2's eight teams sorted by star value high to low. OrderByDescending is stable, so
		// tied teams keep this listed order.
		int[] ranked = new[] { 22, 23, 24, 25, 41, 27, 43, 37 }.OrderByDescending(t => Field<int>(stars, "teamstarvalue" + t)).ToArray();
		for (int row = 1; row <= 8; row++)
		{
			int team = ranked[row - 1];
			Assert.Equal(Field<string>(stars, "team" + team + "star"), Text("teamname" + row));
			Assert.Equal(Field<string>(world, "team" + team + "name"), Text("clubname" + row));
			// Skill values are abbreviated with a k or M suffix.
			Assert.Matches(@"^[\d.]+[kM]$", Text("skillvalue" + row));
			Assert.Equal("flags/flag" + Field<int>(world, "team" + team + "flag"), Picture("playerclub" + row));
		}
	}

	[Fact]
	public void BuyingTheFanClubNamesIt()
	{
		Club();
		clubdata.clubpoints = 1;
		Engine.Find("clubhouse").SetActive(true);
		Engine.Find("boardtree").SetActive(true);
		// With one point, unlocking node 25 in the clubhouse tree buys the fan club. Opening the
		// promotion window gives it a name, shown at level 1.
		Engine.Find("clubhousenav25").SendMessage("OnClick");
		Engine.Find("treeunlockbtn25").SendMessage("OnClick");
		Assert.Equal(1, clubdata.fanclub);
		Assert.Equal(0, clubdata.clubpoints);
		Engine.Find("promowindow").SetActive(true);
		Assert.NotEmpty(clubdata.fanclubname);
		Assert.Equal(clubdata.fanclubname + "(等级1)", Text("cfanclub"));
	}
}
