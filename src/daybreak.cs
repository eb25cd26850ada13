/*
 * Runs the screen shown between days. On enable it starts a looping three-ball loading indicator
 * and a timed fade sequence, then picks one log message to show. Up to day 15 the message always
 * comes from the club's own logs: clubdata.activelog1–3, each turned into text and an icon number
 * by its own builder method. After day 15 there is a one-in-four chance of a random rival-team
 * event built from worlddata instead. Once its waits end, the fade coroutine sets two flags on the
 * clubmaster component, stops the ball loop and swaps the background for the game UI.
 */
using UnityEngine;
using System.Collections;
public class daybreak : MonoBehaviour
{
	public GameObject clubscript;
	/// <summary>
	/// Fetched from clubscript only inside start, just before its flags are set, so it is null
	/// until the fade sequence reaches that point.
	/// </summary>
	clubmaster updateday;
	public GameObject worldmaster;
	public UILabel activitytext;
	public UILabel titletext;
	public UITexture activitytex;
	public GameObject bg;
	public GameObject fade;
	public GameObject ball1;
	public GameObject ball2;
	public GameObject ball3;
	public GameObject gameui;
	public GameObject topui;
	public GameObject animrun;
	public GameObject animshot;
	/// <summary>
	/// activetextN and activityiconN hold the text and icon number built by the matching
	/// activityNlog; temptext is the scratch string each builder fills before copying it out.
	/// </summary>
	string activetext1; string activetext2; string activetext3;
	string temptext; string unlocked; string recruited; string newcontract; string upgraded;
	/// <summary>
	/// lagname and lagaction are the team name and action that worldactivity joins into one line.
	/// </summary>
	string lagname; string lagaction; int activityicon1; int activityicon2; int activityicon3;
	int pickactive; int commentroll;
	int dealroll; int chooseanim;
	/// <summary>
	/// Read by start to skip its 5 s and 1 s waits. OnEnable clears it only after start has already
	/// run past both checks, so it must be set true before the object is enabled, and it lasts for
	/// one enable only.
	/// </summary>
	public bool devmode;

	/// <summary>
	/// Runs on every enable, so each day transition replays the whole sequence and rolls a new
	/// message.
	/// </summary>
	void OnEnable()
	{
		animrun.SetActive(false);
		animshot.SetActive(false);
        // Coroutines are started by name so they can later be stopped by name. Each runs
        // synchronously up to its first yield before the next line executes.
        StartCoroutine("loadloop");
		StartCoroutine("start");
		// Queues a fan-loss message as the third club log; it is only shown if pickactive then
		// lands on 3.
		if (clubmaster.tempvalue7 == 2) { clubdata.filltext3 = "俱乐部失去了部分球迷";  clubdata.activelog3 = 7; }
		// Random.Range with ints excludes the upper bound, so this picks 1, 2 or 3, one of the
		// three club logs. Day 15 itself still uses this branch.
		if (clubdata.days <= 15) { pickactive = Random.Range(1, 4); activitysection(); }
		if (clubdata.days > 15)
		{
			// Picks 1 to 4. Values 1–3 show a club log as before; 4, a one-in-four chance, shows a
			// rival-team event instead.
			pickactive = Random.Range(1, 5);
			if (pickactive == 1) {activitysection();}
			if (pickactive == 2) {activitysection();}
			if (pickactive == 3) {activitysection();}
			if (pickactive == 4) { worldactivity(); }
		}
		devmode = false;
	}

	/// <summary>
	/// Timeline without devmode: the fade turns opaque at once and waits 5 s. Then the fade tweens
	/// to transparent and the top bar slides to (0,-50,235), both over 1 s. After a 1 s wait and a
	/// 0.1 s wait comes the hand-off, about 6.1 s in all. With devmode only the 0.1 s wait remains.
	/// </summary>
	public IEnumerator start()
	{
		fade.SetActive(true);
		// NGUI's TweenAlpha.Begin takes the duration before the target alpha, so a zero duration
		// makes the fade fully opaque immediately.
		TweenAlpha.Begin(fade.gameObject, 0f, 1f);
		// Value 1 shows the run animation and values 2 and 3 show the shot animation, so the shot
		// appears two times in three.
		int chooseanim = Random.Range(1, 4);
		if (chooseanim == 1) {animrun.SetActive(true);}
		if (chooseanim == 2) { animshot.SetActive(true); }
		if (chooseanim == 3) { animshot.SetActive(true); }
		if (!devmode) { yield return new WaitForSeconds(5.0f); }
		TweenAlpha.Begin(fade.gameObject, 1f, 0f);
		TweenPosition.Begin(topui.gameObject, 1f, new Vector3(0, -50, 235));
		if (!devmode){yield return new WaitForSeconds(1.0f); }
		// Unconditional, so even in devmode the hand-off below happens at least 0.1 s after the
		// coroutine starts.
		yield return new WaitForSeconds(0.1f);
		// The two clubmaster flags are set only after the fade has played, so whatever clubmaster
		// does with them waits for the transition.
		updateday = clubscript.GetComponent<clubmaster>();
		updateday.resetgamemenu = true;
		updateday.continuegame = true;
		// loadloop restarts itself by name, so stopping it by name here is what ends the ball
		// cycle.
		StopCoroutine("loadloop");
		fade.SetActive(false);
		gameui.SetActive(true);
		bg.SetActive(false);
		StopCoroutine("start");
	}

	/// <summary>
	/// One cycle lasts 1.0 s: all balls are hidden for 0.1 s, then ball1, ball2 and ball3 each show
	/// alone for 0.3 s. The coroutine then starts a fresh copy of itself by name to repeat.
	/// </summary>
	public IEnumerator loadloop()
	{
		ball1.SetActive(false);
		ball2.SetActive(false);
		ball3.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		ball1.SetActive(true);
		ball2.SetActive(false);
		ball3.SetActive(false);
		yield return new WaitForSeconds(0.3f);
		ball1.SetActive(false);
		ball2.SetActive(true);
		ball3.SetActive(false);
		yield return new WaitForSeconds(0.3f);
		ball1.SetActive(false);
		ball2.SetActive(false);
		ball3.SetActive(true);
		yield return new WaitForSeconds(0.3f);
		StopCoroutine("loadloop");
		StartCoroutine("loadloop");
	}

	/// <summary>
	/// Expects pickactive to be 1, 2 or 3. Any other value leaves the label and texture unchanged,
	/// while the title still switches to the club log title.
	/// </summary>
	void activitysection()
    {
        titletext.text = "俱乐部活动日志";
        // These shared suffixes must be assigned before the builders run, because the builders
        // concatenate them into their text.
        unlocked = "已解锁";
		upgraded = "已升级";
		recruited = "已加入球队";
		newcontract = "已签署合约";

		if (pickactive == 1) { activity1log(); }
		if (pickactive == 2) { activity2log(); }
		if (pickactive == 3) { activity3log(); }

		// Runs after the builder, so the label gets the freshly built string rather than the one
		// from the previous transition.
		if (pickactive == 1) { activitytext.text = activetext1; }
		if (pickactive == 2) { activitytext.text = activetext2; }
		if (pickactive == 3) { activitytext.text = activetext3; }

		// Icon numbers map to assets named activityicons/activityN under a Resources folder; for
		// example, activelog1 of 4 gives icon 3 and loads activityicons/activity3. A missing asset
		// makes Resources.Load return null, which leaves the texture empty.
		if (pickactive == 1) { activitytex.GetComponent<UITexture>().mainTexture = Resources.Load("activityicons/activity"+activityicon1, typeof(Texture)) as Texture; }
		if (pickactive == 2) { activitytex.GetComponent<UITexture>().mainTexture = Resources.Load("activityicons/activity" + activityicon2, typeof(Texture)) as Texture; }
		if (pickactive == 3) { activitytex.GetComponent<UITexture>().mainTexture = Resources.Load("activityicons/activity" + activityicon3, typeof(Texture)) as Texture; }
	}

	/// <summary>
	/// Maps clubdata.activelog1 (1–16) to a message and an icon number; some messages splice in
	/// clubdata.filltext1 or upgrade7. A value outside 1–16 matches no case, so temptext and
	/// activityicon1 keep what they held from the last call, or null and 0 on the first.
	/// </summary>
	void activity1log()
	{
		if (clubdata.activelog1 == 1) { temptext = "clubhouse " + unlocked;  activityicon1 = 13;}
		if (clubdata.activelog1 == 2) { temptext = "员工办公室" + unlocked; activityicon1 = 14; }
		if (clubdata.activelog1 == 3) { temptext =  clubdata.filltext1 + "座位已添加至赛场"; activityicon1 = 3; }
		if (clubdata.activelog1 == 4) { temptext = "赛场已升级至" + clubdata.upgrade7; activityicon1 = 3; }
		if (clubdata.activelog1 == 5) { temptext = clubdata.filltext1; activityicon1 = 11;}
		if (clubdata.activelog1 == 6) { temptext = "俱乐部升级点数已获得"; activityicon1 = 13;}
		if (clubdata.activelog1 == 7) { temptext = "赛场已解锁"; activityicon1 = 3; }
		if (clubdata.activelog1 == 8) { temptext = "俱乐部商店" + unlocked; activityicon1 = 14; }
		if (clubdata.activelog1 == 9) { temptext = "俱乐部商店" + upgraded; activityicon1 = 14; }
		if (clubdata.activelog1 == 10) { temptext = "休息中心" + upgraded; activityicon1 = 9; }
		if (clubdata.activelog1 == 11) { temptext = "赞助协议已签署"; activityicon1 = 2; }
		if (clubdata.activelog1 == 12) { temptext = "已报名参加锦标赛"; activityicon1 = 15; }
		if (clubdata.activelog1 == 13) { temptext = "已安排友谊赛"; activityicon1 = 16; }
		if (clubdata.activelog1 == 14) { temptext = clubdata.filltext1 + "工厂产品已预定"; activityicon1 = 8; }
		if (clubdata.activelog1 == 15) { temptext = "$" + clubdata.filltext1 + "俱乐部商店收益"; activityicon1 = 8; }
		if (clubdata.activelog1 == 16) { temptext = clubdata.filltext1 + "工厂产品已发货"; activityicon1 = 8; }

		activetext1 = temptext;
	}

	/// <summary>
	/// Same pattern for activelog2 (1–10). Values 2–6 pair playername1–5 with the newcontract
	/// suffix, and the money cases put a dollar sign before filltext2.
	/// </summary>
	void activity2log()
	{
		if (clubdata.activelog2 == 1) { temptext = "俱乐部注册流程开始"; activityicon2 = 2; }
		if (clubdata.activelog2 == 2) { temptext = clubdata.playername1 + " " + newcontract; activityicon2 = 2; }
		if (clubdata.activelog2 == 3) { temptext = clubdata.playername2 + " " + newcontract; activityicon2 = 2; }
		if (clubdata.activelog2 == 4) { temptext = clubdata.playername3 + " " + newcontract; activityicon2 = 2; }
		if (clubdata.activelog2 == 5) { temptext = clubdata.playername4 + " " + newcontract; activityicon2 = 2; }
		if (clubdata.activelog2 == 6) { temptext = clubdata.playername5 + " " + newcontract; activityicon2 = 2; }
		if (clubdata.activelog2 == 7) { temptext = "$" + clubdata.filltext2 + "每周成本已支付"; activityicon2 = 4; }
		if (clubdata.activelog2 == 8) { temptext = "$" + clubdata.filltext2 + "比赛门票收益"; activityicon2 = 4; }
		if (clubdata.activelog2 == 9) { temptext = "在球队会议上阐述了新战术"; activityicon2 = 19; }
		if (clubdata.activelog2 == 10) { temptext = clubdata.filltext2 + "工厂产品已发货"; activityicon2 = 8; }

		activetext2 = temptext;
	}

	/// <summary>
	/// Same pattern for activelog3 (1–19). The ranges 2–6, 10–14 and 15–19 each run over
	/// playername1–5 in order, so the player slot is the value minus the range start, plus one. For
	/// example, 17 gives playername3 followed by filltext3.
	/// </summary>
	void activity3log()
	{
		if (clubdata.activelog3 == 1) { temptext = "3个新球员"  + recruited; activityicon3 = 1; }
		if (clubdata.activelog3 == 2) { temptext = clubdata.playername1 + " " + recruited; activityicon3 = 1; }
		if (clubdata.activelog3 == 3) { temptext = clubdata.playername2  + " " + recruited; activityicon3 = 1; }
		if (clubdata.activelog3 == 4) { temptext = clubdata.playername3  + " " + recruited; activityicon3 = 1; }
		if (clubdata.activelog3 == 5) { temptext = clubdata.playername4  + " " + recruited; activityicon3 = 1; }
		if (clubdata.activelog3 == 6) { temptext = clubdata.playername5 + " " + recruited; activityicon3 = 1; }
		// Case 7 is the one OnEnable sets when clubmaster.tempvalue7 is 2; it shows filltext3 as
		// it stands.
		if (clubdata.activelog3 == 7) { temptext = clubdata.filltext3; activityicon3 = 18; }
		if (clubdata.activelog3 == 8) { temptext = clubdata.filltext3 + " " + recruited; activityicon3 = 5; }
		if (clubdata.activelog3 == 9) { temptext = "$" + clubdata.filltext3 + "赞助商付款"; activityicon3 = 4; }
		if (clubdata.activelog3 == 10) { temptext = clubdata.playername1 +  "离开了球队"; activityicon3 = 1; }
		if (clubdata.activelog3 == 11) { temptext = clubdata.playername2 + "离开了球队"; activityicon3 = 1; }
		if (clubdata.activelog3 == 12) { temptext = clubdata.playername3 + "离开了球队"; activityicon3 = 1; }
		if (clubdata.activelog3 == 13) { temptext = clubdata.playername4 + "离开了球队"; activityicon3 = 1; }
		if (clubdata.activelog3 == 14) { temptext = clubdata.playername5 + "离开了球队"; activityicon3 = 1; }
		if (clubdata.activelog3 == 15) { temptext = clubdata.playername1 + "获得了" + clubdata.filltext3; activityicon3 = 1; }
		if (clubdata.activelog3 == 16) { temptext = clubdata.playername2 + "获得了" + clubdata.filltext3; activityicon3 = 1; }
		if (clubdata.activelog3 == 17) { temptext = clubdata.playername3 + "获得了" + clubdata.filltext3; activityicon3 = 1; }
		if (clubdata.activelog3 == 18) { temptext = clubdata.playername4 + "获得了" + clubdata.filltext3; activityicon3 = 1; }
		if (clubdata.activelog3 == 19) { temptext = clubdata.playername5 + "获得了" + clubdata.filltext3; activityicon3 = 1; }


		activetext3 = temptext;
	}

    /// <summary>
    /// Builds a rival-team event without reading clubdata. The icon is always activity20, and the
    /// line is a random team name followed by a random action.
    /// </summary>
    void worldactivity()
	{
		titletext.text = "世界活动日志";
		activitytex.GetComponent<UITexture>().mainTexture = Resources.Load("activityicons/activity20", typeof(Texture)) as Texture;

		// Picks a team slot from 1 to 43 (upper bound excluded), matching the 43 teamNname fields
		// read from the worlddata component on worldmaster.
		commentroll = Random.Range(1, 44);
		if (commentroll == 1) { lagname = worldmaster.GetComponent<worlddata>().team1name; }
		if (commentroll == 2) { lagname = worldmaster.GetComponent<worlddata>().team2name; }
		if (commentroll == 3) { lagname = worldmaster.GetComponent<worlddata>().team3name; }
		if (commentroll == 4) { lagname = worldmaster.GetComponent<worlddata>().team4name; }
		if (commentroll == 5) { lagname = worldmaster.GetComponent<worlddata>().team5name; }
		if (commentroll == 6) { lagname = worldmaster.GetComponent<worlddata>().team6name; }
		if (commentroll == 7) { lagname = worldmaster.GetComponent<worlddata>().team7name; }
		if (commentroll == 8) { lagname = worldmaster.GetComponent<worlddata>().team8name; }
		if (commentroll == 9) { lagname = worldmaster.GetComponent<worlddata>().team9name; }
		if (commentroll == 10) { lagname = worldmaster.GetComponent<worlddata>().team10name; }
		if (commentroll == 11) { lagname = worldmaster.GetComponent<worlddata>().team11name; }
		if (commentroll == 12) { lagname = worldmaster.GetComponent<worlddata>().team12name; }
		if (commentroll == 13) { lagname = worldmaster.GetComponent<worlddata>().team13name; }
		if (commentroll == 14) { lagname = worldmaster.GetComponent<worlddata>().team14name; }
		if (commentroll == 15) { lagname = worldmaster.GetComponent<worlddata>().team15name; }
		if (commentroll == 16) { lagname = worldmaster.GetComponent<worlddata>().team16name; }
		if (commentroll == 17) { lagname = worldmaster.GetComponent<worlddata>().team17name; }
		if (commentroll == 18) { lagname = worldmaster.GetComponent<worlddata>().team18name; }
		if (commentroll == 19) { lagname = worldmaster.GetComponent<worlddata>().team19name; }
		if (commentroll == 20) { lagname = worldmaster.GetComponent<worlddata>().team20name; }
		if (commentroll == 21) { lagname = worldmaster.GetComponent<worlddata>().team21name; }
		if (commentroll == 22) { lagname = worldmaster.GetComponent<worlddata>().team22name; }
		if (commentroll == 23) { lagname = worldmaster.GetComponent<worlddata>().team23name; }
		if (commentroll == 24) { lagname = worldmaster.GetComponent<worlddata>().team24name; }
		if (commentroll == 25) { lagname = worldmaster.GetComponent<worlddata>().team25name; }
		if (commentroll == 26) { lagname = worldmaster.GetComponent<worlddata>().team26name; }
		if (commentroll == 27) { lagname = worldmaster.GetComponent<worlddata>().team27name; }
		if (commentroll == 28) { lagname = worldmaster.GetComponent<worlddata>().team28name; }
		if (commentroll == 29) { lagname = worldmaster.GetComponent<worlddata>().team29name; }
		if (commentroll == 30) { lagname = worldmaster.GetComponent<worlddata>().team30name; }
		if (commentroll == 31) { lagname = worldmaster.GetComponent<worlddata>().team31name; }
		if (commentroll == 32) { lagname = worldmaster.GetComponent<worlddata>().team32name; }
		if (commentroll == 33) { lagname = worldmaster.GetComponent<worlddata>().team33name; }
		if (commentroll == 34) { lagname = worldmaster.GetComponent<worlddata>().team34name; }
		if (commentroll == 35) { lagname = worldmaster.GetComponent<worlddata>().team35name; }
		if (commentroll == 36) { lagname = worldmaster.GetComponent<worlddata>().team36name; }
		if (commentroll == 37) { lagname = worldmaster.GetComponent<worlddata>().team37name; }
		if (commentroll == 38) { lagname = worldmaster.GetComponent<worlddata>().team38name; }
		if (commentroll == 39) { lagname = worldmaster.GetComponent<worlddata>().team39name; }
		if (commentroll == 40) { lagname = worldmaster.GetComponent<worlddata>().team40name; }
		if (commentroll == 41) { lagname = worldmaster.GetComponent<worlddata>().team41name; }
		if (commentroll == 42) { lagname = worldmaster.GetComponent<worlddata>().team42name; }
		if (commentroll == 43) { lagname = worldmaster.GetComponent<worlddata>().team43name; }

		// Picks 1 to 37. Several texts appear under two numbers (1 and 8, 2 and 26, 7 and 27, 10
		// and 25), so those actions come up twice as often as the others.
		commentroll = Random.Range(1, 38);
		if (commentroll == 1) { lagaction = "雇佣了一位新经理（防守）"; }
		if (commentroll == 2) { lagaction = "雇佣了一位新员工"; }
		if (commentroll == 3) { lagaction = "招募了一位新前锋"; }
		if (commentroll == 4) { lagaction = "招募了一位新后卫"; }
		if (commentroll == 5) { lagaction = "招募了一位新中锋"; }
		if (commentroll == 6) { lagaction = "升级了他们的赛场"; }
		if (commentroll == 7) { lagaction = "升级了他们的训练设施"; }
		if (commentroll == 8) { lagaction = "雇佣了一位新经理（防守）"; }
		if (commentroll == 9) { lagaction = "雇佣了一位新经理（平衡）"; }
		if (commentroll == 10) { lagaction = "雇佣了一位新经理（进攻）"; }
		if (commentroll == 11) { lagaction = "为赛场添加了新座位"; }
		// Adds a sponsor tier drawn from 1 to 9 to the text.
		if (commentroll == 12) { dealroll = Random.Range(1, 10); lagaction = "签订了新赞助协议（等级" + dealroll + ")"; }
		if (commentroll == 13) { lagaction = "发起了推广活动来获得更多球迷"; }
		if (commentroll == 14) { lagaction = "派了一名侦查员去分析球队组合"; }
		if (commentroll == 15) { lagaction = "派了一名侦查员去寻找新天赋"; }
		if (commentroll == 16) { lagaction = "派了一名侦查员去寻找新前锋"; }
		if (commentroll == 17) { lagaction = "升级了他们的俱乐部会所"; }
		if (commentroll == 18) { lagaction = "升级了他们的前锋教练"; }
		if (commentroll == 19) { lagaction = "升级了他们的中锋教练"; }
		if (commentroll == 20) { lagaction = "升级了他们的后卫教练"; }
		if (commentroll == 21) { lagaction = "升级了他们的健身教练"; }
		if (commentroll == 22) { lagaction = "升级了他们的侦查员"; }
		if (commentroll == 23) { lagaction = "升级了他们的发起人"; }
		if (commentroll == 24) { lagaction = "升级了他们的谈判员"; }
		if (commentroll == 25) { lagaction = "雇佣了一位新经理（进攻）"; }
		if (commentroll == 26) { lagaction = "雇佣了一位新员工"; }
		if (commentroll == 27) { lagaction = "升级了他们的训练设施"; }
		if (commentroll == 28) { lagaction = "与他们的明星球员签订了新合约"; }
		if (commentroll == 29) { lagaction = "与他们的所有球员签订了新合约"; }
		if (commentroll == 30) { lagaction = "俱乐部会所办公室设备已升级"; }
		if (commentroll == 31) { lagaction = "他们的休息中心已升级"; }
		if (commentroll == 32) { lagaction = "获得体能实验室（球队训练升级）"; }
		if (commentroll == 33) { lagaction = "从对手球队招募了一名新球员"; }
		if (commentroll == 34) { lagaction = "新的5v5队形已解锁"; }
		if (commentroll == 35) { lagaction = "他们的球迷俱乐部已升级"; }
		if (commentroll == 36) { lagaction = "派了一名侦查员去寻找新中锋"; }
		if (commentroll == 37) { lagaction = "派了一名侦查员去寻找新后卫"; }

		// The two parts are joined with a space; for example, rolls of 5 and then 3 give team5name
		// followed by the new-forward recruit text.
		activitytext.text = lagname + " " + lagaction;
	}


}
