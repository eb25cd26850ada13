/*
 * The month's milestone 10 moves to 11 at one million fans and keeps the count as text. A world
 * toon placed with tempvalue1 1 draws player one's face from playertoon1. Popup 97 picks player
 * two for the national team and gives fame 200.
 */
using UnityEngine;
using Xunit;

public class SlipTests : Game
{
	[Fact]
	public void TheMillionFansMilestoneFiresAtAMillion()
	{
		Club();
		clubdata.milestone = 10;
		clubdata.fans = 1000000;
		Days();
		Assert.Equal(11, clubdata.milestone);
		Assert.Equal("1000000", clubmaster.tempstring1);
	}

	[Fact]
	public void TheClubsFirstPlayerIsDrawnWithHisFace()
	{
		clubmaster.tempvalue1 = 1;
		clubdata.playertoon1 = 7;
		clubdata.playerbody1 = 15;
		worldclubtoon toon = Place<worldclubtoon>();
		Assert.Equal("toons/toon7/head7", toon.head.GetComponent<UITexture>().mainTexture.name);
	}

	[Fact]
	public void OwnPlayerTwoListedSixthIsPickedForTheNationalTeam()
	{
		Club();
		clubdata.playertoon1 = 1;
		clubdata.playertoon2 = 2;
		clubdata.playerkick1 = clubdata.playerspeed1 = clubdata.playersta1 = clubdata.playerbody1 = 20;
		clubdata.playerkick2 = clubdata.playerspeed2 = clubdata.playersta2 = clubdata.playerbody2 = 18;
		clubmaster.popupcategory = 97;
		Engine.Find("storyevent").SetActive(true);
		Assert.Equal(1, clubdata.playernational2);
		Assert.Equal(200, clubdata.playerfame2);
	}
}
