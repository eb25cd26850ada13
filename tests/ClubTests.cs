/*
 * Buying seats at arena level 2 takes 200 credits for a block of 20 and refuses when credits run
 * short. Each outcome sets the info text and adds 1 to clubmaster.messagetrigger. Taking the
 * second loan adds 10000 to both credits and loans, clears pending document 13, and swaps its
 * window for story popup 99.
 */
using UnityEngine;
using Xunit;

public class ClubTests : Game
{
	[Fact]
	public void BuyingSeatsAddsABlockAndRefusesWhenCreditsAreShort()
	{
		Club();
		clubdata.upgrade7 = 2;
		clubdata.arenaseats = 40;
		clubdata.credits = 250;
		Open("arenawindow");
		Engine.Find("seatbtn").SendMessage("OnClick");
		Assert.Equal(60, clubdata.arenaseats);
		Assert.Equal(50, clubdata.credits);
		Assert.Equal("20座位已添加至赛场！", infotext.content);
		Assert.Equal(1, clubmaster.messagetrigger);
		// 50 credits are left, short of another block, so seats and credits stay as they were.
		Engine.Find("seatbtn").SendMessage("OnClick");
		Assert.Equal(60, clubdata.arenaseats);
		Assert.Equal(50, clubdata.credits);
		Assert.Equal("没有足够资金购买…", infotext.content);
		Assert.Equal(2, clubmaster.messagetrigger);
	}

	[Fact]
	public void TakingALoanAddsItAndOpensTheStoryPopup()
	{
		Club();
		clubdata.signdocument = 13;
		Open("loanwindow");
		takeloanbtn button = Engine.Find("loan2btn").GetComponent<takeloanbtn>();
		button.gameObject.SendMessage("OnClick");
		Assert.Equal(10000, clubdata.credits);
		Assert.Equal(10000, clubdata.loans);
		Assert.Equal(0, clubdata.signdocument);
		Assert.Equal(99, clubmaster.popupcategory);
		Assert.True(button.storyevent.activeSelf);
		Assert.False(button.thiswindow.activeSelf);
	}
}
