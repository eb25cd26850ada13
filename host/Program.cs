// The start: launches the game as Unity would, plays the days asked for through the next-day
// screen and prints what the screen shows. Arguments: [slot 1-3] [club name] [days].
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length > 0) Scenes.slot = int.Parse(args[0]);
		if (args.Length > 1) Scenes.clubname = args[1];
		int days = args.Length > 2 ? int.Parse(args[2]) : 3;
		Scenes.Launch();
		Engine.Step(0.02f);
		Engine.Run(1f);
		Console.WriteLine(clubmaster.loadcontroler == 2 ? "继续存档 " + Scenes.slot : "新游戏 存档 " + Scenes.slot);
		// A new game's intro: the player takes the random starting perk, which opens the first news.
		if (Engine.Find("introstart").activeSelf) Engine.Find("perkbtn5").SendMessage("OnClick");
		Show();
		for (int day = 0; day < days; day++)
		{
			Day();
			Show();
			if (clubdata.signdocument > 0) Sign();
			if (clubdata.signdocument == 88) Challenge();
			if (clubdata.entercomp > 0 && clubdata.signdocument == 0) Match();
		}
		return Engine.errors.Count == 0 ? 0 : 1;
	}

	/// <summary>The player closes the day's windows, then presses the next-day button and watches
	/// the next-day screen to its end.</summary>
	public static void Day()
	{
		Engine.Find("activity").SetActive(false);
		Engine.Find("storyevent").SetActive(false);
		GameObject screen = Engine.Find("nextday");
		screen.SetActive(false);
		screen.SetActive(true);
		Engine.Run(7f);
	}

	/// <summary>A day when a document waits: the player opens the menu, presses the sign button and
	/// signs the document (a contract at its demand, the lease, the sponsor, the first loan for debt),
	/// until the menu shows no sign button or the document stays.</summary>
	static void Sign()
	{
		for (int doc = 0; doc != clubdata.signdocument; )
		{
			Engine.Find("storyevent").SetActive(false);
			Menu();
			if (!Engine.Find("signdocbtn").activeSelf) return;
			doc = clubdata.signdocument;
			Click("signdocbtn");
			foreach (string[] window in new[] { new[] { "contractwindow", "negotiatebtn1" }, new[] { "documentwindow", "docsendbtn" }, new[] { "loanwindow", "loan1btn" } })
				if (Engine.Find(window[0]).activeSelf)
				{
					Console.WriteLine("签署文件 " + doc);
					if (doc < 6) Label("paylabel");
					Click(window[1]);
				}
			Engine.Step(0.02f);
			Popup();
		}
	}

	/// <summary>A challenge (document 88), which also holds the next day: the player opens it as the
	/// menu's challenge button would, accepts the friendly and plays it.</summary>
	static void Challenge()
	{
		Engine.Find("friendlymaster").SetActive(true);
		Click("instantfriendlybtn");
		Match();
	}

	/// <summary>Opens the game menu, closing it first when it is open.</summary>
	public static void Menu()
	{
		if (Engine.Find("Gamemenuup").activeSelf) Click("Gamemenuup");
		Click("Gamemenudown");
	}

	/// <summary>Clicks a scene button and plays a frame, as NGUI delivers the click.</summary>
	public static void Click(string name)
	{
		Engine.Find(name).SendMessage("OnClick");
		Engine.Step(0.02f);
	}

	/// <summary>A match day: the pre-match screen, the match button, the travel, the match played
	/// through, and the summary back in the club.</summary>
	static void Match()
	{
		Engine.Find("pregame").SetActive(true);
		Engine.Find("gotogamebtn").SendMessage("OnClick");
		if (Engine.Find("travelscreen").activeSelf) Engine.Find("gotoarenabtn").SendMessage("OnClick");
		Engine.Step(0.02f);
		Console.WriteLine("==== 比赛 " + scoremaster.team1name + " - " + scoremaster.team2name + " ====");
		while (Engine.loadedLevel != Scenes.Club) Engine.Run(1f);
		Engine.Run(1f);
		Console.WriteLine("比分 " + scoremaster.teamscore1 + " : " + scoremaster.teamscore2);
		foreach (string name in new[] { "titlesummary", "ticketsales", "sponsorcash", "balancecash", "mvpnametext" })
			Label(name);
		Engine.Find("gamesummary").SetActive(false);
	}

	/// <summary>Prints the HUD labels, the messages, the activity window and any popup.</summary>
	static void Show()
	{
		Console.WriteLine("---- " + clubdata.clubname + " ----");
		foreach (string name in new[] { "mydays", "mycash", "myfans", "mypoints", "green", "red", "weektext", "activity1", "activity2", "activity3", "goal1", "goal2", "goal3", "goal4" })
			Label(name);
		Popup();
	}

	static void Popup()
	{
		if (Engine.Find("storyevent").activeSelf) { Label("storytitle"); Label("storytext"); }
	}

	static void Label(string name)
	{
		UILabel label = Engine.Find(name)?.GetComponent<UILabel>();
		if (label != null && !string.IsNullOrEmpty(label.text)) Console.WriteLine(name + ": " + label.text);
	}
}
