// The host's part of Unity for this game: the club scene's objects for the office: documents, loans, arena, promotion, operations, shop and factory, perks, stats, menus, settings and developer shortcuts.
using UnityEngine;

public static partial class Scenes
{
	/// <summary>The office's windows (switched off until a menu button opens them) and their buttons
	/// (switched on), on the objects the scripts name. Windows no script names are called after what
	/// they show; fields with generic names (on, off, thiswindow) get the window the button acts on.</summary>
	static void BuildOffice()
	{
		GameObject club = Engine.Find("clubscript"), story = Engine.Find("storyevent");
		// The game menu: closed at the start, opened by Gamemenudown and closed by Gamemenuup.
		GameObject menu = new GameObject("Menu");
		menu.transform.localPosition = new Vector3(0f, -800f, 235f);
		menu.transform.localScale = Vector3.zero;
		GameObject down = On("Gamemenudown"), up = Off("Gamemenuup");
		down.AddComponent<gctmenudown>().gamecontroler = club;
		up.AddComponent<gctmenuup>();
		Off("settingsmenu");
		Off("greenmsg");
		Off("redmsg");
		Off("taskmsg");
		// The save message rises and fades, then switches itself off for the next save.
		saveuimsg saved = Engine.Find("saveduitext").GetComponent<saveuimsg>();
		saved.thing = saved.gameObject;

		// The contract window of documents 1-5, with the pay offered: send the offer (1), raise (2) or
		// lower (3) the pay. The document window of 10 and 11, whose send button signs it.
		GameObject contract = Off("contractwindow"), document = Off("documentwindow");
		GameObject[] talk = { Off("negotiatebtn1"), Off("negotiatebtn2"), Off("negotiatebtn3"), Off("paylabel") };
		for (int dealnr = 1; dealnr <= 3; dealnr++) talk[dealnr - 1].AddComponent<negotiatebtn>().dealnr = dealnr;
		talk[3].AddComponent<UILabel>();
		contract.AddComponent<children>().items = talk;
		GameObject send = Off("docsendbtn");
		send.AddComponent<negotiatebtn>().dealnr = 1;
		document.AddComponent<children>().items = new[] { send };

		// Document 13: the loan window with its three loans; clubmaster shows the third only in deep debt.
		GameObject loans = Off("loanwindow");
		for (int id = 1; id <= 3; id++)
		{
			takeloanbtn loan = On("loan" + id + "btn").AddComponent<takeloanbtn>();
			loan.loanid = id;
			loan.thiswindow = loans;
		}
		// The menu's sign button opens the window of the waiting document.
		On("signdocbtn").AddComponent<signdocbtn>();

		// The arena window: its buttons are named by arenamain and follow the window on and off
		// (the seat button sets its icons when it is shown); arenamain then hides those that do not apply.
		GameObject arena = Off("arenawindow");
		GameObject seats = Off("seatbtn"), upgrade = Off("upgradebtn"), buyout = Off("buyoutbtn");
		seats.AddComponent<buyseatsbtn>().off = arena;
		upgrade.AddComponent<expandarenabtn>().off = arena;
		buyout.AddComponent<buyarenadealbtn>().thiswindow = arena;
		arena.AddComponent<children>().items = new[] { seats, upgrade, buyout };
		arena.AddComponent<arenamain>();

		// Club operations: the board meeting (1) and the analytics (8), and the promotion window's
		// two tabs, promotions (1) and press conferences (2), with their campaigns.
		GameObject ops = Off("opsstartmain"), promo = Off("promowindow");
		ops.AddComponent<opsdisablemain>();
		promo.AddComponent<promotionmain>();
		foreach (int id in new[] { 1, 8 }) On("opsbtn" + id).AddComponent<startclubopsbtn>().opsid = id;
		for (int id = 1; id <= 2; id++)
		{
			openpromobtn open = On("openpromobtn" + id).AddComponent<openpromobtn>();
			open.promoid = id;
			open.on = promo;
			open.off = ops;
		}
		for (int type = 1; type <= 2; type++)
			for (int id = 1; id <= (type == 1 ? 5 : 4); id++)
			{
				launchpromobtn launch = On((type == 1 ? "promobtn" : "pressbtn") + id).AddComponent<launchpromobtn>();
				launch.promotype = type;
				launch.promoid = id;
				launch.off = promo;
			}

		// The shop: the factory's order window, and the day's sales, one tick each time the next-day
		// screen comes up.
		Off("factorywindow").AddComponent<orderfactorymain>();
		Engine.Find("nextday").AddComponent<productselltick>();

		// A new game's intro offers the starting perks (5 is a random one); a pick closes it and
		// opens the first story news.
		GameObject intro = Off("introstart");
		for (int nr = 1; nr <= 5; nr++)
		{
			perkbtn perk = On("perkbtn" + nr).AddComponent<perkbtn>();
			perk.perknr = nr;
			perk.on = story;
			perk.off = intro;
		}

		Off("clubstatswindow").AddComponent<clubstatsmain>();

		// The developer menu: one shortcut button per id, and the cutscene setting.
		Off("debugmenyn");
		for (int nr = 1; nr <= 29; nr++) On("godmodebtn" + nr).AddComponent<godmodebtn>().devmodenr = nr;
		for (int id = 1; id <= 14; id++) On("changeposbtn" + id).AddComponent<changeposbtn>().spelarid = id;
		On("cutscenebtn").AddComponent<cutsceneoffbtn>();
	}
}
