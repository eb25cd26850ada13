using UnityEngine;
using Xunit;
using Xunit.Abstractions;

public class ContractTests : Game
{
	readonly ITestOutputHelper o;
	public ContractTests(ITestOutputHelper o) { this.o = o; }
	[Fact]
	public void Probe()
	{
		Scenes.Launch();
		Engine.Run(0.1f);
		o.WriteLine($"doc {clubdata.signdocument} toons {clubdata.playertoon1},{clubdata.playertoon2},{clubdata.playertoon3} con {clubdata.playercon1},{clubdata.playercon2},{clubdata.playercon3} cost {clubdata.playercost1} credits {clubdata.credits} week {clubdata.week} today {clubdata.today} days {clubdata.days} story {clubdata.story}");
		clubdata.week = 5;
		Engine.Find("activity").SetActive(false);
		Engine.Find("storyevent").SetActive(false);
		GameObject screen = Engine.Find("nextday");
		screen.SetActive(false);
		screen.SetActive(true);
		Engine.Run(6.5f);
		o.WriteLine($"doc {clubdata.signdocument} toons {clubdata.playertoon1},{clubdata.playertoon2},{clubdata.playertoon3} con {clubdata.playercon1},{clubdata.playercon2},{clubdata.playercon3} cost {clubdata.playercost1} credits {clubdata.credits} week {clubdata.week} popup {clubmaster.popupcategory} story {Engine.Find("storyevent").activeSelf}");
	}
}
