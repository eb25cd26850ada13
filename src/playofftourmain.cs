/*
 * Rebuilds the cup knockout-bracket screen on every enable from the stage counter
 * clubdata.ligaomgang and the series scores in clubdata. The player's side (left) keeps its scores
 * in clubdata, while the right side's scores live in rightscore fields that OnEnable zeroes and
 * then rebuilds by replaying fixed game tables, keyed by clubdata.rightbracket, for every stage
 * already passed. Each row gets its team through shared scratch state: set curbracketnr, then call
 * loadcurteamname and loadcurteamflag. The complete methods decide pairs, advance winners, mark
 * losers and may move the stage to 14, which changes which later blocks run in the same pass.
 */
using UnityEngine;

/// <summary>
/// Rows p1 and p2 are the left quarter-final pairs and p3 and p4 the right ones. p5 and p6 are the
/// left and right semi-finals, p7 is the final and p8 is the single winner row. In each pair,
/// suffix 1 is the upper slot and suffix 2 the lower slot.
/// </summary>
public class playofftourmain : MonoBehaviour {
/// <summary>
/// Holds the worlddata component from which teamdataconfig copies team names and flags.
/// teamdataconfig reads it on every assignment, so without that component each of those reads
/// throws.
/// </summary>
public GameObject worldmaster; 
/// <summary>
/// Scratch result of loadcurteamname. Callers set curbracketnr first and read this right after. A
/// number outside 1-16 leaves the previous name in place.
/// </summary>
private string curteamname;

 /// <summary>
 /// Name labels, one per bracket slot. OnEnable resets them to placeholder text, and startplayoff
 /// and the complete methods overwrite the ones whose teams are known.
 /// </summary>
 public UILabel p1name1;
 public UILabel p1name2;
 public UILabel p2name1;
 public UILabel p2name2;
 public UILabel p3name1;
 public UILabel p3name2;
 public UILabel p4name1;
 public UILabel p4name2;
 public UILabel p5name1;
 public UILabel p5name2;
 public UILabel p6name1;
 public UILabel p6name2;
 public UILabel p7name1;
 public UILabel p7name2;
 public UILabel p8name;


 /// <summary>
 /// Score labels that mirror series wins. p1 and p2 show clubdata.leftscore1-4, p3 and p4 show
 /// rightscore1-4, p5 shows leftscore5/6, p6 shows rightscore5/6 and p7 shows the two final scores.
 /// </summary>
 public UILabel p1score1;
 public UILabel p1score2;
 public UILabel p2score1;
 public UILabel p2score2;
 public UILabel p3score1;
 public UILabel p3score2;
 public UILabel p4score1;
 public UILabel p4score2;
 public UILabel p5score1;
 public UILabel p5score2;
 public UILabel p6score1;
 public UILabel p6score2;
 public UILabel p7score1;
 public UILabel p7score2;

 /// <summary>
 /// Loser markers. OnEnable hides all of them, and the complete methods activate the one on the
 /// losing side of a decided pair; for example, p1hide2 turns on when slot 1 beats slot 2.
 /// </summary>
 public GameObject p1hide1;
 public GameObject p1hide2;
 public GameObject p2hide1;
 public GameObject p2hide2;
 public GameObject p3hide1;
 public GameObject p3hide2;
 public GameObject p4hide1;
 public GameObject p4hide2;
 public GameObject p5hide1;
 public GameObject p5hide2;
 public GameObject p6hide1;
 public GameObject p6hide2;
 public GameObject p7hide1;
 public GameObject p7hide2;

 /// <summary>
 /// Team names by team number 1-16. startplayoff writes the player's club into lag1name, and
 /// teamdataconfig fills numbers 2 and up from worlddata according to the cup type.
 /// </summary>
 private string lag1name;
 private string lag2name;
 private string lag3name;
 private string lag4name;
 private string lag5name;
 private string lag6name;
 private string lag7name;
 private string lag8name;
 private string lag9name;
 private string lag10name;
 private string lag11name;
 private string lag12name;
 private string lag13name;
 private string lag14name;
 private string lag15name;
 private string lag16name;

 /// <summary>
 /// Flag widgets. At the end of OnEnable each one gets the texture at flags/flag followed by the
 /// matching number field.
 /// </summary>
 public GameObject p1flag1;
 public GameObject p1flag2;
 public GameObject p2flag1;
 public GameObject p2flag2;
 public GameObject p3flag1;
 public GameObject p3flag2;
 public GameObject p4flag1;
 public GameObject p4flag2;
 public GameObject p5flag1;
 public GameObject p5flag2;
 public GameObject p6flag1;
 public GameObject p6flag2;
 public GameObject p7flag1;
 public GameObject p7flag2;
 public GameObject p8flag;

 /// <summary>
 /// Flag numbers shown in each slot. They are zeroed on every enable, so a slot left unfilled in
 /// this pass loads flags/flag0.
 /// </summary>
 private int p1teamflag1;
 private int p1teamflag2;
 private int p2teamflag1;
 private int p2teamflag2;
 private int p3teamflag1;
 private int p3teamflag2;
 private int p4teamflag1;
 private int p4teamflag2;
 private int p5teamflag1;
 private int p5teamflag2;
 private int p6teamflag1;
 private int p6teamflag2;
 private int p7teamflag1;
 private int p7teamflag2;
 private int p8teamflag;

 /// <summary>
 /// Flag numbers by team number, parallel to the lag name fields and read by loadcurteamflag.
 /// </summary>
 private int lag1flag;
 private int lag2flag;
 private int lag3flag;
 private int lag4flag;
 private int lag5flag;
 private int lag6flag;
 private int lag7flag;
 private int lag8flag;
 private int lag9flag;
 private int lag10flag;
 private int lag11flag;
 private int lag12flag;
 private int lag13flag;
 private int lag14flag;
 private int lag15flag;
 private int lag16flag;

 /// <summary>
 /// Team number for the next loadcurteamname and loadcurteamflag pair. It keeps its last value
 /// between lookups, and completefinals reuses that value when neither final score is larger.
 /// </summary>
 private int curbracketnr;
 private int curteamflag;
 /// <summary>
 /// Each flag is 1 while the player's club, team number 1, holds a slot in the final, semi-final or
 /// quarter-final respectively. startplayoff and the complete methods recompute them.
 /// </summary>
 private int playerfinal;
 private int playersemi;
 private int playerquarter;
 /// <summary>
 /// Series wins of the right-side pairs, capped at 2 by the win helpers: 1-4 for the quarter-finals
 /// and 5-6 for the semi-finals. Unlike the left scores they are not stored in clubdata, so
 /// OnEnable zeroes them and replays the games.
 /// </summary>
 private int rightscore1;
 private int rightscore2;
 private int rightscore3;
 private int rightscore4;
 private int rightscore5;
 private int rightscore6;
 private int winnerbracket;
 /// <summary>
 /// Set to 1 by the left2 methods when the other left quarter-final already stands at 2-0 either
 /// way; that skips the simulated game.
 /// </summary>
 private int overearly1;
 private int matchroll;
 /// <summary>
 /// Chooses which slot of the other left pair the simulated game rewards: 1 for the upper slot, 2
 /// for the lower. It is picked from clubdata.rightbracket.
 /// </summary>
 private int match2;
 /// <summary>
 /// Team numbers in the right-side slots: 1-4 for the quarter-finals and 5-6 for the semi-finals,
 /// with 5 and 6 refilled by completequarterfinals. They are public, so for cup types that OnEnable
 /// does not preset they keep whatever they already hold.
 /// </summary>
 public int rightbracket1;
 public int rightbracket2;
 public int rightbracket3;
 public int rightbracket4;
 public int rightbracket5;
 public int rightbracket6;

 /// <summary>
 /// Copy of clubdata.ligatyp. teamdataconfig uses it to choose which worlddata teams become team
 /// numbers 2 and up.
 /// </summary>
 private int curcomptype;



  /// <summary>
  /// Runs every time the object is enabled, so the whole bracket is rebuilt from clubdata whenever
  /// the screen opens. The stage blocks below run in order and several test with &gt;=, so a later
  /// stage replays every earlier one, and a stage change made mid-pass lets further blocks run in
  /// the same call.
  /// </summary>
  void OnEnable() {
      
      
      print(clubdata.ligaomgang);
      
      (p8name.text) = "待定";
      // p8teamflag is not part of the grouped reset below, so it is cleared here together with the
      // winner label.
      p8teamflag = 0;
      
      
      // All loser markers start hidden. The complete methods reactivate the losers that the
      // current scores decide.
      p1hide1.SetActive(false);
   p1hide2.SetActive(false);
   p2hide1.SetActive(false);
      p2hide2.SetActive(false);
      p3hide1.SetActive(false);
      p3hide2.SetActive(false);
      p4hide1.SetActive(false);
      p4hide2.SetActive(false);
      p5hide1.SetActive(false);
      p5hide2.SetActive(false);
      p6hide1.SetActive(false);
      p6hide2.SetActive(false);
      p7hide1.SetActive(false);
      p7hide2.SetActive(false); 
      
      
           (p1name1.text) = "待定";
      
     (p1name2.text) = "待定";
      
      (p2name1.text) = "待定";
      
      (p2name2.text) = "待定";
      
      (p3name1.text) = "待定";
      
      (p3name2.text) = "待定";
      
      (p4name1.text) = "待定";
      
      (p4name2.text) = "待定";
       
       (p5name1.text) = "待定";
      
     (p5name2.text) = "待定";
      
      (p6name1.text) = "待定";
      
      (p6name2.text) = "待定";
      
      (p7name1.text) = "待定";
      
      (p7name2.text) = "待定";
       
      (p1score1.text) = "0";
      
     (p1score2.text) = "0";
      
      (p2score1.text) = "0";
      
      (p2score2.text) = "0";
      
      (p3score1.text) = "0";
      
      (p3score2.text) = "0";
      
      (p4score1.text) = "0";
      
      (p4score2.text) = "0";
        
        (p5score1.text) = "0";
      
     (p5score2.text) = "0";
      
      (p6score1.text) = "0";
      
      (p6score2.text) = "0";
      
      (p7score1.text) = "0";
      
      (p7score2.text) = "0";
      
      // With these zeroed, any slot not filled later in this pass shows the flag numbered 0.
      p1teamflag1 = 0;
      p1teamflag2 = 0;
      p2teamflag1 = 0;
      p2teamflag2 = 0;
      p3teamflag1 = 0;
      p3teamflag2 = 0;
      p4teamflag1 = 0;
      p4teamflag2 = 0;
      p5teamflag1 = 0;
      p5teamflag2 = 0;
      p6teamflag1 = 0;
      p6teamflag2 = 0;
      p7teamflag1 = 0;
      p7teamflag2 = 0;
      
      // The right-side scores must start from zero before the replays below. Otherwise they would
      // keep wins from the previous enable, and the capped counters would report series that were
      // never played.
      rightscore1 = 0;
      rightscore2 = 0;
      rightscore3 = 0;
      rightscore4 = 0;
      rightscore5 = 0;
      rightscore6 = 0;
      
      // These are cleared so that the stage blocks see only what startplayoff and the complete
      // methods set during this pass.
      playerquarter = 0;
      playersemi = 0;
      playerfinal = 0;
      
      
      
      
      // Stages above 4 are the knockout rounds. Stages 0-4 reach only the resets above and the
      // logging at the end.
      if (clubdata.ligaomgang > 4)
      {
       // The semi-final and final rows start with their loser markers shown while they are
       // undecided. The p5 and p6 markers are hidden again once the quarter-finals are complete,
       // and the p7 markers once the semi-finals are complete.
       p5hide1.SetActive(true);
      p5hide2.SetActive(true);
      p6hide1.SetActive(true);
      p6hide2.SetActive(true);
      p7hide1.SetActive(true);
      p7hide2.SetActive(true);
      
       // Cup type 1 puts the same number in both slots of each quarter-final row: 1 and 1, 2 and 2
       // on the left, 3 and 3, 4 and 4 on the right. Whichever slot wins, that number advances.
       // The semi-final slots are preset to 1 against 2 and 3 against 4.
       if (clubdata.ligatyp == 1)
      {
    clubdata.leftbracket1 = 1;
    clubdata.leftbracket2 = 1;
    clubdata.leftbracket3 = 2;
    clubdata.leftbracket4 = 2;
    rightbracket1 = 3;
    rightbracket2 = 3;
    rightbracket3 = 4;
    rightbracket4 = 4;
    clubdata.leftbracket5 = 1;
    clubdata.leftbracket6 = 2;
    rightbracket5 = 3;
    rightbracket6 = 4;
    
    //QF    
        }
        
    // Same layout as type 1. The two types differ only in which worlddata teams teamdataconfig
    // loads.
    if (clubdata.ligatyp == 2)
      {
    clubdata.leftbracket1 = 1;
    clubdata.leftbracket2 = 1;
    clubdata.leftbracket3 = 2;
    clubdata.leftbracket4 = 2;
    rightbracket1 = 3;
    rightbracket2 = 3;
    rightbracket3 = 4;
    rightbracket4 = 4;
    clubdata.leftbracket5 = 1;
    clubdata.leftbracket6 = 2;
    rightbracket5 = 3;
    rightbracket6 = 4;
    
    //QF    
        }
        
        // Type 3 seeds eight distinct teams, 1-4 on the left and 5-8 on the right. The
        // quarter-finals therefore decide real pairs, and completequarterfinals fills the
        // semi-final slots.
        if (clubdata.ligatyp == 3)
      {
    clubdata.leftbracket1 = 1;
    clubdata.leftbracket2 = 2;
    clubdata.leftbracket3 = 3;
    clubdata.leftbracket4 = 4;
    rightbracket1 = 5;
    rightbracket2 = 6;
    rightbracket3 = 7;
    rightbracket4 = 8;
    
    //8F    
        }
        
       // After the preset bracket numbers of types 1-3, so that a cup's first opening finds the club.
       // startplayoff also resets playerquarter, playersemi and playerfinal, and may set
       // ligaomgang to 14 when the player's club is not in the first-round rows, which changes
       // which blocks below run.
       startplayoff();
        
        
        
      
      
      
      }
      
      
      // Stage 5 opens the knockout round, so no game has been played and only the rows
      // startplayoff drew are shown.
      if (clubdata.ligaomgang == 5)
      {
       //start QF 
      }
      
      // After quarter-final game 1, only the first right-side game is replayed. The left results
      // already sit in clubdata.
      if (clubdata.ligaomgang == 6)
      {
      //complete QF1 
      playomgang1right();
      }
      
      // At the game 2 stage, games 1 and 2 are both replayed, because the right scores were zeroed
      // above and must reach the same totals again.
      if (clubdata.ligaomgang == 7)
      {
      //complete QF2 
      
      playomgang1right();
     playomgang2right();
      }
      
      // From stage 8 the quarter-finals are over. With the player in them, the right side is
      // replayed, and the other left pair may still be open, so playomgang3left2 settles it before
      // completequarterfinals compares scores.
      if (clubdata.ligaomgang >= 8 & playerquarter == 1)
      {
      //complete QF3  
      playomgang1right();
       playomgang2right();
      playomgang3right();
      
      //extra game for player1

       if (clubdata.leftbracket1 == 1 & clubdata.leftscore1 == 2 & clubdata.leftscore3 < 2 & clubdata.leftscore4 < 2)
      {
      //automatic win for player1  
      
      
    playomgang3left2();
      }
      
      // Same case as above, but here slot 2 took the player's series. Both other scores must be
      // below 2, so an already decided pair is left alone.
      if (clubdata.leftbracket1 == 1 & clubdata.leftscore2 == 2 & clubdata.leftscore3 < 2 & clubdata.leftscore4 < 2)
      {
      //automatic win for player1  
      
    playomgang3left2();
      }
      
      //extra game for player2 automatic win
      
      
      if (clubdata.leftbracket4 == 1 & clubdata.leftscore4 == 2 & clubdata.leftscore1 < 2 & clubdata.leftscore2 < 2)
      {
      
      
    // The player's club is in slot 4, so the same helper settles the pair in slots 1 and 2
    // instead.
    playomgang3left2();
      }
      
      // Same case, with slot 3 having taken the player's series.
      if (clubdata.leftbracket4 == 1 & clubdata.leftscore3 == 2 & clubdata.leftscore1 < 2 & clubdata.leftscore2 < 2)
      {
      
      
    playomgang3left2();
      }
      
      //complete QF  
      
       completequarterfinals();
      
       // completequarterfinals has now filled the semi-final rows, so their loser markers are
       // hidden until completesemifinals marks the loser.
       p5hide1.SetActive(false);
      p5hide2.SetActive(false);
      p6hide1.SetActive(false);
      p6hide2.SetActive(false);
      
      print("四分之一决赛结束");
      
      }
      
      
      // Without the player in the quarter-finals, all six games of both sides are simulated.
      // startplayoff has already moved the stage to 14 in that case, so this block runs during the
      // same pass. The left helpers write to clubdata.leftscore1-4, so those results stay in
      // clubdata after this enable.
      if (clubdata.ligaomgang >= 8 & playerquarter == 0)
      {
      //complete QF3  
      playomgang1right();
       playomgang2right();
      playomgang3right();
      playomgang1left();
      playomgang2left();
      playomgang3left();
      //end quarters
      completequarterfinals();
      p5hide1.SetActive(false);
      p5hide2.SetActive(false);
      p6hide1.SetActive(false);
      p6hide2.SetActive(false);
      
      print("四分之一决赛结束（无球员）");
      
      }
      
      
      
      
      
      
      
      // Stage 9 is the first semi-final game on the right. For type 1 the semi-final is a single
      // game, so a count of 1 is raised to 2 as a won series, the round is completed, and the
      // stage jumps to 11, which lets the >=11 blocks below also run in this pass.
      if (clubdata.ligaomgang == 9)
      {
       //start SF 
       
       
       playomgang4right();
       
       if (clubdata.ligatyp == 1)
      {
       
       if (rightscore5 == 1)
       {
       // Example: with rightbracket 5, game 4 goes to slot 5, so rightscore5 goes from 0 to 1 and
       // here to 2, while rightscore6 stays 0.
       rightscore5 = rightscore5 + 1;
                               
                               }
                                       
        if (rightscore6 == 1)
       {
       rightscore6 = rightscore6 + 1;
                               
                               }
                                       
       completesemifinals();
      // Once the stage is 11, the later replays of games 4-6 add nothing to the winner, who is
      // already at the cap of 2. The loser can still gain a win, and the score labels for type 1
      // show 1 for any count above 1.
      clubdata.ligaomgang = 11; 
                                       }
      }
      
      // Stage 10 replays semi-final games 4 and 5 on the right.
      if (clubdata.ligaomgang == 10)
      {
      //complete SF1 
      
      playomgang4right();
      playomgang5right();
      
      }
      
      // Stage 11 or later with the player in a semi-final: the right side is replayed in full, and
      // completesemifinals takes the left result from clubdata.leftscore5 and leftscore6.
      if (clubdata.ligaomgang >= 11 & playersemi == 1)
      {
      //complete SF2  
      playomgang4right();
       playomgang5right();
      playomgang6right();
      
       completesemifinals();
      
      // The final's loser markers were shown at the start of this pass; they are hidden here until
      // completefinals marks the loser.
      p7hide1.SetActive(false);
      p7hide2.SetActive(false);
      
      //end SF
      
      print("半决赛结束");
      }
      
      // The player is out of the semi-finals, including when completequarterfinals moved the stage
      // to 14 earlier in this pass. Both semi-finals are simulated, the left one writing to
      // clubdata.leftscore5 and leftscore6.
      if (clubdata.ligaomgang >= 11 & playersemi == 0)
      {
      //complete SF2  
      playomgang4right();
       playomgang5right();
      playomgang6right();
      playomgang4left();
      playomgang5left();
      playomgang6left();
      
      //end SF
      
       completesemifinals();
      
      p7hide1.SetActive(false);
      p7hide2.SetActive(false);
      
      print("半决赛结束（无球员）");
      
      }
      
      // Type 1 final without the player: game 7 decides it, and a single win is raised to 2. Games
      // 8 and 9 use the same table as game 7, so they only hit the winner's cap, and the loser
      // stays at 0.
      if (clubdata.ligaomgang >= 12 & clubdata.ligatyp == 1 & playerfinal == 0)
      {
      playomgang7();
      
      if (clubdata.ligatyp == 1)
      {
       //extra game for home
       
       if (clubdata.leftscore7 == 1)
       {
       clubdata.leftscore7 = clubdata.leftscore7 + 1;
                               
                               }
                                       
        if (clubdata.rightscore7 == 1)
       {
       clubdata.rightscore7 = clubdata.rightscore7 + 1;
                               
                               }
                                       
      
      
                                       }
      
      // These replays use the table of playomgang7, so they leave the decided score unchanged.
      playomgang8();
      playomgang9();
      
      completefinals();
      
      // Both type 1 blocks that finish the final store 2 in clubdata.tourwinner.
      clubdata.tourwinner = 2;
      
      print("决赛结束场次1（无球员）");
      
      // Moving to 14 also lets the >=14 block with playerfinal 0 run below in this pass. Its
      // replays change nothing, but it sets the stage to 20, so a type 1 cup without the player
      // ends this pass at 20.
      clubdata.ligaomgang = 14;
      }
            
      // Type 1 final played by the player: the single won game, stored as 1, is raised to 2 before
      // completefinals compares the two counts.
      if (clubdata.ligaomgang >= 13 & clubdata.ligatyp == 1 & playerfinal == 1)
      {
      
      if (clubdata.ligatyp == 1)
      {
        if (clubdata.leftscore7 == 1)
       {
       clubdata.leftscore7 = clubdata.leftscore7 + 1;
                               
                               }
                                       
        if (clubdata.rightscore7 == 1)
       {
       clubdata.rightscore7 = clubdata.rightscore7 + 1;
                               
                               }
                                       
        
      }
      completefinals();
      
      clubdata.tourwinner = 2;
      
      print("决赛场次1结束）");
      
      clubdata.ligaomgang = 14;
      

      }
      
// Other cup types with the player in the final: the winner row is filled only once one side has 2
// wins. Before that, p8 keeps its placeholder and the flag numbered 0.
if (clubdata.ligaomgang >= 14 & clubdata.ligatyp != 1 & playerfinal == 1)
      {
      if (clubdata.leftscore7 == 2)
      {
      completefinals();
      }
      
            if (clubdata.rightscore7 == 2)
      {
      completefinals();
      }
      
      
      print("决赛结束");
      
      
      
      
      
      
      }
      
      
      // Final without the player, reached at stage 14 directly or through an elimination earlier
      // in this pass. All three games are simulated, and because playomgang7, 8 and 9 share one
      // table, the side chosen by clubdata.rightbracket wins 2-0. The stage then becomes 20.
      if (clubdata.ligaomgang >= 14 & playerfinal == 0)
      {
      playomgang7();
      
      if (clubdata.ligatyp == 1)
      {
        if (clubdata.leftscore7 == 1)
       {
       clubdata.leftscore7 = clubdata.leftscore7 + 1;
                               
                               }
                                       
        if (clubdata.rightscore7 == 1)
       {
       clubdata.rightscore7 = clubdata.rightscore7 + 1;
                               
                               }
                                       
        
      }
      
      playomgang8();
      
      playomgang9();
      
      completefinals();
      
      clubdata.ligaomgang = 20;
      
      print("决赛结束（无球员）");
      
      }
      
      
      
      
      
      
      
p1flag1.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p1teamflag1, typeof(Texture)) as Texture);

p1flag2.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p1teamflag2, typeof(Texture)) as Texture);

p2flag1.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p2teamflag1, typeof(Texture)) as Texture);


p2flag2.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p2teamflag2, typeof(Texture)) as Texture);

p3flag1.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p3teamflag1, typeof(Texture)) as Texture);

p3flag2.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p3teamflag2, typeof(Texture)) as Texture);

p4flag1.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p4teamflag1, typeof(Texture)) as Texture);

p4flag2.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p4teamflag2, typeof(Texture)) as Texture);

     p5flag1.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p5teamflag1, typeof(Texture)) as Texture);

p5flag2.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p5teamflag2, typeof(Texture)) as Texture);

p6flag1.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p6teamflag1, typeof(Texture)) as Texture);

p6flag2.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p6teamflag2, typeof(Texture)) as Texture);

p7flag1.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p7teamflag1, typeof(Texture)) as Texture);

p7flag2.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p7teamflag2, typeof(Texture)) as Texture);

p8flag.GetComponent<UITexture>().mainTexture = (Resources.Load("flags/flag" + p8teamflag, typeof(Texture)) as Texture);


(p1score1.text) = "" + clubdata.leftscore1;

(p1score2.text) = "" + clubdata.leftscore2;

(p2score1.text) = "" + clubdata.leftscore3;

(p2score2.text) = "" + clubdata.leftscore4;

(p3score1.text) = "" + rightscore1;

(p3score2.text) = "" + rightscore2;

(p4score1.text) = "" + rightscore3;

(p4score2.text) = "" + rightscore4;

 (p5score1.text) = "" + clubdata.leftscore5;

(p5score2.text) = "" + clubdata.leftscore6;

(p6score1.text) = "" + rightscore5;

(p6score2.text) = "" + rightscore6;

(p7score1.text) = "" + clubdata.leftscore7;

(p7score2.text) = "" + clubdata.rightscore7;

// Type 1 semi-finals and final are single games stored as 2 for the winner, so the label shows 1
// instead. Example: rightscore5 2 and rightscore6 0 display as 1 and 0.
if (clubdata.ligatyp == 1 & clubdata.leftscore5 > 1)
{


(p5score1.text) = "1";

}

if (clubdata.ligatyp == 1 & clubdata.leftscore6 > 1)
{


(p5score2.text) = "1";

}

if (clubdata.ligatyp == 1 & rightscore5 > 1)
{


(p6score1.text) = "1";

}

if (clubdata.ligatyp == 1 & rightscore6 > 1)
{


(p6score2.text) = "1";

}

if (clubdata.ligatyp == 1 & clubdata.leftscore7 > 1)
{


(p7score1.text) = "1";

}

if (clubdata.ligatyp == 1 & clubdata.rightscore7 > 1)
{


(p7score2.text) = "1";

}







      // From here to the end of OnEnable the blocks only log the current stage and change no
      // state.
      if (clubdata.ligaomgang == 0)
      {
      
     print("小组赛阶段开始");
    
      }
      
      if (clubdata.ligaomgang == 1)
      {
      
     print("Groups Game1");
    
      }
      
      if (clubdata.ligaomgang == 2)
      {
      
      print("Groups Game2");
      
      }
      
      if (clubdata.ligaomgang == 3)
      {
      
      print("Groups Game3");
      
      }
      
      if (clubdata.ligaomgang == 4)
      {
      
      
      print("小组赛阶段结束");
      
      
    
      }
      
      
      if (clubdata.ligaomgang == 5)
      {
      
     print("决赛开始");
    
      }
      
      if (clubdata.ligaomgang == 6)
      {
      
     print("Quarterfinals Game1");
    
      }
      
      if (clubdata.ligaomgang == 7)
      {
      
      print("Quarterfinals Game2");
      
      }
      
      if (clubdata.ligaomgang == 8)
      {
      
      print("Quarterfinals Game3");
      
      }
      
      if (clubdata.ligaomgang == 9)
      {
      
      
      print("Semifinal Game1");
      
      
    
      }
      
      
      
      if (clubdata.ligaomgang == 10)
      {
      
     print("Semifinal Game2");
    
      }
      
      if (clubdata.ligaomgang == 11)
      {
      
     print("Semifinal Game3");
    
      }
      
      if (clubdata.ligaomgang == 12)
      {
      
     print("Final Game1");
    
      }
      
      if (clubdata.ligaomgang == 13)
      {
      
      print("Final Game2");
      
      }
      
      if (clubdata.ligaomgang == 14)
      {
      
      print("Final Game3");
      
      }
      
      print("playersemi: " + playersemi);
      
      
  }
    
    /// <summary>
    /// Fills the four quarter-final rows and finds the player's first opponent. The bracket numbers
    /// must be set before it runs, because every row lookup reads them.
    /// </summary>
    void startplayoff() {
    
    
    // teamdataconfig fills team numbers from 2 upward, and the next line makes team 1 the player's
    // club, so every bracket value of 1 names the player's club.
    teamdataconfig();
    
    
    lag1name = clubdata.clubname;
   
    lag1flag = clubdata.clubflag;
    
    
    
    // Each row follows the same three steps: set curbracketnr, call loadcurteamname and use
    // curteamname, then call loadcurteamflag and use curteamflag. Reading before the call would
    // show the previous slot's team.
    curbracketnr = clubdata.leftbracket1;
    loadcurteamname();
    
   
    
    (p1name1.text) = curteamname;
    
    loadcurteamflag();
    p1teamflag1 = curteamflag;
    
    
    
    
    
    curbracketnr = clubdata.leftbracket2;
    loadcurteamname();
    
   
    
    (p1name2.text) = curteamname;
    
    loadcurteamflag();
    p1teamflag2 = curteamflag;
    
    
    
    
    curbracketnr = clubdata.leftbracket3;
    loadcurteamname();
    
   
    
    (p2name1.text) = curteamname;
    
    loadcurteamflag();
    p2teamflag1 = curteamflag;
    
    
    
    
    
    curbracketnr = clubdata.leftbracket4;
    loadcurteamname();
    
   
    
    (p2name2.text) = curteamname;
    
    loadcurteamflag();
    p2teamflag2 = curteamflag;
    
    
    curbracketnr = rightbracket1;
    loadcurteamname();
    
   
    
    (p3name1.text) = curteamname;
    
    loadcurteamflag();
    p3teamflag1 = curteamflag;
    
    
    
    
    
    curbracketnr = rightbracket2;
    loadcurteamname();
    
   
    
    (p3name2.text) = curteamname;
    
    loadcurteamflag();
    p3teamflag2 = curteamflag;
    
    
    
    
    curbracketnr = rightbracket3;
    loadcurteamname();
    
   
    
    (p4name1.text) = curteamname;
    
    loadcurteamflag();
    p4teamflag1 = curteamflag;
    
    
    
    
    
    curbracketnr = rightbracket4;
    loadcurteamname();
    
   
    
    (p4name2.text) = curteamname;
    
    loadcurteamflag();
    p4teamflag2 = curteamflag;
    
    
    
    
    
    
    
    
    // All three flags are cleared here, and only the left slots are compared with team 1.
    playerfinal = 0;
    playersemi = 0;
    playerquarter = 0;
    
    // Example for type 3: leftbracket1 is 1, so the opponent is team 2. For types 1 and 2, slots 1
    // and 2 both hold 1, so the next check also runs and curopponent ends as 1.
    if (clubdata.leftbracket1 == 1)
    {
    playerquarter = 1;
    clubdata.curopponent = clubdata.leftbracket2;
    
    }
    
    if (clubdata.leftbracket2 == 1)
    {
    playerquarter = 1;
    clubdata.curopponent = clubdata.leftbracket1;
    
    }
    
    if (clubdata.leftbracket3 == 1)
    {
    playerquarter = 1;
    clubdata.curopponent = clubdata.leftbracket4;
    
    }
    
     if (clubdata.leftbracket4 == 1)
    {
    playerquarter = 1;
    clubdata.curopponent = clubdata.leftbracket3;
    
    }
    
    // No left slot holds team 1. The stage jumps to 14 and the opponent is cleared, so OnEnable
    // then simulates the rest of the cup without the player.
    if (playerquarter == 0)
    {
    //automatic win for home 
    clubdata.ligaomgang = 14;
    clubdata.curopponent = 0;
    
    }
    
    
    
    }

    /// <summary>
    /// Decides the four quarter-final pairs by comparing series wins. It writes each winner's team
    /// number into a semi-final slot, marks the loser, fills rows p5 and p6, then flags whether the
    /// player reached the semi-finals. Left winners go to clubdata.leftbracket5 and 6, right
    /// winners to the rightbracket5 and 6 fields.
    /// </summary>
    void  completequarterfinals() {
    
    // If the two scores are equal, neither branch runs and leftbracket5 keeps whatever it held,
    // such as the preset from OnEnable. The same holds for the other three pairs.
    if (clubdata.leftscore1 > clubdata.leftscore2)
    {
    clubdata.leftbracket5 = clubdata.leftbracket1;
    p1hide2.SetActive(true);
    }
    
    if (clubdata.leftscore2 > clubdata.leftscore1)
    {
    clubdata.leftbracket5 = clubdata.leftbracket2;
    p1hide1.SetActive(true);
    }
    
    
    
    
    
    
    
    // The row lookup runs even when no branch above changed leftbracket5, so the row shows
    // whatever team number that slot holds.
    curbracketnr = clubdata.leftbracket5;
    loadcurteamname();
    
   
    
    (p5name1.text) = curteamname;
    
    loadcurteamflag();
    p5teamflag1 = curteamflag;
    
    
    
    
    if (clubdata.leftscore3 > clubdata.leftscore4)
    {
    clubdata.leftbracket6 = clubdata.leftbracket3;
    p2hide2.SetActive(true);
    }
    
    if (clubdata.leftscore4 > clubdata.leftscore3)
    {
    clubdata.leftbracket6 = clubdata.leftbracket4;
    p2hide1.SetActive(true);
    }
    
    
    
    curbracketnr = clubdata.leftbracket6;
    loadcurteamname();
    
   
    
    (p5name2.text) = curteamname;
    
    loadcurteamflag();
    p5teamflag2 = curteamflag;
    
    
    
    
    
    
    
    // Example with rightbracket 1: the game tables give rightscore1 2 and rightscore2 1, so
    // rightbracket5 takes rightbracket1 and p3hide2 marks the lower team.
    if (rightscore1 > rightscore2)
    {
    rightbracket5 = rightbracket1;
    p3hide2.SetActive(true);
    }
    
    if (rightscore1 < rightscore2)
    {
    rightbracket5 = rightbracket2;
    p3hide1.SetActive(true);
    }
    
    
    
    curbracketnr = rightbracket5;
    loadcurteamname();
    
   
    
    (p6name1.text) = curteamname;
    
    loadcurteamflag();
    p6teamflag1 = curteamflag;
    
    
    
    
    if (rightscore3 > rightscore4)
    {
    rightbracket6 = rightbracket3;
    p4hide2.SetActive(true);
    }
    
    if (rightscore3 < rightscore4)
    {
    rightbracket6 = rightbracket4;
    p4hide1.SetActive(true);
    }
    
    
    curbracketnr = rightbracket6;
    loadcurteamname();
    
   
    
    (p6name2.text) = curteamname;
    
    loadcurteamflag();
    p6teamflag2 = curteamflag;
    
    
    
    
    
    
    
    // Both flags are cleared. playersemi becomes 1 if team 1 now holds a left semi-final slot, and
    // the opponent is the other left slot.
    playerfinal = 0;
    playersemi = 0;
    
    if (clubdata.leftbracket5 == 1)
    {
    playersemi = 1;
    clubdata.curopponent = clubdata.leftbracket6;
    
    }
    
    if (clubdata.leftbracket6 == 1)
    {
    playersemi = 1;
    clubdata.curopponent = clubdata.leftbracket5;
    
    }
    
    // Knocked out in the quarter-finals: the stage jumps to 14, so the >=11 and >=14 blocks of
    // OnEnable run in this same pass and simulate the rest of the cup.
    if (playersemi == 0)
    {
    //automatic win for home 
    clubdata.ligaomgang = 14;
    clubdata.curopponent = 0;
    
    }
    
    }
    
    
   
    
    /// <summary>
    /// Decides both semi-finals, stores the finalists in clubdata.leftbracket7 and
    /// clubdata.rightbracket7, fills row p7 and flags whether the player is in the final. It reads
    /// rightscore5 and rightscore6, so the right semi-final games must be replayed earlier in the
    /// same pass.
    /// </summary>
    void  completesemifinals() {
    
    if (clubdata.leftscore5 > clubdata.leftscore6)
    {
    clubdata.leftbracket7 = clubdata.leftbracket5;
    p5hide2.SetActive(true);
    }
    
    if (clubdata.leftscore5 < clubdata.leftscore6)
    {
    clubdata.leftbracket7 = clubdata.leftbracket6;
    p5hide1.SetActive(true);
    }
    
    
    
    
    
    curbracketnr = clubdata.leftbracket7;
    loadcurteamname();
    
   
    
    (p7name1.text) = curteamname;
    
    loadcurteamflag();
    p7teamflag1 = curteamflag;
    
    
    
    
    
   
    
    // Example with rightbracket 5: game 4 goes to slot 5 and games 5 and 6 to slot 6. rightscore6
    // wins 2-1, so clubdata.rightbracket7 takes rightbracket6 and p6hide1 marks the upper team.
    if (rightscore5 > rightscore6)
    {
    clubdata.rightbracket7 = rightbracket5;
    p6hide2.SetActive(true);
    }
    
    if (rightscore5 < rightscore6)
    {
    clubdata.rightbracket7 = rightbracket6;
    p6hide1.SetActive(true);
    }
    
    
    
    curbracketnr = clubdata.rightbracket7;
    loadcurteamname();
    
   
    
    (p7name2.text) = curteamname;
    
    loadcurteamflag();
    p7teamflag2 = curteamflag;
    
    playerfinal = 0;
    
    
    // Only the left finalist is compared with team 1. The opponent is then the right finalist.
    if (clubdata.leftbracket7 == 1)
    {
    playerfinal = 1;
    clubdata.curopponent = clubdata.rightbracket7;
    
    }
    
   
    
    // The player did not reach the final, so the stage jumps to 14 and OnEnable simulates the
    // final in this pass.
    if (playerfinal == 0)
    {
    //automatic win for home 
    clubdata.ligaomgang = 14;
    clubdata.curopponent = 0;
    
    }
    
    }
    
    /// <summary>
    /// Fills the winner row p8 from the two final scores and marks the losing finalist. The
    /// winner's team number passes through curbracketnr like every other row.
    /// </summary>
    void  completefinals() {
    
    // If the scores are equal, neither branch runs and curbracketnr still holds the number from
    // the last lookup, so p8 shows that team.
    if (clubdata.rightscore7 > clubdata.leftscore7)
    {
    curbracketnr = clubdata.rightbracket7;
    p7hide1.SetActive(true);
    }
    
    if (clubdata.rightscore7 < clubdata.leftscore7)
    {
    curbracketnr = clubdata.leftbracket7;
    p7hide2.SetActive(true);
    }
    
    
    loadcurteamname();
    
   
    
    (p8name.text) = curteamname;
    
    
        loadcurteamflag();
    p8teamflag = curteamflag;
    
    }
    
    
    
    
    /// <summary>
    /// Quarter-final game 1 on the right. clubdata.rightbracket picks each pair's winner from a
    /// fixed table, and values outside 1-20 play no game. Values 1-9 reward slots 1 and 3, 10
    /// rewards 2 and 3, 11 and 16-20 reward 2 and 4, and 12-15 reward 1 and 4.
    /// </summary>
    void  playomgang1right() {
    
    
 
 if (clubdata.rightbracket == 1)
      {
   
   team1win();
   team3win();
   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team1win();
   team3win();
   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team1win();
   team3win();
   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team1win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team1win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team1win();
   team3win();
   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team1win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team1win();
   team3win();
   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team1win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team2win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team2win();
   team4win();
   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team1win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team1win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team1win();
   team4win();
   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team1win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team2win();
   team4win();
   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team2win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team2win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team2win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team2win();
   team4win();
   }
    
    
    
    }
    
     /// <summary>
     /// Quarter-final game 2 reads the table from the top down. Values 16-20 reward slots 1 and 3,
     /// 11-15 reward 2 and 3, 10 rewards 2 and 4, 5-9 reward 1 and 4, and 1-4 reward 2 and 4.
     /// Example with value 1: both pairs end 2-1 for the upper slot after game 3.
     /// </summary>
     void  playomgang2right() {
    
    
    
    
 
 if (clubdata.rightbracket == 20)
      {
   
   team1win();
   team3win();
   }
   
   if (clubdata.rightbracket == 19)
      {
   
   team1win();
   team3win();
   }
   
    if (clubdata.rightbracket == 18)
      {
   
   team1win();
   team3win();
   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team1win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team1win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 15)
      {
   
   team2win();
   team3win();
   }
   
    if (clubdata.rightbracket == 14)
      {
   
   team2win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team2win();
   team3win();
   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team2win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team2win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team2win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 9)
      {
   
   team1win();
   team4win();
   }
   
    if (clubdata.rightbracket == 8)
      {
   
   team1win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 7)
      {
   
   team1win();
   team4win();
   }
   
    if (clubdata.rightbracket == 6)
      {
   
   team1win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team1win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 4)
      {
   
   team2win();
   team4win();
   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team2win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 2)
      {
   
   team2win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 1)
      {
   
   team2win();
   team4win();
   }
   
    
    }
    
    
      /// <summary>
      /// Uses the same table as game 1, so the slot that won game 1 also takes game 3. Example with
      /// value 10: slot 2 wins 2-0, its third win capped, and slot 3 wins 2-1 over slot 4.
      /// </summary>
      void  playomgang3right() {
    
    
 
 if (clubdata.rightbracket == 1)
      {
   
   team1win();
   team3win();
   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team1win();
   team3win();
   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team1win();
   team3win();
   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team1win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team1win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team1win();
   team3win();
   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team1win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team1win();
   team3win();
   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team1win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team2win();
   team3win();
   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team2win();
   team4win();
   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team1win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team1win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team1win();
   team4win();
   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team1win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team2win();
   team4win();
   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team2win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team2win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team2win();
   team4win();
   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team2win();
   team4win();
   }
    
    
    }
    
    
    
    /// <summary>
    /// Left-side copy of the game 1 table, called from OnEnable only when playerquarter is 0. Its
    /// wins go to clubdata.leftscore1-4 through the left helpers.
    /// </summary>
    void  playomgang1left() {
    
    
 
 if (clubdata.rightbracket == 1)
      {
   
   team1winleft();
   team3winleft();
   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team1winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team1winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team1winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team1winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team1winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team1winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team1winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team1winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team2winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team2winleft();
   team4winleft();
   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team1winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team1winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team1winleft();
   team4winleft();
   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team1winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team2winleft();
   team4winleft();
   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team2winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team2winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team2winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team2winleft();
   team4winleft();
   }
    
    
    
    }
    
     /// <summary>
     /// Left-side copy of the game 2 table, with the same value ranges as playomgang2right.
     /// </summary>
     void  playomgang2left() {
    
    
    
    
 
 if (clubdata.rightbracket == 20)
      {
   
   team1winleft();
   team3winleft();
   }
   
   if (clubdata.rightbracket == 19)
      {
   
   team1winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 18)
      {
   
   team1winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team1winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team1winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 15)
      {
   
   team2winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 14)
      {
   
   team2winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team2winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team2winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team2winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team2winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 9)
      {
   
   team1winleft();
   team4winleft();
   }
   
    if (clubdata.rightbracket == 8)
      {
   
   team1winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 7)
      {
   
   team1winleft();
   team4winleft();
   }
   
    if (clubdata.rightbracket == 6)
      {
   
   team1winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team1winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 4)
      {
   
   team2winleft();
   team4winleft();
   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team2winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 2)
      {
   
   team2winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 1)
      {
   
   team2winleft();
   team4winleft();
   }
   
    
    }
    
    
      /// <summary>
      /// Left-side copy of the game 3 table, which matches the game 1 table.
      /// </summary>
      void  playomgang3left() {
    
    
 
 if (clubdata.rightbracket == 1)
      {
   
  team1winleft();
   team3winleft();
   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team1winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team1winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team1winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team1winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team1winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team1winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team1winleft();
   team3winleft();
   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team1winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team2winleft();
   team3winleft();
   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team2winleft();
   team4winleft();
   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team1winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team1winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team1winleft();
   team4winleft();
   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team1winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team2winleft();
   team4winleft();
   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team2winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team2winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team2winleft();
   team4winleft();
   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team2winleft();
   team4winleft();
   }
    
    
    }
    
    
    /// <summary>
    /// Simulates one game of the left quarter-final the player is not in. match2 is 1 for
    /// rightbracket 1-9 and 12-15, and 2 for 10, 11 and 16-20. A 2-2 count is set back to 1-1.
    /// </summary>
    void  playomgang2left2() {
    
    
    if (clubdata.rightbracket == 1)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 2)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 3)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 4)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 5)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 6)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 7)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 8)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 9)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 10)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 11)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 12)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 13)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 14)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 15)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 16)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 17)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 18)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 19)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 20)
   {
   match2 = 2;
   }
   
   
   
// The player's club is in slot 1, so the other pair is slots 3 and 4. A pair already at 2-0 either
// way is left as it is.
if (clubdata.leftbracket1 == 1)
{
overearly1 = 0;

if (clubdata.leftscore3 == 2 & clubdata.leftscore4 == 0)

{
   
   overearly1 = 1;

   }
   
   if (clubdata.leftscore3 == 0 & clubdata.leftscore4 == 2)

{
   
   overearly1 = 1;

   }
   
   
   if (overearly1 == 0)
   {
   
// The increment is skipped when the chosen slot already has 2 wins.
if (match2 == 1 & clubdata.leftscore3 < 2)
   {
   clubdata.leftscore3++;
   }

 
   if (match2 == 2 & clubdata.leftscore4 < 2)
   {
   clubdata.leftscore4++;
   }
   
   

   
   
   // A 2-2 count is set back to 1-1, leaving the pair undecided.
   if (clubdata.leftscore3 == 2 & clubdata.leftscore4 == 2)
   {
   
   clubdata.leftscore3 = 1;
   clubdata.leftscore4 = 1;
   
   }
   
   }
   }
   
   
   
   
   
   
   
   // The player's club is in slot 4, so the other pair is slots 1 and 2, handled the same way.
   if (clubdata.leftbracket4 == 1)
{
overearly1 = 0;

if (clubdata.leftscore1 == 2 & clubdata.leftscore2 == 0)

{
   
   overearly1 = 1;

   }
   
   if (clubdata.leftscore1 == 0 & clubdata.leftscore2 == 2)

{
   
   overearly1 = 1;

   }
   
   
   if (overearly1 == 0)
   {
   
if (match2 == 1 & clubdata.leftscore1 < 2)
   {
   clubdata.leftscore1++;
   }

 
   if (match2 == 2 & clubdata.leftscore2 < 2)
   {
   clubdata.leftscore2++;
   }
   
   

   
   
   if (clubdata.leftscore1 == 2 & clubdata.leftscore2 == 2)
   {
   
   clubdata.leftscore1 = 1;
   clubdata.leftscore2 = 1;
   
   }
 
 
 }
   }
   
   
       
    }
    
    
    /// <summary>
    /// Settles the other left quarter-final once the player's series is decided. It adds one
    /// simulated win chosen by match2, then turns 2-2 or 1-1 into 2-1. Example: from 1-0 with
    /// match2 2 the count becomes 1-1, which the rule turns into 2-1 for slot 3.
    /// </summary>
    void  playomgang3left2() {
    
    
    // Same match2 table as playomgang2left2: 1 for rightbracket 1-9 and 12-15, 2 for 10, 11 and
    // 16-20.
    if (clubdata.rightbracket == 1)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 2)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 3)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 4)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 5)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 6)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 7)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 8)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 9)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 10)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 11)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 12)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 13)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 14)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 15)
   {
   match2 = 1;
   }
   
   if (clubdata.rightbracket == 16)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 17)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 18)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 19)
   {
   match2 = 2;
   }
   
   if (clubdata.rightbracket == 20)
   {
   match2 = 2;
   }
   
   
   
// The player's club is in slot 1, so the other pair is slots 3 and 4. overearly1 is reset first
// because it carries over from any earlier call.
if (clubdata.leftbracket1 == 1)
{
overearly1 = 0;

if (clubdata.leftscore3 == 2 & clubdata.leftscore4 == 0)

{
   
   overearly1 = 1;

   }
   
   if (clubdata.leftscore3 == 0 & clubdata.leftscore4 == 2)

{
   
   overearly1 = 1;

   }
   
   if (overearly1 == 0)
   {
if (match2 == 1 & clubdata.leftscore3 < 2)
   {
   clubdata.leftscore3++;
   }

 
   if (match2 == 2 & clubdata.leftscore4 < 2)
   {
   clubdata.leftscore4++;
   }
   
   

   
   
   // Both 2-2 and 1-1 resolve to slot 3 here, so a pair level after the simulated game goes to the
   // upper slot.
   if (clubdata.leftscore3 == 2 & clubdata.leftscore4 == 2)
   {
   
   clubdata.leftscore3 = 2;
   clubdata.leftscore4 = 1;
   
   }
   
   if (clubdata.leftscore3 == 1 & clubdata.leftscore4 == 1)
   {
   
   clubdata.leftscore3 = 2;
   clubdata.leftscore4 = 1;
   
   }
   }
   }
   
   
   
   
   
   
   
   // The player's club is in slot 4, so the other pair is slots 1 and 2.
   if (clubdata.leftbracket4 == 1)
   {
   overearly1 = 0;
   
if (clubdata.leftscore1 == 2 & clubdata.leftscore2 == 0)

{
   
   overearly1 = 1;

   }
   
   if (clubdata.leftscore1 == 0 & clubdata.leftscore2 == 2)

{
   
   overearly1 = 1;

   }
   
   
   if (overearly1 == 0)
   {
   
if (match2 == 1 & clubdata.leftscore1 < 2)
   {
   clubdata.leftscore1++;
   }

 
   if (match2 == 2 & clubdata.leftscore2 < 2)
   {
   clubdata.leftscore2++;
   }
   
   

   
   
   if (clubdata.leftscore1 == 2 & clubdata.leftscore2 == 2)
   {
   
   clubdata.leftscore1 = 2;
   clubdata.leftscore2 = 1;
   
   }
   
   // On this side a 1-1 count resolves to slot 2, while 2-2 above resolves to slot 1.
   if (clubdata.leftscore2 == 1 & clubdata.leftscore1 == 1)
   {
   
   clubdata.leftscore2 = 2;
   clubdata.leftscore1 = 1;
   
   }
   }
   }
       
    }
    
    
      
    
    
      /// <summary>
      /// Right semi-final game 4. Slot 5 wins for rightbracket 1-9 and 12-15, and slot 6 for 10, 11
      /// and 16-20.
      /// </summary>
      void  playomgang4right() {
    
    
 
 if (clubdata.rightbracket == 1)
      {
   
   team5win2();

   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team6win2();
   
   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team6win2();

   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team6win2();

   }
    
    
    
    }
    
      /// <summary>
      /// Right semi-final game 5. Slot 5 wins for rightbracket 1-4, 7-9 and 12-15, and slot 6 for
      /// 5, 6, 10, 11 and 16-20.
      /// </summary>
      void  playomgang5right() {
    
    
 
 if (clubdata.rightbracket == 1)
      {
   
   team5win2();

   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team6win2();

   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team6win2();

   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team6win2();

   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team6win2();

   }
    
    
    
    }
    
    
      /// <summary>
      /// Uses the same table as game 5, so game 5's winner also takes game 6. Combined with game 4,
      /// the result is 2-0, or 2-1 to slot 6 for rightbracket 5 and 6.
      /// </summary>
      void  playomgang6right() {
    
    
 
 if (clubdata.rightbracket == 1)
      {
   
   team5win2();

   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team6win2();

   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team6win2();

   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team5win2();

   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team5win2();

   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team6win2();

   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team6win2();

   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team6win2();

   }
    
    
    
    }
    
    
      /// <summary>
      /// Left copy of the game 4 table, writing to clubdata.leftscore5 and leftscore6. It is called
      /// only when the player is out of the semi-finals.
      /// </summary>
      void  playomgang4left() {
    
    
 
 if (clubdata.rightbracket == 1)
      {
   
   team5leftwin();

   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team6leftwin();

   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team6leftwin();

   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team6leftwin();

   }
    
    
    
    }
    
      /// <summary>
      /// Left copy of the game 5 table.
      /// </summary>
      void  playomgang5left() {
    
    
 
 if (clubdata.rightbracket == 1)
      {
   
   team5leftwin();

   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team6leftwin();

   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team6leftwin();

   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team6leftwin();

   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team6leftwin();

   }
    
    
    
    }
    
    
      /// <summary>
      /// Left copy of the game 6 table, which matches game 5.
      /// </summary>
      void  playomgang6left() {
    
    
 
 if (clubdata.rightbracket == 1)
      {
   
   team5leftwin();

   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team6leftwin();

   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team6leftwin();

   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team5leftwin();

   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team5leftwin();

   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team6leftwin();

   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team6leftwin();

   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team6leftwin();

   }
    
    
    
    }
    
    
    /// <summary>
    /// Final game 7. The left finalist wins for rightbracket 1-4, 7-9 and 12-15, and the right
    /// finalist for 5, 6, 10, 11 and 16-20.
    /// </summary>
    void  playomgang7() {
    
    
 
 if (clubdata.rightbracket == 1)
      {
   
   team7win3();
   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team8win3();
   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team8win3();
   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team8win3();
   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team8win3();
   }
    
    
    }
    
    /// <summary>
    /// Same table as playomgang7, so the same finalist wins again.
    /// </summary>
    void  playomgang8() {
    
     if (clubdata.rightbracket == 1)
      {
   
   team7win3();
   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team8win3();
   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team8win3();
   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team8win3();
   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team8win3();
   }
    
    
    }
    
    /// <summary>
    /// Same table again. After three games the chosen finalist stands at 2, with the third win
    /// capped, and the other at 0.
    /// </summary>
    void  playomgang9() {
    
     if (clubdata.rightbracket == 1)
      {
   
   team7win3();
   }
   
   if (clubdata.rightbracket == 2)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 3)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 4)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 5)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 6)
      {
   
   team8win3();
   }
   
    if (clubdata.rightbracket == 7)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 8)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 9)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 10)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 11)
      {
   
   team8win3();
   }
   
    if (clubdata.rightbracket == 12)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 13)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 14)
      {
   
   team7win3();
   }
   
    if (clubdata.rightbracket == 15)
      {
   
   team7win3();
   }
   
   
    if (clubdata.rightbracket == 16)
      {
   
   team8win3();
   }
   
    if (clubdata.rightbracket == 17)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 18)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 19)
      {
   
   team8win3();
   }
   
   
    if (clubdata.rightbracket == 20)
      {
   
   team8win3();
   }
    
    
    }
    
    
    
    
    
    void  team7win3() {
    
    // Adds a final win to the left finalist in clubdata, capped at 2.
    if (clubdata.leftscore7 < 2)
   {
   clubdata.leftscore7++;
   }
    
    }
    
    void  team8win3() {
    
    // Adds a final win to the right finalist in clubdata, capped at 2.
    if (clubdata.rightscore7 < 2)
   {
   clubdata.rightscore7++;
   }
    
    }
    
    
    //SF
    
    void  team5win2() {
    
    // Each win helper adds one series win and stops at 2, so a replayed game that would give a
    // third win changes nothing.
    if (rightscore5 < 2)
   {
   rightscore5++;
   }
    
    }
    
    void  team6win2() {
    
    // Adds to the lower right semi-final slot, capped at 2.
    if (rightscore6 < 2)
   {
   rightscore6++;
   }
    
    }
    
    //QF
    
     void  team1win() {
    
    // The right quarter-final helpers write only to fields that OnEnable zeroes, so their counts
    // exist only for the current pass.
    if (rightscore1 < 2)
   {
   rightscore1++;
   }
    
    }
    
    void  team2win() {
    
    if (rightscore2 < 2)
   {
   rightscore2++;
   }
    
    }
    
      void  team3win() {
    
    if (rightscore3 < 2)
   {
   rightscore3++;
   }
    
    }
    
    void  team4win() {
    
    if (rightscore4 < 2)
   {
   rightscore4++;
   }
    
    }
    
    //left bracket SF
    
    
    void  team5leftwin() {
    
    // The left helpers write to clubdata, so unlike the right scores their counts are not zeroed
    // by OnEnable.
    if (clubdata.leftscore5 < 2)
   {
   clubdata.leftscore5++;
   }
    
    }
    
    void  team6leftwin() {
    
    if (clubdata.leftscore6 < 2)
   {
   clubdata.leftscore6++;
   }
    
    }
    
    //left bracket QF
    
     void  team1winleft() {
    
    // Adds to the upper slot of the first left pair, capped at 2.
    if (clubdata.leftscore1 < 2)
   {
   clubdata.leftscore1++;
   }
    
    }
    
    void  team2winleft() {
    
    if (clubdata.leftscore2 < 2)
   {
   clubdata.leftscore2++;
   }
    
    }
    
      void  team3winleft() {
    
    if (clubdata.leftscore3 < 2)
   {
   clubdata.leftscore3++;
   }
    
    }
    
    void  team4winleft() {
    
    if (clubdata.leftscore4 < 2)
   {
   clubdata.leftscore4++;
   }
    
    }
    
    

   /// <summary>
   /// Maps curbracketnr 1-16 to the stored team name; for example, 3 gives lag3name. Any other
   /// number, including 0, leaves curteamname unchanged.
   /// </summary>
   void  loadcurteamname() {
   
if (curbracketnr == 1)
   {
  curteamname = lag1name;
  
   }
   
   if (curbracketnr == 2)
   {
  curteamname = lag2name;
  
   }
   
   if (curbracketnr == 3)
   {
  curteamname = lag3name;
  
   }
   
   if (curbracketnr == 4)
   {
  curteamname = lag4name;
  
   }
   
   if (curbracketnr == 5)
   {
  curteamname = lag5name;
  
   }
   
   if (curbracketnr == 6)
   {
  curteamname = lag6name;
  
   }
   
   if (curbracketnr == 7)
   {
  curteamname = lag7name;
  
   }
   
   if (curbracketnr == 8)
   {
  curteamname = lag8name;
  
   }
   
   if (curbracketnr == 9)
   {
  curteamname = lag9name;
  
   }
   
   if (curbracketnr == 10)
   {
  curteamname = lag10name;
  
   }
   
   if (curbracketnr == 11)
   {
  curteamname = lag11name;
  
   }
   
   if (curbracketnr == 12)
   {
  curteamname = lag12name;
  
   }
   
   if (curbracketnr == 13)
   {
  curteamname = lag13name;
  
   }
   
   if (curbracketnr == 14)
   {
  curteamname = lag14name;
  
   }
   
   if (curbracketnr == 15)
   {
  curteamname = lag15name;
  
   }
   
   if (curbracketnr == 16)
   {
  curteamname = lag16name;
  
   }
  

}
   
   
   /// <summary>
   /// Maps curbracketnr 1-16 to the stored flag number in the same way as loadcurteamname. Other
   /// numbers leave curteamflag unchanged.
   /// </summary>
   void  loadcurteamflag() {
   
   if (curbracketnr == 1)
   {
  curteamflag = lag1flag;
  
   }
   
   if (curbracketnr == 2)
   {
  curteamflag = lag2flag;
  
   }
   
   if (curbracketnr == 3)
   {
  curteamflag = lag3flag;
  
   }
   
   if (curbracketnr == 4)
   {
  curteamflag = lag4flag;
  
   }
   
   if (curbracketnr == 5)
   {
  curteamflag = lag5flag;
  
   }
   
   if (curbracketnr == 6)
   {
  curteamflag = lag6flag;
  
   }
   
   if (curbracketnr == 7)
   {
  curteamflag = lag7flag;
  
   }
   
   if (curbracketnr == 8)
   {
  curteamflag = lag8flag;
  
   }
   
   if (curbracketnr == 9)
   {
  curteamflag = lag9flag;
  
   }
   
   if (curbracketnr == 10)
   {
  curteamflag = lag10flag;
  
   }
   
   if (curbracketnr == 11)
   {
  curteamflag = lag11flag;
  
   }
   
   if (curbracketnr == 12)
   {
  curteamflag = lag12flag;
  
   }
   
   if (curbracketnr == 13)
   {
  curteamflag = lag13flag;
  
   }
   
   if (curbracketnr == 14)
   {
  curteamflag = lag14flag;
  
   }
   
   if (curbracketnr == 15)
   {
  curteamflag = lag15flag;
  
   }
   
   if (curbracketnr == 16)
   {
  curteamflag = lag16flag;
  
   }
  
}
   
   /// <summary>
   /// Copies team names and flags from worlddata into team numbers 2 and up by cup type. Types 1
   /// and 2 fill numbers 2-4, type 3 fills 2-8, and types 4 and 5 fill 2-16. Numbers a type does
   /// not cover keep values from an earlier call, and any other type changes nothing.
   /// </summary>
   void  teamdataconfig() {
   


    curcomptype = clubdata.ligatyp;
   
   // Type 1 takes worlddata teams 1-3 as team numbers 2-4.
   if (curcomptype == 1)
   {
   
   // GetComponent runs once per assignment. Every line in these blocks follows the same pattern,
   // so a missing worlddata component fails on the first read.
   lag2name = worldmaster.GetComponent<worlddata>().team1name;
   lag2flag = worldmaster.GetComponent<worlddata>().team1flag;
   lag3name = worldmaster.GetComponent<worlddata>().team2name;
   lag3flag = worldmaster.GetComponent<worlddata>().team2flag;
   lag4name = worldmaster.GetComponent<worlddata>().team3name;
   lag4flag = worldmaster.GetComponent<worlddata>().team3flag;
   
   }
   
     // Type 2 takes worlddata teams 4-6, so types 1 and 2 draw different opponents into the same
     // bracket layout.
     if (curcomptype == 2)
   {
   
   lag2name = worldmaster.GetComponent<worlddata>().team4name;
   lag2flag = worldmaster.GetComponent<worlddata>().team4flag;
   lag3name = worldmaster.GetComponent<worlddata>().team5name;
   lag3flag = worldmaster.GetComponent<worlddata>().team5flag;
   lag4name = worldmaster.GetComponent<worlddata>().team6name;
   lag4flag = worldmaster.GetComponent<worlddata>().team6flag;
   
   }
   
     // Type 3 takes worlddata teams 7-13 as team numbers 2-8, matching the eight slots OnEnable
     // presets for this type.
     if (curcomptype == 3)
   {
   
   lag2name = worldmaster.GetComponent<worlddata>().team7name;
   lag2flag = worldmaster.GetComponent<worlddata>().team7flag;
   lag3name = worldmaster.GetComponent<worlddata>().team8name;
   lag3flag = worldmaster.GetComponent<worlddata>().team8flag;
   lag4name = worldmaster.GetComponent<worlddata>().team9name;
   lag4flag = worldmaster.GetComponent<worlddata>().team9flag;
   lag5name = worldmaster.GetComponent<worlddata>().team10name;
   lag5flag = worldmaster.GetComponent<worlddata>().team10flag;
   lag6name = worldmaster.GetComponent<worlddata>().team11name;
   lag6flag = worldmaster.GetComponent<worlddata>().team11flag;
   lag7name = worldmaster.GetComponent<worlddata>().team12name;
   lag7flag = worldmaster.GetComponent<worlddata>().team12flag;
   lag8name = worldmaster.GetComponent<worlddata>().team13name;
   lag8flag = worldmaster.GetComponent<worlddata>().team13flag;
   
   }
   
     // Type 4 takes worlddata teams 14-28 as team numbers 2-16.
     if (curcomptype == 4)
   {
   
   lag2name = worldmaster.GetComponent<worlddata>().team14name;
   lag2flag = worldmaster.GetComponent<worlddata>().team14flag;
   lag3name = worldmaster.GetComponent<worlddata>().team15name;
   lag3flag = worldmaster.GetComponent<worlddata>().team15flag;
   lag4name = worldmaster.GetComponent<worlddata>().team16name;
   lag4flag = worldmaster.GetComponent<worlddata>().team16flag;
   lag5name = worldmaster.GetComponent<worlddata>().team17name;
   lag5flag = worldmaster.GetComponent<worlddata>().team17flag;
   lag6name = worldmaster.GetComponent<worlddata>().team18name;
   lag6flag = worldmaster.GetComponent<worlddata>().team18flag;
   lag7name = worldmaster.GetComponent<worlddata>().team19name;
   lag7flag = worldmaster.GetComponent<worlddata>().team19flag;
   lag8name = worldmaster.GetComponent<worlddata>().team20name;
   lag8flag = worldmaster.GetComponent<worlddata>().team20flag;
   lag9name = worldmaster.GetComponent<worlddata>().team21name;
   lag9flag = worldmaster.GetComponent<worlddata>().team21flag;
   lag10name = worldmaster.GetComponent<worlddata>().team22name;
   lag10flag = worldmaster.GetComponent<worlddata>().team22flag;
   lag11name = worldmaster.GetComponent<worlddata>().team23name;
   lag11flag = worldmaster.GetComponent<worlddata>().team23flag;
   lag12name = worldmaster.GetComponent<worlddata>().team24name;
   lag12flag = worldmaster.GetComponent<worlddata>().team24flag;
   lag13name = worldmaster.GetComponent<worlddata>().team25name;
   lag13flag = worldmaster.GetComponent<worlddata>().team25flag;
   lag14name = worldmaster.GetComponent<worlddata>().team26name;
   lag14flag = worldmaster.GetComponent<worlddata>().team26flag;
   lag15name = worldmaster.GetComponent<worlddata>().team27name;
   lag15flag = worldmaster.GetComponent<worlddata>().team27flag;
   lag16name = worldmaster.GetComponent<worlddata>().team28name;
   lag16flag = worldmaster.GetComponent<worlddata>().team28flag;
   
   }
   
    // Type 5 takes worlddata teams 29-43 as team numbers 2-16.
    if (curcomptype == 5)
   {
   
   lag2name = worldmaster.GetComponent<worlddata>().team29name;
   lag2flag = worldmaster.GetComponent<worlddata>().team29flag;
   lag3name = worldmaster.GetComponent<worlddata>().team30name;
   lag3flag = worldmaster.GetComponent<worlddata>().team30flag;
   lag4name = worldmaster.GetComponent<worlddata>().team31name;
   lag4flag = worldmaster.GetComponent<worlddata>().team31flag;
   lag5name = worldmaster.GetComponent<worlddata>().team32name;
   lag5flag = worldmaster.GetComponent<worlddata>().team32flag;
   lag6name = worldmaster.GetComponent<worlddata>().team33name;
   lag6flag = worldmaster.GetComponent<worlddata>().team33flag;
   lag7name = worldmaster.GetComponent<worlddata>().team34name;
   lag7flag = worldmaster.GetComponent<worlddata>().team34flag;
   lag8name = worldmaster.GetComponent<worlddata>().team35name;
   lag8flag = worldmaster.GetComponent<worlddata>().team35flag;
   lag9name = worldmaster.GetComponent<worlddata>().team36name;
   lag9flag = worldmaster.GetComponent<worlddata>().team36flag;
   lag10name = worldmaster.GetComponent<worlddata>().team37name;
   lag10flag = worldmaster.GetComponent<worlddata>().team37flag;
   lag11name = worldmaster.GetComponent<worlddata>().team38name;
   lag11flag = worldmaster.GetComponent<worlddata>().team38flag;
   lag12name = worldmaster.GetComponent<worlddata>().team39name;
   lag12flag = worldmaster.GetComponent<worlddata>().team39flag;
   lag13name = worldmaster.GetComponent<worlddata>().team40name;
   lag13flag = worldmaster.GetComponent<worlddata>().team40flag;
   lag14name = worldmaster.GetComponent<worlddata>().team41name;
   lag14flag = worldmaster.GetComponent<worlddata>().team41flag;
   lag15name = worldmaster.GetComponent<worlddata>().team42name;
   lag15flag = worldmaster.GetComponent<worlddata>().team42flag;
   lag16name = worldmaster.GetComponent<worlddata>().team43name;
   lag16flag = worldmaster.GetComponent<worlddata>().team43flag;
   
   }
   
   }
}
