/*
 * Keeps a table of 43 teams in parallel numbered fields, where one number across the name, flag,
 * skill, captain and cup fields describes one team, and replaces the flag of a team that shares
 * the player's club flag. OnEnable loads fixed names, flags, skills and captains, then reapplies
 * any stored flag swap. Setting createworld makes Update call checkallflags, which finds the team
 * whose flag equals clubdata.clubflag, resets all flags and gives that team a random icon; setting
 * worldtick adds random steps to two region counters. The swap and region counters are static, so
 * all instances share them and they outlast re-enabling.
 */
using UnityEngine;

public class worlddata : MonoBehaviour
{
  //team master names
  public string team1name;
  public string team2name;
  public string team3name;
  public string team4name;
  public string team5name;
  public string team6name;
  public string team7name;
  public string team8name;
  public string team9name;
  public string team10name;
  public string team11name;
  public string team12name;
  public string team13name;
  public string team14name;
  public string team15name;
  public string team16name;
  public string team17name;
  public string team18name;
  public string team19name;
  public string team20name;
  public string team21name;
  public string team22name;
  public string team23name;
  public string team24name;
  public string team25name;
  public string team26name;
  public string team27name;
  public string team28name;
  public string team29name;
  public string team30name;
  public string team31name;
  public string team32name;
  public string team33name;
  public string team34name;
  public string team35name;
  public string team36name;
  public string team37name;
  public string team38name;
  public string team39name;
  public string team40name;
  public string team41name;
  public string team42name;
  public string team43name;

  /// <summary>
  /// Flag values come from teamtacticsdata and are what checkallflags compares with the club flag;
  /// at most one of them is then replaced by teamflagicon.
  /// </summary>
  public int team1flag;
  public int team2flag;
  public int team3flag;
  public int team4flag;
  public int team5flag;
  public int team6flag;
  public int team7flag;
  public int team8flag;
  public int team9flag;
  public int team10flag;
  public int team11flag;
  public int team12flag;
  public int team13flag;
  public int team14flag;
  public int team15flag;
  public int team16flag;
  public int team17flag;
  public int team18flag;
  public int team19flag;
  public int team20flag;
  public int team21flag;
  public int team22flag;
  public int team23flag;
  public int team24flag;
  public int team25flag;
  public int team26flag;
  public int team27flag;
  public int team28flag;
  public int team29flag;
  public int team30flag;
  public int team31flag;
  public int team32flag;
  public int team33flag;
  public int team34flag;
  public int team35flag;
  public int team36flag;
  public int team37flag;
  public int team38flag;
  public int team39flag;
  public int team40flag;
  public int team41flag;
  public int team42flag;
  public int team43flag;

  /// <summary>
  /// Skill values set in teamtacticsdata run from 1 to 19 and repeat across teams; seven teams
  /// share 11.
  /// </summary>
  public int team1skill;
  public int team2skill;
  public int team3skill;
  public int team4skill;
  public int team5skill;
  public int team6skill;
  public int team7skill;
  public int team8skill;
  public int team9skill;
  public int team10skill;
  public int team11skill;
  public int team12skill;
  public int team13skill;
  public int team14skill;
  public int team15skill;
  public int team16skill;
  public int team17skill;
  public int team18skill;
  public int team19skill;
  public int team20skill;
  public int team21skill;
  public int team22skill;
  public int team23skill;
  public int team24skill;
  public int team25skill;
  public int team26skill;
  public int team27skill;
  public int team28skill;
  public int team29skill;
  public int team30skill;
  public int team31skill;
  public int team32skill;
  public int team33skill;
  public int team34skill;
  public int team35skill;
  public int team36skill;
  public int team37skill;
  public int team38skill;
  public int team39skill;
  public int team40skill;
  public int team41skill;
  public int team42skill;
  public int team43skill;

  /// <summary>
  /// Captain values are set only by teamcaptains, which runs on enable and not from checkallflags,
  /// and lie between 3 and 60.
  /// </summary>
  public int team1captain;
  public int team2captain;
  public int team3captain;
  public int team4captain;
  public int team5captain;
  public int team6captain;
  public int team7captain;
  public int team8captain;
  public int team9captain;
  public int team10captain;
  public int team11captain;
  public int team12captain;
  public int team13captain;
  public int team14captain;
  public int team15captain;
  public int team16captain;
  public int team17captain;
  public int team18captain;
  public int team19captain;
  public int team20captain;
  public int team21captain;
  public int team22captain;
  public int team23captain;
  public int team24captain;
  public int team25captain;
  public int team26captain;
  public int team27captain;
  public int team28captain;
  public int team29captain;
  public int team30captain;
  public int team31captain;
  public int team32captain;
  public int team33captain;
  public int team34captain;
  public int team35captain;
  public int team36captain;
  public int team37captain;
  public int team38captain;
  public int team39captain;
  public int team40captain;
  public int team41captain;
  public int team42captain;
  public int team43captain;

  /// <summary>
  /// Only teams 32, 34, 39, 40, 41 and 43 receive a cup value in teamtacticsdata; every other cup
  /// field is never written in this class and keeps its serialized or default value.
  /// </summary>
  public int team1cup;
  public int team2cup;
  public int team3cup;
  public int team4cup;
  public int team5cup;
  public int team6cup;
  public int team7cup;
  public int team8cup;
  public int team9cup;
  public int team10cup;
  public int team11cup;
  public int team12cup;
  public int team13cup;
  public int team14cup;
  public int team15cup;
  public int team16cup;
  public int team17cup;
  public int team18cup;
  public int team19cup;
  public int team20cup;
  public int team21cup;
  public int team22cup;
  public int team23cup;
  public int team24cup;
  public int team25cup;
  public int team26cup;
  public int team27cup;
  public int team28cup;
  public int team29cup;
  public int team30cup;
  public int team31cup;
  public int team32cup;
  public int team33cup;
  public int team34cup;
  public int team35cup;
  public int team36cup;
  public int team37cup;
  public int team38cup;
  public int team39cup;
  public int team40cup;
  public int team41cup;
  public int team42cup;
  public int team43cup;

  //my master variables
  public static int teamsameflag;
  /// <summary>
  /// teamsameflag, declared just above, is the 1-based number of the team whose flag was swapped,
  /// with 0 meaning none; teamflagicon is the icon written into that team's flag. Being static,
  /// both persist across instances and enables.
  /// </summary>
  public static int teamflagicon;
  /// <summary>
  /// regionpath1 and regionpath2 only ever grow here, by 0 to 4 per worldtick; regionpath3 is drawn
  /// fresh, 0 to 4, on each createworld.
  /// </summary>
  public static int regionpath1;
  public static int regionpath2;
  public static int regionpath3;
  private int curclass1;
  private int curcomp;
  private int playerface;
  private int curtoon;
  private int myflag;
  private int commentroll;
  private int goalroll1;
  private int goalroll2;
  private int goalroll3;
  /// <summary>
  /// createworld and worldtick are one-shot requests: Update runs the job and clears the flag, so
  /// setting either several times before the next frame runs its job only once.
  /// </summary>
  public bool createworld;
  public bool worldtick;
  public static int myexpansion1;
  public static int myexpansion2;
  public static int myexpansion3;
  public static int myexpansion4;
  public static int myexpansion5;



  void Update ()
  {
    // Checked before the worldtick branch, so if both flags are set in the same frame the flags
    // are reset and swapped before the region counters move.
    if(createworld == true)
      {
        checkallflags();
        // Random.Range with int arguments excludes the upper bound, so regionpath3 lands in 0 to
        // 4.
        regionpath3 = Random.Range(0,5);
        createworld = false;
      }
    if(worldtick == true)
      {
        // Each tick adds a separate 0 to 4 draw to both counters; for example regionpath1 at 6
        // with a roll of 3 becomes 9. Nothing in this class caps or resets them.
        regionpath1 += Random.Range(0,5);
        regionpath2 += Random.Range(0,5);
        worldtick = false;
      }
  }

  /// <summary>
  /// Loads names, flags, skills and captains from the fixed tables. teamtacticsdata must run before
  /// sameflagfilter, because it resets every flag and would otherwise overwrite the replacement
  /// icon.
  /// </summary>
  void OnEnable()
  {
    teamnamesdata();
    teamtacticsdata();
    teamcaptains();

    // teamsameflag is static, so a swap picked by an earlier checkallflags is restored after the
    // tables reset; the stored teamflagicon is reused, not redrawn.
    if(teamsameflag > 0)
      {
        sameflagfilter();
      }
  }

  /// <summary>
  /// Scans all 43 flags in order against the club flag as they stand, which can include an earlier
  /// swap. Each match redraws teamflagicon and overwrites teamsameflag, so with several matches the
  /// last wins: if teams 5 and 12 both match, teamsameflag ends as 12 with the icon from the second
  /// draw. With no match both statics keep their earlier values.
  /// </summary>
  void checkallflags()
  {
    // The club flag is read once per call, so a later change to clubdata.clubflag takes effect
    // only on the next createworld.
    myflag = clubdata.clubflag;

    if(myflag == team1flag)
      {
        // Int Random.Range gives 17 to 29, the upper bound being excluded.
        teamflagicon = Random.Range(17,30);
        teamsameflag = 1;
      }
    if(myflag == team2flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 2;
      }
    if(myflag == team3flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 3;
      }
    if(myflag == team4flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 4;
      }
    if(myflag == team5flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 5;
      }
    if(myflag == team6flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 6;
      }
    if(myflag == team7flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 7;
      }
    if(myflag == team8flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 8;
      }
    if(myflag == team9flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 9;
      }
    if(myflag == team10flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 10;
      }
    if(myflag == team11flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 11;
      }
    if(myflag == team12flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 12;
      }
    if(myflag == team13flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 13;
      }
    if(myflag == team14flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 14;
      }
    if(myflag == team15flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 15;
      }
    if(myflag == team16flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 16;
      }
    if(myflag == team17flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 17;
      }
    if(myflag == team18flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 18;
      }
    if(myflag == team19flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 19;
      }
    if(myflag == team20flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 20;
      }
    if(myflag == team21flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 21;
      }
    if(myflag == team22flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 22;
      }
    if(myflag == team23flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 23;
      }
    if(myflag == team24flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 24;
      }
    if(myflag == team25flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 25;
      }
    if(myflag == team26flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 26;
      }
    if(myflag == team27flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 27;
      }
    if(myflag == team28flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 28;
      }
    if(myflag == team29flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 29;
      }
    if(myflag == team30flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 30;
      }
    if(myflag == team31flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 31;
      }
    if(myflag == team32flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 32;
      }
    if(myflag == team33flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 33;
      }
    if(myflag == team34flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 34;
      }
    if(myflag == team35flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 35;
      }
    if(myflag == team36flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 36;
      }
    if(myflag == team37flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 37;
      }
    if(myflag == team38flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 38;
      }
    if(myflag == team39flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 39;
      }
    if(myflag == team40flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 40;
      }
    if(myflag == team41flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 41;
      }
    if(myflag == team42flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 42;
      }
    if(myflag == team43flag)
      {
        teamflagicon = Random.Range(17,30);
        teamsameflag = 43;
      }

    // Resets all flags to their table values before the swap is applied, so a team swapped on an
    // earlier run gets its own flag back and only the team chosen now ends up changed.
    teamtacticsdata();

    if( teamsameflag > 0)
      {
        sameflagfilter();
      }
  }

  /// <summary>
  /// Writes teamflagicon into the one flag field numbered by teamsameflag; any value outside 1 to
  /// 43, 0 included, changes nothing. Example: teamsameflag 7 with teamflagicon 21 sets team7flag
  /// to 21 and leaves the other 42 flags as they are.
  /// </summary>
  void sameflagfilter()
  {
    if(teamsameflag == 1)
      {
        team1flag = teamflagicon;
      }
    if(teamsameflag == 2)
      {
        team2flag = teamflagicon;
      }
    if(teamsameflag == 3)
      {
        team3flag = teamflagicon;
      }
    if(teamsameflag == 4)
      {
        team4flag = teamflagicon;
      }
    if(teamsameflag == 5)
      {
        team5flag = teamflagicon;
      }
    if(teamsameflag == 6)
      {
        team6flag = teamflagicon;
      }
    if(teamsameflag == 7)
      {
        team7flag = teamflagicon;
      }
    if(teamsameflag == 8)
      {
        team8flag = teamflagicon;
      }
    if(teamsameflag == 9)
      {
        team9flag = teamflagicon;
      }
    if(teamsameflag == 10)
      {
        team10flag = teamflagicon;
      }
    if(teamsameflag == 11)
      {
        team11flag = teamflagicon;
      }
    if(teamsameflag == 12)
      {
        team12flag = teamflagicon;
      }
    if(teamsameflag == 13)
      {
        team13flag = teamflagicon;
      }
    if(teamsameflag == 14)
      {
        team14flag = teamflagicon;
      }
    if(teamsameflag == 15)
      {
        team15flag = teamflagicon;
      }
    if(teamsameflag == 16)
      {
        team16flag = teamflagicon;
      }
    if(teamsameflag == 17)
      {
        team17flag = teamflagicon;
      }
    if(teamsameflag == 18)
      {
        team18flag = teamflagicon;
      }
    if(teamsameflag == 19)
      {
        team19flag = teamflagicon;
      }
    if(teamsameflag == 20)
      {
        team20flag = teamflagicon;
      }
    if(teamsameflag == 21)
      {
        team21flag = teamflagicon;
      }
    if(teamsameflag == 22)
      {
        team22flag = teamflagicon;
      }
    if(teamsameflag == 23)
      {
        team23flag = teamflagicon;
      }
    if(teamsameflag == 24)
      {
        team24flag = teamflagicon;
      }
    if(teamsameflag == 25)
      {
        team25flag = teamflagicon;
      }
    if(teamsameflag == 26)
      {
        team26flag = teamflagicon;
      }
    if(teamsameflag == 27)
      {
        team27flag = teamflagicon;
      }
    if(teamsameflag == 28)
      {
        team28flag = teamflagicon;
      }
    if(teamsameflag == 29)
      {
        team29flag = teamflagicon;
      }
    if(teamsameflag == 30)
      {
        team30flag = teamflagicon;
      }
    if(teamsameflag == 31)
      {
        team31flag = teamflagicon;
      }
    if(teamsameflag == 32)
      {
        team32flag = teamflagicon;
      }
    if(teamsameflag == 33)
      {
        team33flag = teamflagicon;
      }
    if(teamsameflag == 34)
      {
        team34flag = teamflagicon;
      }
    if(teamsameflag == 35)
      {
        team35flag = teamflagicon;
      }
    if(teamsameflag == 36)
      {
        team36flag = teamflagicon;
      }
    if(teamsameflag == 37)
      {
        team37flag = teamflagicon;
      }
    if(teamsameflag == 38)
      {
        team38flag = teamflagicon;
      }
    if(teamsameflag == 39)
      {
        team39flag = teamflagicon;
      }
    if(teamsameflag == 40)
      {
        team40flag = teamflagicon;
      }
    if(teamsameflag == 41)
      {
        team41flag = teamflagicon;
      }
    if(teamsameflag == 42)
      {
        team42flag = teamflagicon;
      }
    if(teamsameflag == 43)
      {
        team43flag = teamflagicon;
      }

  }

  /// <summary>
  /// Sets the display names of teams 1 to 43 on every enable, replacing any values stored on the
  /// component.
  /// </summary>
  void teamnamesdata()
  {
    team1name = "达菲尔德";
    team2name = "纽黑文足球俱乐部";
    team3name = "海洋之歌";
    team4name = "长滩";
    team5name = "达厄姆联队";
    team6name = "安伯波特足球俱乐部";
    team7name = "耶楼希德";
    team8name = "咆哮巨力";
    team9name = "潘沃特足球俱乐部";
    team10name = "索特伍德";
    team11name = "雷鹏博格足球俱乐部";
    team12name = "邓博格联队";
    team13name = "布拉德索俱乐部";
    team14name = "布鲁姆达恩";
    team15name = "夏普顿足球俱乐部";
    team16name = "福尔柯克";
    team17name = "托宾联队";
    team18name = "达隆加";
    team19name = "阿克明斯特";
    team20name = "班纳威尔";
    team21name = "维多利亚足球俱乐部";
    team22name = "坎威尔队";
    team23name = "克罗斯路德";
    team24name = "奥克伍德足球俱乐部";
    team25name = "雪松溪";
    team26name = "品森";
    team27name = "阿什福克俱乐部";
    team28name = "七湖俱乐部";
    team29name = "基尔博格";
    team30name = "克莱塔瓦联队";
    team31name = "日落点足球俱乐部";
    team32name = "银溪";
    team33name = "布朗林足球俱乐部";
    team34name = "伊斯特兰";
    team35name = "哈特莫尔足球俱乐部";
    team36name = "洛顿联队";
    team37name = "布罗德科夫";
    team38name = "斯万韦恩足球俱乐部";
    team39name = "怀特布里奇";
    team40name = "艾雷德尔队";
    team41name = "多斯顿足球俱乐部";
    team42name = "布利克本";
    team43name = "奥肯菲尔德";
  }

  /// <summary>
  /// Resets every team's flag and skill to fixed values and sets the six cup values; it runs from
  /// both OnEnable and checkallflags, so an edit here changes both paths. The 43 flag values are
  /// all different, so against freshly reset flags a club flag matches at most one team. Teams 2 to
  /// 14 take flags 71 down to 59 and teams 30 to 42 take 2 to 14.
  /// </summary>
  void teamtacticsdata()
  {
    team1flag = 15;
    team1skill = 1;

    team2flag = 71;
    team2skill = 2;

    team3flag = 70;
    team3skill = 3;


    team4flag = 69;
    team4skill = 4;


    team5flag = 68;
    team5skill = 5;

    team6flag = 67;
    team6skill = 6;

    team7flag = 66;
    team7skill = 7;

    team8flag = 65;
    team8skill = 8;

    team9flag = 64;
    team9skill = 9;

    team10flag = 63;
    team10skill = 10;

    team11flag = 62;
    team11skill = 13;

    team12flag = 61;
    team12skill = 9;

    team13flag = 60;
    team13skill = 8;

    team14flag = 59;
    team14skill = 10;

    // Team 15 takes 26 and team 18 takes 25 where the countdown would have 58 and 55; team 28
    // takes 44, skipping 45.
    team15flag = 26;
    team15skill = 11;

    team16flag = 57;
    team16skill = 11;

    team17flag = 56;
    team17skill = 11;

    team18flag = 25;
    team18skill = 12;

    team19flag = 54;
    team19skill = 13;

    team20flag = 53;
    team20skill = 11;

    team21flag = 52;
    team21skill = 11;

    team22flag = 51;
    team22skill = 13;

    team23flag = 50;
    team23skill = 14;

    team24flag = 49;
    team24skill = 15;

    team25flag = 48;
    team25skill = 15;

    team26flag = 47;
    team26skill = 14;

    team27flag = 46;
    team27skill = 11;

    team28flag = 44;
    team28skill = 11;

    // Team 29 takes 72, one above team 2, and teams 30 to 42 then count up from 2 to 14, with team
    // 43 on 16.
    team29flag = 72;
    team29skill = 16;

    team30flag = 2;
    team30skill = 14;

    team31flag = 3;
    team31skill = 18;

    team32flag = 4;
    team32skill = 16;
    team32cup = 3;

    team33flag = 5;
    team33skill = 18;

    team34flag = 6;
    team34skill = 18;
    team34cup = 1;

    team35flag = 7;
    team35skill = 14;

    team36flag = 8;
    team36skill = 16;

    team37flag = 9;
    team37skill = 18;

    team38flag = 10;
    team38skill = 19;

    team39flag = 11;
    team39skill = 15;
    team39cup = 1;

    team40flag = 12;
    team40skill = 18;
    team40cup = 1;

    team41flag = 13;
    team41skill = 17;
    team41cup = 2;

    team42flag = 14;
    team42skill = 19;

    team43flag = 16;
    team43skill = 19;
    team43cup = 1;
  }

  /// <summary>
  /// Captain values descend in steps of 5, or 6 at 40 to 34 and 9 to 3, through 60, 55, 50, 45, 40,
  /// 34, 29, 24, 19, 14, 9, 3, restarting at 60 for teams 1, 4, 7, 14 and 29; teams 26 to 28 and 41
  /// to 43 take 58, 53, 48.
  /// </summary>
  void teamcaptains()
  {
    team1captain = 60;
    team2captain = 55;
    team3captain = 50;
    team4captain = 60;
    team5captain = 55;
    team6captain = 50;
    team7captain = 60;
    team8captain = 55;
    team9captain = 50;
    team10captain = 45;
    team11captain = 40;
    team12captain = 34;
    team13captain = 29;
    team14captain = 60;
    team15captain = 55;
    team16captain = 50;
    team17captain = 45;
    team18captain = 40;
    team19captain = 34;
    team20captain = 29;
    team21captain = 24;
    team22captain = 19;
    team23captain = 14;
    team24captain = 9;
    team25captain = 3;
    team26captain = 58;
    team27captain = 53;
    team28captain = 48;
    team29captain = 60;
    team30captain = 55;
    team31captain = 50;
    team32captain = 45;
    team33captain = 40;
    team34captain = 34;
    team35captain = 29;
    team36captain = 24;
    team37captain = 19;
    team38captain = 14;
    team39captain = 9;
    team40captain = 3;
    team41captain = 58;
    team42captain = 53;
    team43captain = 48;
  }

  /// <summary>
  /// Draws commentroll from 2 to 43 and keeps it only if it is not one of the values tested below;
  /// a rejected value triggers a fresh draw through a recursive call. 20 of the 42 possible draws
  /// are rejected, leaving 22 accepted values such as 4, 6, 8 and 42. Example: a draw of 5
  /// recurses, the nested draw gives 22 and is kept.
  /// </summary>
  void rollclubpath()
  {
        //Pathway roll
        commentroll = Random.Range(2,44);
        // When a nested call returns, commentroll already holds an accepted value, so none of the
        // remaining checks in the calling frame can match again and the chain unwinds with that
        // value.
        if(commentroll == 39)
          {
            rollclubpath();
          }
        if(commentroll == 35)
          {
            rollclubpath();
          }
        if(commentroll == 41)
          {
            rollclubpath();
          }
        if(commentroll == 43)
          {
            rollclubpath();
          }
        if(commentroll == 37)
          {
            rollclubpath();
          }
        if(commentroll == 2)
          {
            rollclubpath();
          }
        if(commentroll == 5)
          {
            rollclubpath();
          }
        if(commentroll == 21)
          {
            rollclubpath();
          }
        if(commentroll == 1)
          {
            rollclubpath();
          }
        if(commentroll == 3)
          {
            rollclubpath();
          }
        if(commentroll == 19)
          {
            rollclubpath();
          }
        if(commentroll == 16)
          {
            rollclubpath();
          }
        if(commentroll == 10)
          {
            rollclubpath();
          }
        if(commentroll == 7)
          {
            rollclubpath();
          }
        if(commentroll == 17)
          {
            rollclubpath();
          }
        if(commentroll == 18)
          {
            rollclubpath();
          }
        if(commentroll == 15)
          {
            rollclubpath();
          }
        if(commentroll == 26)
          {
            rollclubpath();
          }
        if(commentroll == 9)
          {
            rollclubpath();
          }
        if(commentroll == 12)
          {
            rollclubpath();
          }
        if(commentroll == 28)
          {
            // After this last check commentroll holds the accepted result, which this method
            // leaves in the field and does not return.
            rollclubpath();
          }
  }
}
