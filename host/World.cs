// The host's part of Unity for this game: the club scene's objects for the world: top players, world map regions, national league, cups, friendlies and challenges.
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>The world windows, made switched off, and their buttons, switched on. The region lists
	/// (top players, national roster, national league) each open from one topplayersbtn per region.
	/// The cup screens pretourgame1..5 hold the bracket (playoffmain), cups 4 and 5 also the groups
	/// (tourgroup); the team events window (teameventparent) offers friendlies and the cup to enter,
	/// their buttons shown with the panels that hold them, the challenge window (friendlymaster) one
	/// friendly offer.</summary>
	static void BuildWorld()
	{
		// Top players, national roster and league table of a region.
		GameObject top = Off("topplayers"), roster = Off("nationalrosterx"), league = Off("nationalleague");
		top.AddComponent<regionplayerlist>();
		top.AddComponent<worldclubtoon>();
		for (int i = 1; i <= 5; i++)
		{
			Dress(Off("toonbody" + i).AddComponent<nationalbody>()).playerid = i;
		}
		roster.AddComponent<nationalroster>();
		league.AddComponent<nationalleague>().gotogamebtn = Off("leaguegamebtn");
		foreach (var list in new[] { ("topplayersbtn", top), ("nationalrosterbtn", roster), ("nationalleaguebtn", league) })
			for (int i = 1; i <= 3; i++)
			{
				topplayersbtn button = On(list.Item1 + i).AddComponent<topplayersbtn>();
				button.regionnr = i;
				button.on = list.Item2;
			}

		// World map: the three regions, the club's flag and the regen effect.
		Off("regionworld1").AddComponent<regionworld1>();
		Off("regionworld2").AddComponent<regionworld2>();
		Off("regionworld3").AddComponent<regionworld3>();
		Off("worldmap").AddComponent<showclubflag>();
		Off("regen").AddComponent<reganim>();
		Off("leaguemain").AddComponent<leaguemain>();

		// Cups: the bracket, the groups, the cup screens and their close buttons, the cup endings.
		GameObject playoff = Off("playoffmain"), groups = Off("tourgroup");
		playoff.AddComponent<playofftourmain>();
		groups.AddComponent<tourgroupmain>();
		for (int i = 1; i <= 5; i++)
		{
			GameObject screen = Off("pretourgame" + i);
			screen.AddComponent<children>().items = i < 4 ? new[] { playoff } : new[] { groups, playoff };
			On("tourclosebtn" + i).AddComponent<tourclosebtn>().thiswindow = screen;
			On("closetourwin" + i).AddComponent<closetourwin>().closethis = Off("tour" + i + "ending");
		}

		// Team events: friendlies to arrange and the cup to enter; the challenge offer. The window
		// holds its offer slots friendlymenu1..3, each with its arranging button, and the campaign
		// menu, whose cup sign holds the button that enters the cup; it shows them first, then
		// clubeventmain hides what is not offered.
		GameObject events = Off("teameventparent"), challenge = Off("friendlymaster"), pregame = Engine.Find("pregame");
		GameObject[] panels = { Off("friendlymenu1"), Off("friendlymenu2"), Off("friendlymenu3"), Off("campaignmenu") };
		events.AddComponent<children>().items = panels;
		retrytourbtn retry = Off("retrytourbtn").AddComponent<retrytourbtn>();
		GameObject[] cups = Enumerable.Range(1, 4).Select(i => Engine.Find("pretourgame" + i)).ToArray();
		(retry.cup1, retry.cup2, retry.cup3, retry.cup4) = (cups[0], cups[1], cups[2], cups[3]);
		Off("cupsign").AddComponent<children>().items = new[] { retry.gameObject };
		panels[3].AddComponent<checkcurtour>();
		events.AddComponent<clubeventmain>();
		for (int i = 1; i <= 3; i++)
		{
			teameventbtn arrange = Off("teameventbtn" + i).AddComponent<teameventbtn>();
			arrange.arrangeid = i;
			arrange.friendlymaster = events;
			arrange.on = pregame;
			arrange.off = events;
			panels[i - 1].AddComponent<children>().items = new[] { arrange.gameObject };
		}
		// The challenge window shows its offer in slots of its own.
		challengemain offer = challenge.AddComponent<challengemain>();
		(offer.friendlymenu1, offer.friendlymenu2, offer.friendlymenu3) = (Off("friendlymenu1"), Off("friendlymenu2"), Off("friendlymenu3"));
		instantfriendlybtn accept = On("instantfriendlybtn").AddComponent<instantfriendlybtn>();
		accept.on = pregame;
		accept.off = challenge;
	}
}
