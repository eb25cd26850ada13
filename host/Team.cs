// The host's part of Unity for this game: the club scene's objects for the team: clubhouse talent trees, roster, recruiting, training, player profiles, coach, formation and tactics, transfer list.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>The team's windows, made switched off, with the buttons inside them. A window's
	/// children (the host's stand-in for Unity's hierarchy) switch on and off with it, so their
	/// OnEnable runs each time it opens.
	/// Clubhouse (clubhousemain) and its four talent trees: clubtree (tree 1, facilities), boardtree
	/// (tree 2), teamtree (tree 3) and managertree (tree 4); each talent a clubhousenav button
	/// clubhousenav{tree}{talent} with its own buy button treeunlockbtn{tree}{talent} (the board and
	/// the roster size are earned, not bought: they have none).
	/// Roster: lineupscript (lineupmain, lineupfaces), its slots player1..5 (playernavbtn) and recruitslot1..5
	/// (openrecruitbtn), the release button kickplayerbtn; the recruiting board
	/// (recruitmain) named recruitmaster, whose cards recruit1..5 sign the candidate (recruitbtn).
	/// Training: the training ground training (newtrainmenu, trainingcamp) with, per player i, his
	/// station player{i}on holding the figures trainingidle{i}, trainingkick{i}, trainingspeed{i},
	/// trainingstamina{i}, trainingrest{i}, traininglearn{i}, the menu trainmenu{i} with one
	/// assigntrainbtn per training (kick 1, speed 2, stamina 3, body 4, rest 13, learning 20), per
	/// intensity (1-4) and per energy purchase (5-7),
	/// the player's head clickplayerbtn{i} (headtoon) that opens the profile openprofile (practicemain,
	/// showfamescore), the close button closetrainingbtn, the energy's restore effects conrestore1..3
	/// (turnoffdelay) and the button back to the club view goclubbtn.
	/// Coach screen skillbox (skillparent, skillboxfaces) with its portrait skillboxbody, its player
	/// buttons skillplayerselect1..5 and the skill point buttons skillpointbtn0 (special level),
	/// skillpointbtn1..4 (a perk to pick, shown with noperk) and skillpointbtn5 (the perk's level,
	/// shown with perkactive); the team
	/// toons (playertexes); the board tactics (tacticsmaster) with its figures tacticsplayer1..5, the
	/// formation panel custommain and the tactics panel customtactics (customtacticfaces).
	/// Transfer list skillboxmaster (sellplayermain) with the selectors sellplayerselect1..5, the
	/// figure sellplayertoon, the fame sellplayerfame and the listing button confirmsellbtn (the coach
	/// screen's portrait is pointed at its own screen skillbox); the offered player's figure
	/// teamofferbody (setteamofferbody) in the offer window teamoffer.</summary>
	static void BuildTeam()
	{
		// The windows that other scripts reach by name are made first, before any wiring makes blanks of them.
		GameObject board = Off("recruitmaster"), roster = Off("lineupscript"), sale = Off("skillboxmaster");

		// Clubhouse and talent trees.
		Off("clubhouse").AddComponent<clubhousemain>();
		GameObject[] trees = { Off("clubtree"), Off("boardtree"), Off("teamtree"), Off("managertree") };
		trees[0].AddComponent<clubtree>();
		trees[1].AddComponent<clubtree>();
		trees[2].AddComponent<teamtree>();
		trees[3].AddComponent<managertree>();
		int[][] talents = { new[] { 1, 2, 3, 4, 5, 6, 7 }, new[] { 1, 2, 3, 4, 5, 6, 7 }, new[] { 1, 2, 3, 4, 5, 6, 7 }, new[] { 1, 2, 3, 4, 5 } };
		for (int t = 1; t <= 4; t++)
		{
			var navs = new List<GameObject>();
			var buys = new GameObject[8];
			foreach (int m in talents[t - 1])
			{
				GameObject navobject = Off("clubhousenav" + t + m);
				clubhousenav nav = navobject.AddComponent<clubhousenav>();
				nav.treeid = t;
				nav.menuid = m;
				navs.Add(navobject);
				if ((t == 2 || t == 3) && m == 1) continue;
				buys[m] = Off("treeunlockbtn" + t + m);
				nav.openbuybtn = buys[m];
				treeunlockbtn buy = buys[m].AddComponent<treeunlockbtn>();
				buy.buttonparent = navobject;
				buy.thistree = trees[t - 1];
			}
			foreach (GameObject navobject in navs)
				for (int m = 1; m <= 7; m++)
					if (buys[m] != null) typeof(clubhousenav).GetField("cmenubuy" + m).SetValue(navobject.GetComponent<clubhousenav>(), buys[m]);
			trees[t - 1].AddComponent<children>().items = navs.ToArray();
		}

		// Roster, release and recruiting.
		for (int i = 1; i <= 5; i++)
		{
			recruitbtn sign = Off("recruit" + i).AddComponent<recruitbtn>();
			sign.recruitnr = i;
			sign.recruitmaster = board;
			sign.roster = roster;
			sign.thiswindow = board;
			openrecruitbtn open = Off("recruitslot" + i).AddComponent<openrecruitbtn>();
			open.recruitnr = i;
			open.on = board;
			open.off = roster;
			Off("player" + i).AddComponent<playernavbtn>().menuid = i;
		}
		board.AddComponent<recruitmain>();
		roster.AddComponent<lineupmain>();
		roster.AddComponent<lineupfaces>();
		kickplayerbtn kick = On("kickplayerbtn").AddComponent<kickplayerbtn>();
		kick.on = kick.off = roster;
		kick.off2 = Engine.Find("profilecard");

		// Training ground, training menus and the player profile.
		GameObject ground = Off("training"), profile = Off("openprofile");
		foreach (string bar in new[] { "conbar", "matchbar" }) new GameObject(bar).AddComponent<UISlider>();
		// The energy bought shows a restore effect that goes out after a second.
		for (int k = 1; k <= 3; k++)
		{
			GameObject restore = Off("conrestore" + k);
			restore.AddComponent<turnoffdelay>().item = restore;
		}
		ground.AddComponent<trainingcamp>();
		profile.AddComponent<practicemain>();
		profile.AddComponent<showfamescore>();
		var held = new List<GameObject>();
		for (int i = 1; i <= 5; i++)
		{
			Dress(Off("trainingidle" + i).AddComponent<trainingidle>()).playernr = i;
			Dress(Off("trainingkick" + i).AddComponent<trainingkick>()).playernr = i;
			Dress(Off("trainingspeed" + i).AddComponent<trainingspeed>()).playernr = i;
			Dress(Off("trainingstamina" + i).AddComponent<trainingstamina>()).playernr = i;
			Dress(Off("trainingrest" + i).AddComponent<trainingrest>()).playernr = i;
			Dress(Off("traininglearn" + i).AddComponent<traininglearn>()).playernr = i;
			GameObject menu = Off("trainmenu" + i);
			var figures = new Dictionary<int, string> { { 4, "trainingidle" }, { 1, "trainingkick" }, { 2, "trainingspeed" }, { 3, "trainingstamina" }, { 13, "trainingrest" }, { 20, "traininglearn" } };
			var buttons = new List<GameObject>();
			foreach (var training in figures) buttons.Add(TrainButton(menu, i, training.Key, 0, Engine.Find(training.Value + i)));
			for (int intense = 1; intense <= 7; intense++) buttons.Add(TrainButton(menu, i, 0, intense, menu));
			menu.AddComponent<children>().items = buttons.ToArray();
			// His station shows one of his figures, the idle one first.
			children station = Off("player" + i + "on").AddComponent<children>();
			station.one = true;
			station.items = figures.Values.Select(figure => Engine.Find(figure + i)).ToArray();
			held.Add(station.gameObject);
			clickplayerbtn open = Off("clickplayerbtn" + i).AddComponent<clickplayerbtn>();
			open.playerid = i;
			open.openprofile = profile;
			Dress(open.gameObject.AddComponent<headtoon>()).playernr = i;
			held.Add(open.gameObject);
		}
		// The ground holds the heads and the stations; newtrainmenu then hides the stations of empty slots.
		ground.AddComponent<children>().items = held.ToArray();
		ground.AddComponent<newtrainmenu>();
		On("closetrainingbtn").AddComponent<closetrainingbtn>().closethis = ground;
		On("goclubbtn").AddComponent<goclubbtn>().closemenu = ground;

		// Coach screen, team toons, formation board and tactics panels.
		GameObject coach = Off("skillbox");
		skillparent coaching = coach.AddComponent<skillparent>();
		coach.AddComponent<skillboxfaces>();
		skillboxbody portrait = Dress(Off("skillboxbody").AddComponent<skillboxbody>());
		portrait.skillboxmaster = coach;
		Selectors<skillplayerselect>(coaching);
		GameObject[] spend = new GameObject[6];
		for (int k = 0; k <= 5; k++)
		{
			skillpointbtn point = Off("skillpointbtn" + k).AddComponent<skillpointbtn>();
			point.perknr = k;
			point.skillboxparent = coach;
			spend[k] = point.gameObject;
		}
		coaching.noperk.SetActive(false);
		coaching.perkactive.SetActive(false);
		coaching.noperk.AddComponent<children>().items = spend[1..5];
		coaching.perkactive.AddComponent<children>().items = new[] { spend[5] };
		coach.AddComponent<children>().items = new[] { portrait.gameObject, spend[0] };
		Off("teamtoons").AddComponent<playertexes>();
		tacticsmaster tactics = Off("tactics").AddComponent<tacticsmaster>();
		(tactics.player1, tactics.player2, tactics.player3, tactics.player4, tactics.player5) =
			(Off("tacticsplayer1"), Off("tacticsplayer2"), Off("tacticsplayer3"), Off("tacticsplayer4"), Off("tacticsplayer5"));
		Off("custommain").AddComponent<custommain>();
		GameObject panel = Off("customtactics");
		panel.AddComponent<customtactics>();
		panel.AddComponent<customtacticfaces>();

		// Transfer list and the offer's figure.
		Selectors<sellplayerselect>(sale.AddComponent<sellplayermain>());
		sellplayertoon toon = Dress(Off("sellplayertoon").AddComponent<sellplayertoon>());
		sellplayerfame fame = Off("sellplayerfame").AddComponent<sellplayerfame>();
		sale.AddComponent<children>().items = new[] { toon.gameObject, fame.gameObject };
		On("confirmsellbtn").AddComponent<confirmsellbtn>();
		setteamofferbody offered = Dress(Off("teamofferbody").AddComponent<setteamofferbody>());
		GameObject accept = Off("acceptsellbtn");
		accept.AddComponent<acceptsellbtn>().off = Engine.Find("teamoffer");
		Engine.Find("teamoffer").AddComponent<children>().items = new[] { offered.gameObject, accept };
	}

	/// <summary>A screen's player buttons T1..T5, its script's fields player1x..player5x: each has its
	/// clickid and the screen as skillboxparent.</summary>
	static void Selectors<T>(Component screen) where T : Component, new()
	{
		for (int i = 1; i <= 5; i++)
		{
			T select = Off(typeof(T).Name + i).AddComponent<T>();
			typeof(T).GetField("clickid").SetValue(select, i);
			typeof(T).GetField("skillboxparent").SetValue(select, screen.gameObject);
			screen.GetType().GetField("player" + i + "x").SetValue(screen, select.gameObject);
		}
	}

	/// <summary>One button of a player's training menu: it closes the menu and switches its figure
	/// off and on, which the player's station then shows in place of the one it showed. An intensity
	/// or energy button is given its menu as the figure, so the figure shown stays.</summary>
	static GameObject TrainButton(GameObject menu, int player, int trainid, int intenseid, GameObject figure)
	{
		assigntrainbtn button = Off("assigntrainbtn" + player + "_" + trainid + "_" + intenseid).AddComponent<assigntrainbtn>();
		button.playerid = player;
		button.trainid = trainid;
		button.intenseid = intenseid;
		button.menu = menu;
		button.on = button.off = figure;
		return button.gameObject;
	}

	static readonly string[] figureparts = { "head", "eyes", "fronthair", "backhair", "frontleg", "backleg", "frontarm", "backarm", "outfit", "ball", "hinder", "boken" };

	/// <summary>A figure of the team: mytoonbody is its own object, each body part (and the ball,
	/// hurdle or book it uses) an object of its own, and its UITexture fields myhead, myeyes are
	/// those parts' textures.</summary>
	static T Dress<T>(T script) where T : Component
	{
		return Parts(script, "mytoonbody", part => System.Array.IndexOf(figureparts, part) >= 0, script.gameObject.name);
	}
}
