using UnityEngine;
using Xunit;

public class ClubTests : Game
{
	[Fact]
	public void BuyingSeatsAddsABlockAndRefusesWhenCreditsAreShort()
	{
		Place<clubmaster>("clubscript");
		buyseatsbtn button = Place<buyseatsbtn>();
		clubdata.upgrade7 = 2;
		clubdata.arenaseats = 40;
		clubdata.credits = 250;
		button.gameObject.SendMessage("OnClick");
		Assert.Equal(60, clubdata.arenaseats);
		Assert.Equal(50, clubdata.credits);
		Assert.Equal("20座位已添加至赛场！", infotext.content);
		Assert.Equal(1, clubmaster.messagetrigger);
		button.gameObject.SendMessage("OnClick");
		Assert.Equal(60, clubdata.arenaseats);
		Assert.Equal(50, clubdata.credits);
		Assert.Equal("没有足够资金购买…", infotext.content);
		Assert.Equal(2, clubmaster.messagetrigger);
	}

	[Fact]
	public void TakingALoanAddsItAndOpensTheStoryPopup()
	{
		takeloanbtn button = Place<takeloanbtn>();
		button.loanid = 2;
		clubdata.signdocument = 13;
		button.gameObject.SendMessage("OnClick");
		Assert.Equal(10000, clubdata.credits);
		Assert.Equal(10000, clubdata.loans);
		Assert.Equal(0, clubdata.signdocument);
		Assert.Equal(99, clubmaster.popupcategory);
		Assert.True(button.storyevent.activeSelf);
		Assert.False(button.thiswindow.activeSelf);
	}
}
