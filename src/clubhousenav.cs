/*
 * Drives one entry of a club upgrade menu. When the entry is enabled, it hides the buy button and
 * the detail panels. It then reads the current level of the entry chosen by treeid and menuid from
 * static clubdata fields. The matching loader sets that level and its cap, loads a picture for the
 * level into both textures for some entries, and builds the description from a base text plus a
 * line for the level. Clicking closes every buy panel and shows the buy button only while the
 * level is below its cap. Hovering shows only the detail panel whose number matches menuid.
 * OnClick reads the level and cap stored by OnEnable, so enabling has to come first.
 */
using UnityEngine;

public class clubhousenav : MonoBehaviour
{

    /// <summary>
    /// Buy button for this entry. OnEnable hides it, and OnClick shows it again only when the
    /// stored level is under the cap.
    /// </summary>
    public GameObject openbuybtn;
    /// <summary>
    /// Seven detail panels, numbered to match menuid values 1 to 7. OnEnable hides all of them, and
    /// OnHover shows at most one.
    /// </summary>
    public GameObject cmenu1sub1;
    public GameObject cmenu1sub2;
    public GameObject cmenu1sub3;
    public GameObject cmenu1sub4;
    public GameObject cmenu1sub5;
    public GameObject cmenu1sub6;
    public GameObject cmenu1sub7;
    /// <summary>
    /// Seven buy panels, all closed on every click before the buy button for this entry can
    /// reappear.
    /// </summary>
    public GameObject cmenubuy1;
    public GameObject cmenubuy2;
    public GameObject cmenubuy3;
    public GameObject cmenubuy4;
    public GameObject cmenubuy5;
    public GameObject cmenubuy6;
    public GameObject cmenubuy7;

    /// <summary>
    /// Two texture targets that always receive the same loaded picture, so both views show the same
    /// level image.
    /// </summary>
    public UITexture upgradetex;
    public UITexture upgradetex2;
    public UILabel desctext;
    /// <summary>
    /// Both labels get the identical "level / cap" string built at the end of OnEnable.
    /// </summary>
    public UILabel progresstext;
    public UILabel progresstext2;

    /// <summary>
    /// Picks the item inside a tree, from 1 to 7, or from 1 to 5 for tree 4. It also picks which
    /// detail panel OnHover reveals.
    /// </summary>
    public int menuid;
    /// <summary>
    /// Selects the loader: 1 to 4 map to talentloader1 to talentloader4. Any other value runs no
    /// loader, so the level and cap keep their previous values, which start at 0.
    /// </summary>
    public int treeid;

    /// <summary>
    /// Copy of menuid taken in OnEnable. The loaders branch on this copy, not on menuid itself.
    /// </summary>
    private int talentid;
    /// <summary>
    /// Current level and its cap for the selected entry. OnEnable writes them, OnEnable's progress
    /// text shows them, and OnClick compares them.
    /// </summary>
    private int talentvalue;
    private int talentmax;
    /// <summary>
    /// Scratch total used only for the board entry, tree 2 item 1, which derives its level from
    /// several clubdata fields.
    /// </summary>
    private int othervalue;
    /// <summary>
    /// Picture index for entries whose level can be 0. A 0 becomes 1 so that a level-1 image is
    /// still loaded.
    /// </summary>
    private int clubshoptex;

    /// <summary>
    /// Base description that each loader branch puts in front of its per-level line in desctext.
    /// </summary>
    private string longdesc;

    /// <summary>
    /// Runs each time the object is enabled, so every time the menu opens it reloads the current
    /// clubdata values.
    /// </summary>
    void OnEnable()
    {
        openbuybtn.SetActive(false);
        cmenu1sub1.SetActive(false);
        cmenu1sub2.SetActive(false);
        cmenu1sub3.SetActive(false);
        cmenu1sub4.SetActive(false);
        cmenu1sub5.SetActive(false);
        cmenu1sub6.SetActive(false);
        cmenu1sub7.SetActive(false);

        // Set before the loader call because every loader branches on talentid.
        talentid = menuid;

        // The four checks are independent ifs. Only one can match, because treeid holds a single
        // value.
        if (treeid == 1)
        {
            talentloader1();
        }

        if (treeid == 2)
        {
            talentloader2();
        }

        if (treeid == 3)
        {
            talentloader3();
        }

        if (treeid == 4)
        {
            talentloader4();
        }

        // For example, level 3 with cap 5 gives "3 / 5" on both labels.
        progresstext.text = "" + talentvalue + " / " + talentmax;
        progresstext2.text = "" + talentvalue + " / " + talentmax;
    }

    /// <summary>
    /// Close every buy panel first, including those opened by other entries, so that at most this
    /// entry's buy button is showing afterwards.
    /// </summary>
    void OnClick()
    {
        cmenubuy1.SetActive(false);
        cmenubuy2.SetActive(false);
        cmenubuy3.SetActive(false);
        cmenubuy4.SetActive(false);
        cmenubuy5.SetActive(false);
        cmenubuy6.SetActive(false);
        cmenubuy7.SetActive(false);

        // The buy button is hidden in OnEnable, so at the cap it stays hidden. For example, level
        // 5 with cap 5 shows nothing.
        if (talentvalue < talentmax)
        {
            openbuybtn.SetActive(true);
        }
    }

    /// <summary>
    /// Entries of tree 1. Each branch reads its level from clubdata, fixes the cap, and sets
    /// desctext through a chain of equality checks. A level that matches no check leaves desctext
    /// with its previous text.
    /// </summary>
    void talentloader1()
    {
		if(talentid == 1)
		{
			talentvalue = clubdata.clubdevelop;
			talentmax = 5;
			longdesc = "这是你进行运营的基础。";

		    // The picture path is built from the raw level. For example, level 3 loads
		    // "clubhouses/clubhouse3" from a Resources folder.
		    upgradetex.GetComponent<UITexture>().mainTexture = Resources.Load("clubhouses/clubhouse"+clubdata.clubdevelop,typeof(Texture)) as Texture;
		    upgradetex2.GetComponent<UITexture>().mainTexture = Resources.Load("clubhouses/clubhouse"+clubdata.clubdevelop,typeof(Texture)) as Texture;

			// Levels 1 to 5 each get their own status and speed line. A level of 0 matches none of
			// these checks.
			if (talentvalue==1) {desctext.text = longdesc + "\n\n当前状态 : 一般\n\n俱乐部运营速度: 0.2";}
			if (talentvalue==2) {desctext.text = longdesc + "\n\n当前状态 : 较好\n\n俱乐部运营速度: 0.5";}
			if (talentvalue==3) {desctext.text = longdesc + "\n\n当前状态 : 良好\n\n俱乐部运营速度: 0.7";}
			if (talentvalue==4) {desctext.text = longdesc + "\n\n当前状态 : 很好\n\n俱乐部运营速度: 1.0";}
			if (talentvalue==5) {desctext.text = longdesc + "\n\n当前状态 : 完美\n\n俱乐部运营速度: 1.5";}
		}
		
		if(talentid == 2)
		{
		    talentvalue = clubdata.practice1;
		    talentmax = 5;
            longdesc = "这里是球员每天训练的地方，用来提高各项身体素质以及进行技能练习。";

		    upgradetex.GetComponent<UITexture>().mainTexture = Resources.Load("trainingcamps/trainingcamp"+clubdata.practice1,typeof(Texture)) as Texture;
		    upgradetex2.GetComponent<UITexture>().mainTexture = Resources.Load("trainingcamps/trainingcamp"+clubdata.practice1,typeof(Texture)) as Texture;

		    if (talentvalue == 1) { desctext.text = longdesc + "\n\n当前状态 : 一般\n\n+10% 训练经验 / 天"; }
		    if (talentvalue == 2) { desctext.text = longdesc + "\n\n当前状态 : 较好\n\n+20% 训练经验 / 天"; }
		    if (talentvalue == 3) { desctext.text = longdesc + "\n\n当前状态 : 良好\n\n+30% 训练经验 / 天"; }
		    if (talentvalue == 4) { desctext.text = longdesc + "\n\n当前状态 : 很好\n\n+40% 训练经验 / 天"; }
		    if (talentvalue == 5) { desctext.text = longdesc + "\n\n当前状态 : 完美\n\n+50% 训练经验 / 天"; }
		}

		if(talentid == 3)
		{
		    talentvalue = clubdata.staffhouses;
		    talentmax = 7;
		    longdesc = "解锁员工招聘。聘请专家在特定领域为你提供帮助。每个办公室会有一个工作人员的名额。";
		
			// This entry starts at 0, unlike the clubhouse, and its cap of 7 matches the seven
			// office counts listed below.
			if (talentvalue==0) {desctext.text = longdesc + "\n\n员工办公室总数 :  无";}		
			if (talentvalue==1) {desctext.text = longdesc + "\n\n员工办公室总数 :  1 / 7";}
			if (talentvalue==2) {desctext.text = longdesc + "\n\n员工办公室总数 :  2 / 7";}
			if (talentvalue==3) {desctext.text = longdesc + "\n\n员工办公室总数 :  3 / 7";}
			if (talentvalue==4) {desctext.text = longdesc + "\n\n员工办公室总数 :  4 / 7";}
			if (talentvalue==5) {desctext.text = longdesc + "\n\n员工办公室总数 :  5/ 7";}
			if (talentvalue==6) {desctext.text = longdesc + "\n\n员工办公室总数 :  6 / 7";}
			if (talentvalue==7) {desctext.text = longdesc + "\n\n员工办公室总数 :  7 / 7";}
		}

		if(talentid == 4)
		{
            clubshoptex = clubdata.clubshop1;
            // With clubshop1 at 0, the picture index becomes 1 and "clubshops/clubshop1" is
            // loaded. talentvalue still reads the raw 0, so the progress text shows "0 / 5" and
            // the status shows the level-0 line.
            if (clubshoptex == 0) { clubshoptex = 1; }
            upgradetex.GetComponent<UITexture>().mainTexture = Resources.Load("clubshops/clubshop" + clubshoptex, typeof(Texture)) as Texture;
            upgradetex2.GetComponent<UITexture>().mainTexture = Resources.Load("clubshops/clubshop" + clubshoptex, typeof(Texture)) as Texture;
		    talentvalue = clubdata.clubshop1;
		    talentmax = 5;
		    longdesc = "每天出售商品和球员球衣以获得额外收入。销售额取决于俱乐部的人气和球迷总数。";

			if (talentvalue==0) {desctext.text = longdesc + "\n\n当前状态 :  无";}		
			if (talentvalue==1) {desctext.text = longdesc + "\n\n当前状态 : 一般";}
			if (talentvalue==2) {desctext.text = longdesc + "\n\n当前状态 : 得体";}
			if (talentvalue==3) {desctext.text = longdesc + "\n\n当前状态 : 好";}
			if (talentvalue==4) {desctext.text = longdesc + "\n\n当前状态 : 很好";}
			if (talentvalue==5) {desctext.text = longdesc + "\n\n当前状态 : 顶级";}
		}

		if(talentid == 5)
		{
            // Same rule as the shop: the picture index is raised from 0 to 1, while the level
            // itself stays 0.
            clubshoptex = clubdata.relaxcenter1;
            if (clubshoptex == 0) { clubshoptex = 1; }
            upgradetex.GetComponent<UITexture>().mainTexture = Resources.Load("relaxcenters/relaxcenter" + clubshoptex, typeof(Texture)) as Texture;
            upgradetex2.GetComponent<UITexture>().mainTexture = Resources.Load("relaxcenters/relaxcenter" + clubshoptex, typeof(Texture)) as Texture;
            talentvalue = clubdata.relaxcenter1;
		    talentmax = 5;
		    longdesc = "这是分配球员进行休息时，给球员放松和恢复体能的地方。";

			if (talentvalue==0) {desctext.text = longdesc + "\n\n当前状态 : 无\n\n";}		
			if (talentvalue==1) {desctext.text = longdesc + "\n\n当前状态 : 一般\n\n每天获得奖励体能: +100%";}
			if (talentvalue==2) {desctext.text = longdesc + "\n\n当前状态 : 较好\n\n每天获得奖励体能: +150%";}
			if (talentvalue==3) {desctext.text = longdesc + "\n\n当前状态 : 良好\n\n每天获得奖励体能: +200%";}
			if (talentvalue==4) {desctext.text = longdesc + "\n\n当前状态 : 很好\n\n每天获得奖励体能: +250%";}
			if (talentvalue==5) {desctext.text = longdesc + "\n\n当前状态 : 顶级\n\n每天获得奖励体能: 300%";}
		}
		if(talentid == 6)
		{
            // Same rule again, with pictures loaded from the "tvstudio" folder.
            clubshoptex = clubdata.managerspecial;
            if (clubshoptex == 0) { clubshoptex = 1; }
            upgradetex.GetComponent<UITexture>().mainTexture = Resources.Load("tvstudio/tvstudio" + clubshoptex, typeof(Texture)) as Texture;
            upgradetex2.GetComponent<UITexture>().mainTexture = Resources.Load("tvstudio/tvstudio" + clubshoptex, typeof(Texture)) as Texture;
		    talentvalue = clubdata.managerspecial;
		    talentmax = 5;
		    longdesc = "投资自己的演播室，让球迷每天都能了解最新动态。";

		    if (talentvalue == 0) { desctext.text = longdesc + "\n\n当前状态 : 无\n\n"; }
		    if (talentvalue == 1) { desctext.text = longdesc + "\n\n当前状态 : 一般\n\n每日球迷获得奖励: +200%"; }
		    if (talentvalue == 2) { desctext.text = longdesc + "\n\n当前状态 : 较好\n\n每日球迷获得奖励: +250%"; }
		    if (talentvalue == 3) { desctext.text = longdesc + "\n\n当前状态 : 良好\n\n每日球迷获得奖励: +300%"; }
		    if (talentvalue == 4) { desctext.text = longdesc + "\n\n当前状态 : 很好\n\n每日球迷获得奖励: +350%"; }
		    if (talentvalue == 5) { desctext.text = longdesc + "\n\n当前状态 : 顶级\n\n每日球迷获得奖励: 400%"; }
		}

		// This entry loads no picture, so both textures keep whatever the last load put in them.
		if (talentid == 7)
		{
			talentvalue = clubdata.factory;
			talentmax = 5;
			longdesc = "投资自己的工厂，每天把产品送到你的俱乐部商店。";
						
			if (talentvalue==0) {desctext.text = longdesc + "\n\n当前状态 : 无\n\n";}		
			if (talentvalue==1) {desctext.text = longdesc + "\n\n当前状态 : 一般\n\n+100 products to clubshop per day";}
			if (talentvalue == 2) { desctext.text = longdesc + "\n\n当前状态 : 较好\n\n+200 products to clubshop per day"; }
			if (talentvalue == 3) { desctext.text = longdesc + "\n\n当前状态 : 良好\n\n+500 products to clubshop per day"; }
			if (talentvalue == 4) { desctext.text = longdesc + "\n\n当前状态 : 很好\n\n+1000 products to clubshop per day"; }
			if (talentvalue == 5) { desctext.text = longdesc + "\n\n当前状态 : 顶级\n\n+5000 products to clubshop per day"; }
		}
    }

    /// <summary>
    /// Entries of tree 2. Most read one clubdata field. The board entry instead computes its level
    /// from progress flags.
    /// </summary>
    void talentloader2()
    {
        if (talentid == 1)
        {
            // Base level comes from chapter progress: above 3 gives 1 and above 7 gives 2. Any
            // championship replaces that with 3, so it does not add to it.
            othervalue = 0;
            if (clubdata.chapter > 3) { othervalue = 1; }
            if (clubdata.chapter > 7) { othervalue = 2; }
            if (clubdata.championship > 0) { othervalue = 3; }
            // The sponsor deal and the fan club each add 1 on top of the base. With chapter 9, a
            // championship, a sponsor deal and a fan club, the total is 3 + 1 + 1 = 5, exactly the
            // cap.
            if (clubdata.sponsordeal > 0) { othervalue = othervalue + 1; }
            if (clubdata.fanclub > 0) { othervalue = othervalue + 1; }
            talentvalue = othervalue;
            talentmax = 5;
            longdesc = "建立一个俱乐部董事会，并邀请你信任的顾问成为董事会成员。继续参加世界赛事或解锁其他优势来进行升级。";

            // Levels 0 and 1 share the +1 text, levels 2 to 4 share +2, and only 5 reaches +3.
            if (talentvalue == 0) { desctext.text = longdesc + "\n\n从董事会会议获得俱乐部点数+1，并从俱乐部目标中获得奖励。"; }
            if (talentvalue == 1) { desctext.text = longdesc + "\n\n从董事会会议获得俱乐部点数+1，并从俱乐部目标中获得奖励。"; }
            if (talentvalue == 2) { desctext.text = longdesc + "\n\n从董事会会议获得俱乐部点数+2，并从俱乐部目标中获得奖励。"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n从董事会会议获得俱乐部点数+2，并从俱乐部目标中获得奖励。"; }
            if (talentvalue == 4) { desctext.text = longdesc + "\n\n从董事会会议获得俱乐部点数+2，并从俱乐部目标中获得奖励。"; }
            if (talentvalue == 5) { desctext.text = longdesc + "\n\n从董事会会议获得俱乐部点数+3，并从俱乐部目标中获得奖励。"; }
        }

        if (talentid == 2)
        {
            talentvalue = clubdata.promotion1;
            // The only cap of 10 in this class. Ten purchases take the passive fan rate from 10%
            // at level 0 up to 200%.
            talentmax = 10;
            longdesc = "俱乐部营销是指你每天为俱乐部争取新球迷的能力。它也会影响你在足球比赛和其他赛事中获胜时所获得的球迷数量。";

            if (talentvalue == 0) { desctext.text = longdesc + "\n\n每日获得10%被动球迷"; }
            if (talentvalue == 1) { desctext.text = longdesc + "\n\n每日获得20%被动球迷"; }
            if (talentvalue == 2) { desctext.text = longdesc + "\n\n每日获得30%被动球迷"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n每日获得40%被动球迷"; }
            if (talentvalue == 4) { desctext.text = longdesc + "\n\n每日获得50%被动球迷"; }
            if (talentvalue == 5) { desctext.text = longdesc + "\n\n每日获得60%被动球迷"; }
            if (talentvalue == 6) { desctext.text = longdesc + "\n\n每日获得70%被动球迷"; }
            if (talentvalue == 7) { desctext.text = longdesc + "\n\n每日获得80%被动球迷"; }
            if (talentvalue == 8) { desctext.text = longdesc + "\n\n每日获得90%被动球迷"; }
            if (talentvalue == 9) { desctext.text = longdesc + "\n\n每日获得100%被动球迷"; }
            if (talentvalue == 10) { desctext.text = longdesc + "\n\n每日获得200%被动球迷"; }
        }

        if (talentid == 3)
        {
            talentvalue = clubdata.recruitment1;
            talentmax = 5;
            longdesc = "升级招聘网络以找到更好的新员工，并增加新员工总数。";

			// Checks start at level 1, so a recruitment level of 0 leaves desctext unchanged.
			if (talentvalue==1) {desctext.text = longdesc + "\n\n当前状态 : 一般\n\n从1级开始招聘";}
			if (talentvalue==2) {desctext.text = longdesc + "\n\n当前状态 : 较好\n\n从2级开始招聘";}
			if (talentvalue==3) {desctext.text = longdesc + "\n\n当前状态 : 良好\n\n从3级开始招聘";}
			if (talentvalue==4) {desctext.text = longdesc + "\n\n当前状态 : 很好\n\n从4级开始招聘";}
			if (talentvalue==5) {desctext.text = longdesc + "\n\n当前状态 : 顶级\n\n从5级开始招聘";}
		}
        
		if(talentid == 4)
		{
		    talentvalue = clubdata.clubshop2;
		    talentmax = 5;
		    longdesc = "聘请一家旅行社为球队在斯托姆福尔摩、帕西菲卡和基南图安排所有的旅行计划。";

			if (talentvalue==0) {desctext.text = longdesc + "\n\n所有旅行费用减少 0%";}		
			if (talentvalue==1) {desctext.text = longdesc + "\n\n所有旅行费用减少 10%";}
			if (talentvalue==2) {desctext.text = longdesc + "\n\n所有旅行费用减少 20%";}
			if (talentvalue==3) {desctext.text = longdesc + "\n\n所有旅行费用减少 30%";}
			if (talentvalue==4) {desctext.text = longdesc + "\n\n所有旅行费用减少 50%";}
			if (talentvalue==5) {desctext.text = longdesc + "\n\n所有旅行费用减少 80%";}
		}
		
		if(talentid == 5)
		{
		    talentvalue = clubdata.fanclub;
		    talentmax = 7;
		    longdesc = ".";
		}

		if(talentid == 6)
		{
		    talentvalue = clubdata.relaxcenter2;
		    // Three steps: 30%, then 50%, then a full instant recovery at the cap.
		    talentmax = 3;
		    longdesc = "利用先进技术来为球员恢复体能。支付资金可立即让任一球员恢复体能。";

			if (talentvalue==0) {desctext.text = longdesc + "\n\n当前状态 : 无\n\n";}		
			if (talentvalue==1) {desctext.text = longdesc + "\n\n当前状态 : 一般\n\n球员体能立即恢复30%";}
			if (talentvalue==2) {desctext.text = longdesc + "\n\n当前状态 : 较好\n\n球员体能立即恢复50%";}
			if (talentvalue==3) {desctext.text = longdesc + "\n\n当前状态 : 顶级\n\n立即恢复全部体能";}
		}

		if(talentid == 7)
		{
		    talentvalue = clubdata.freeagent2;
		    talentmax = 3;
		
			if (talentvalue==0) {desctext.text = longdesc + "";}		
			if (talentvalue==1) {desctext.text = longdesc + "在国家队里参加的每场比赛获得100支持率和俱乐部得分。";}
			if (talentvalue==2) {desctext.text = longdesc + "在国家队里参加的每场比赛获得200支持率和俱乐部得分。";}
			if (talentvalue==3) {desctext.text = longdesc + "在国家队里参加的每场比赛获得300支持率和俱乐部得分。";}
		}
    }

    /// <summary>
    /// Entries of tree 3, mostly experience and bonus upgrades with caps of 3 or 5.
    /// </summary>
    void talentloader3()
    {
        if (talentid == 1)
        {
            // The stored roster size is raised by one for display, so 0 shows as 1 and 1 shows as
            // 2. The checks run in the order 2, 1, 0, so a raised value is not matched again by a
            // check that has already run.
            talentvalue = clubdata.rostersize;
            talentmax = 3;
            longdesc = "增加球队花名册的上限，这样你就可以雇佣更多的球员。只能通过完成某些指定任务或在世界赛事上赢得比赛来解锁。";

            if (talentvalue == 2) { talentvalue = 3; desctext.text = longdesc + "\n\n当前比赛许可:  4 v 4"; }
            if (talentvalue == 1) { talentvalue = 2; desctext.text = longdesc + "\n\n当前比赛许可:  3 v 3"; }
            if (talentvalue == 0) { talentvalue = 1; desctext.text = longdesc + "\n\n当前比赛许可:  3 v 3"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n当前比赛许可:  5 v 5"; }
        }

        if (talentid == 2)
        {
            talentvalue = clubdata.trainboost;
            talentmax = 3;
        }

        if (talentid == 3)
        {
            talentvalue = clubdata.practice2;
            talentmax = 5;
            longdesc = "向最好的辅导员咨询，提高所有球员每天的训练经验。";

            if (talentvalue == 1) { desctext.text = longdesc + "\n\n较小训练经验提升"; }
            if (talentvalue == 2) { desctext.text = longdesc + "\n\n较大训练经验提升"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n很大训练经验提升"; }
            if (talentvalue == 4) { desctext.text = longdesc + "\n\n巨大训练经验提升"; }
            if (talentvalue == 5) { desctext.text = longdesc + "\n\n极大训练经验提升"; }
        }

        if (talentid == 4)
        {
            talentvalue = clubdata.matchexpgain;
            talentmax = 5;
            longdesc = "增加所有球员从所有比赛中获得的比赛经验，且不受球员等级影响。参赛球员或者等级在6.0以上的球员额外获得20%奖励。";

            if (talentvalue == 1) { desctext.text = longdesc + "\n\n较小技能经验提升"; }
            if (talentvalue == 2) { desctext.text = longdesc + "\n\n较大技能经验提升"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n很大技能经验提升"; }
            if (talentvalue == 4) { desctext.text = longdesc + "\n\n巨大技能经验提升"; }
            if (talentvalue == 5) { desctext.text = longdesc + "\n\n极大技能经验提升"; }
        }
        
        if (talentid == 5)
        {
			// Level 0 uses a single newline before the effect line, while the other levels use
			// two.
			talentvalue = clubdata.winstreak2;
			talentmax = 3;
            longdesc = "当你的球员连续赢得2场以上的比赛时，会获得奖励效果。只要保持连胜，奖励增益会一直有效。";
			
			if (talentvalue==0) {desctext.text = longdesc + "\n奖励效果: 无";}
			if (talentvalue==1) {desctext.text = longdesc + "\n\n奖励效果: 所有属性+1";}
			if (talentvalue==2) {desctext.text = longdesc + "\n\n奖励效果: 所有属性+2";}
			if (talentvalue==3) {desctext.text = longdesc + "\n\n奖励效果: 所有属性+3";}
		}

        if (talentid == 6)
        {
            // This entry reads clubdata.changepos as its level. It has three bonus steps above 0.
            talentvalue = clubdata.changepos;
            talentmax = 3;
            longdesc = "如果你的球队赢了比赛，并且进了两个以上的球，所有的球员都会获得经验提升。";

            if (talentvalue == 0) { desctext.text = longdesc + "\n\n当前奖励效果: 无"; }
            if (talentvalue == 1) { desctext.text = longdesc + "\n\n当前奖励效果: 较小经验提升"; }
            if (talentvalue == 2) { desctext.text = longdesc + "\n\n当前奖励效果: 较大经验提升"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n当前奖励效果: 很大经验提升"; }

        }

        if (talentid == 7)
        {
            talentvalue = clubdata.practice3;
            talentmax = 3;
            longdesc = "在一场赛事中不让敌方球队进球得分，可使所有球员获得经验奖励。";

            if (talentvalue == 0) { desctext.text = longdesc + "\n\n当前奖励效果: 无"; }
            if (talentvalue == 1) { desctext.text = longdesc + "\n\n当前奖励效果: 较小经验提升"; }
            if (talentvalue == 2) { desctext.text = longdesc + "\n\n当前奖励效果: 较大经验提升"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n当前奖励效果: 很大经验提升"; }

        }
    }

    /// <summary>
    /// Entries of tree 4, the five manager skills. Each one reads its own managerskill field and
    /// has a cap of 5.
    /// </summary>
    void talentloader4()
    {
        if (talentid == 1)
        {
            talentvalue = clubdata.managerskill1;
            talentmax = 5;
            longdesc = "经理技能，短时间内让敌方球队所有球员眩晕。";

            // Each level from 1 to 5 has its own line. A skill at 0 matches no check, so the
            // earlier desctext remains.
            if (talentvalue == 1) { desctext.text = longdesc + "\n\n1级: 最短眩晕持续时间"; }
            if (talentvalue == 2) { desctext.text = longdesc + "\n\n2级: 较短眩晕持续时间"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n3级: 较长眩晕持续时间"; }
            if (talentvalue == 4) { desctext.text = longdesc + "\n\n4级: 很长眩晕持续时间"; }
            if (talentvalue == 5) { desctext.text = longdesc + "\n\n5级: 最长眩晕持续时间"; }
        }

        if (talentid == 2)
        {
            talentvalue = clubdata.managerskill2;
            talentmax = 5;
            longdesc = "经理技能，恢复全队球员部分体力。";

            if (talentvalue == 1) { desctext.text = longdesc + "\n\n1级: 最少体力恢复"; }
            if (talentvalue == 2) { desctext.text = longdesc + "\n\n2级: 较少体力恢复"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n3级: 较大体力恢复"; }
            if (talentvalue == 4) { desctext.text = longdesc + "\n\n4级: 很大体力恢复"; }
            if (talentvalue == 5) { desctext.text = longdesc + "\n\n5级: 最大体力恢复"; }
        }

        if (talentid == 3)
        {
            talentvalue = clubdata.managerskill3;
            talentmax = 5;
            longdesc = "经理技能，短时间内提高全队球员的速度。";

            if (talentvalue == 1) { desctext.text = longdesc + "\n\n1级: 速度提升持续时间 +1"; }
            if (talentvalue == 2) { desctext.text = longdesc + "\n\n2级: 速度提升持续时间 +2"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n3级: 速度提升持续时间 +3"; }
            if (talentvalue == 4) { desctext.text = longdesc + "\n\n4级: 速度提升持续时间 +4"; }
            if (talentvalue == 5) { desctext.text = longdesc + "\n\n5级: 速度提升持续时间 +5"; }
        }

        if (talentid == 4)
        {
            talentvalue = clubdata.managerskill4;
            talentmax = 5;
            longdesc = "经理技能，可以短时间内提升所有球员的踢球力量。";

            if (talentvalue == 1) { desctext.text = longdesc + "\n\n1级: 踢力提升持续时间 +1"; }
            if (talentvalue == 2) { desctext.text = longdesc + "\n\n2级: 踢力提升持续时间 +2"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n3级: 踢力提升持续时间 +3"; }
            if (talentvalue == 4) { desctext.text = longdesc + "\n\n4级: 踢力提升持续时间 +4"; }
            if (talentvalue == 5) { desctext.text = longdesc + "\n\n5级: 踢力提升持续时间 +5"; }
        }

        if (talentid == 5)
        {
            talentvalue = clubdata.managerskill5;
            talentmax = 5;
            longdesc = "经理技能，可向前甩球。";

            if (talentvalue == 1) { desctext.text = longdesc + "\n\n1级: 甩球力量 +1"; }
            if (talentvalue == 2) { desctext.text = longdesc + "\n\n2级: 甩球力量 +2"; }
            if (talentvalue == 3) { desctext.text = longdesc + "\n\n3级: 甩球力量 +3"; }
            if (talentvalue == 4) { desctext.text = longdesc + "\n\n4级: 甩球力量 +4"; }
            if (talentvalue == 5) { desctext.text = longdesc + "\n\n5级: 甩球力量 +5"; }
        }
    }

    /// <summary>
    /// Acts only when the pointer enters. Leaving, when isOver is false, changes nothing, so the
    /// last hovered panel stays visible.
    /// </summary>
    void OnHover(bool isOver)
    {
        if (isOver)
        {
            // Hiding all seven panels first means that hovering a different entry replaces the
            // visible panel instead of stacking on top of it.
            cmenu1sub1.SetActive(false);
            cmenu1sub2.SetActive(false);
            cmenu1sub3.SetActive(false);
            cmenu1sub4.SetActive(false);
            cmenu1sub5.SetActive(false);
            cmenu1sub6.SetActive(false);
            cmenu1sub7.SetActive(false);
            // A menuid outside 1 to 7 matches no check, which leaves every panel hidden.
            if (menuid == 1) { cmenu1sub1.SetActive(true); }
            if (menuid == 2) { cmenu1sub2.SetActive(true); }
            if (menuid == 3) { cmenu1sub3.SetActive(true); }
            if (menuid == 4) { cmenu1sub4.SetActive(true); }
            if (menuid == 5) { cmenu1sub5.SetActive(true); }
            if (menuid == 6) { cmenu1sub6.SetActive(true); }
            if (menuid == 7) { cmenu1sub7.SetActive(true); }
        }
    }
}
