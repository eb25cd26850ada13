/*
 * Fills the club promotion panel each time it is enabled, reading shared static values from
 * clubdata and clubmaster. It sets labels for fame, reputation tier, marketing level, fan club and
 * star player. It then works out a daily fan gain percentage from fame, staff, manager and
 * promotion bonuses. The booster object and the two option markers on1 and on2 are switched on
 * from the same data.
 */
using UnityEngine;

public class promotionmain : MonoBehaviour {


	public UILabel fperday, cfamescore,creputation,cmarketing, fplayer, cfanclub, famous, fanclub;
	public GameObject on1,on2,booster;
	private int fansbase,fangain,promoterstaff,tvstudiobonus,promoteboost,famousplayer,choice;

	void OnEnable () {

		booster.SetActive (false);
		// choice is read once here and decides at the end which of on1 or on2 is shown.
		choice = clubmaster.tempvalue1;
		if (clubdata.fanboost>0)
		{booster.SetActive (true);}

		cfamescore.text = clubdata.famescore+"";
		if (clubdata.cupunlock1 ==1)
		{creputation.text="籍籍无名";}
		if (clubdata.cupunlock1 ==2)
		{creputation.text="地方";}
		if (clubdata.cupunlock1 ==3)
		{creputation.text="地方";}
		if (clubdata.cupunlock1 ==4)
		{creputation.text="地区";}
		if (clubdata.cupunlock1 ==5)
		{creputation.text="国家";}
		if (clubdata.cupunlock1 ==6)
		{creputation.text="国家";}
		if (clubdata.cupunlock1 ==7)
		{creputation.text="国家";}
		if (clubdata.cupunlock1 ==8)
		{creputation.text="国家";}
		if (clubdata.cupunlock1 >9)
		{creputation.text="世界";}
		// This runs after the cup unlock checks, so any championship above zero overrides the tier
		// they chose.
		if (clubdata.championship >0)
		{creputation.text="世界";}

		cmarketing.text = "等级"+ clubdata.promotion1;
		fplayer.text = "none";
		cfanclub.text = "none";

		if (clubdata.fanclub >0)
		{cfanclub.text = clubdata.fanclubname+"(等级"+ clubdata.fanclub+")";}

		// Later slots overwrite earlier ones, so the highest-numbered player with fame above 5000
		// and a positive toon value wins.
		if (clubdata.playerfame1 >5000 &&clubdata.playertoon1 >0)
		{fplayer.text = clubdata.playername1+"";}
		
		if (clubdata.playerfame2 >5000 &&clubdata.playertoon2 >0)
		{fplayer.text = clubdata.playername2+"";}
		
		if (clubdata.playerfame3 >5000 &&clubdata.playertoon3 >0)
		{fplayer.text = clubdata.playername3+"";}
		
		if (clubdata.playerfame4 >5000 &&clubdata.playertoon4 >0)
		{fplayer.text = clubdata.playername4+"";}

		if (clubdata.playerfame5 >5000 &&clubdata.playertoon5 >0)
		{fplayer.text = clubdata.playername5+"";}

		// Each staff6 point adds 10 to the fan base.
		if (clubdata.staff6 >0)
		{promoterstaff = clubdata.staff6 *10;}

		tvstudiobonus = 0;

		// Manager special 1 to 5 gives 200 to 400 in steps of 50; any other value leaves the bonus
		// at 0.
		if (clubdata.managerspecial ==1)
		{tvstudiobonus =200;}
		if (clubdata.managerspecial ==2)
		{tvstudiobonus =250;}
		if (clubdata.managerspecial ==3)
		{tvstudiobonus =300;}
		if (clubdata.managerspecial ==4)
		{tvstudiobonus =350;}
		if (clubdata.managerspecial ==5)
		{tvstudiobonus =400;}

		// Levels 0 to 10 give 5 plus 5 per level, so level 2 gives 15.
		if (clubdata.promotion1 ==0)
		{promoteboost = 5;}
		if (clubdata.promotion1 ==1)
		{promoteboost = 10;}
		if (clubdata.promotion1 ==2)
		{promoteboost = 15;}
		if (clubdata.promotion1 ==3)
		{promoteboost = 20;}
		if (clubdata.promotion1 ==4)
		{promoteboost = 25;}
		if (clubdata.promotion1 ==5)
		{promoteboost = 30;}
		if (clubdata.promotion1 ==6)
		{promoteboost = 35;}
		if (clubdata.promotion1 ==7)
		{promoteboost = 40;}
		if (clubdata.promotion1 ==8)
		{promoteboost = 45;}
		if (clubdata.promotion1 ==9)
		{promoteboost = 50;}
		if (clubdata.promotion1 ==10)
		{promoteboost = 55;}

		// Example: fame1 0, cup unlock 2, fame score 10, staff6 3 and manager special 1 give
		// 3+0+2+10+30+200 = 245; fan boost 0 and promotion level 2 then make 260 %.
		fansbase = 3+clubdata.playerfame1+clubdata.cupunlock1+clubdata.famescore+promoterstaff+tvstudiobonus;

		fangain = fansbase+clubdata.fanboost+promoteboost;
		fperday.text = fangain+" %";
		on1.SetActive (false);
		on2.SetActive (false);
		famousplayer = 0;
		famous.text = "none";
		fanclub.text = "none";

		// Counts players above 2000 fame, a lower bar than the 5000 used for the star player
		// label.
		if (clubdata.playerfame1 >2000)
		{famousplayer ++;}

		if (clubdata.playerfame2 >2000)
		{famousplayer ++;}
		
		if (clubdata.playerfame3 >2000)
		{famousplayer ++;}
		
		if (clubdata.playerfame4 >2000)
		{famousplayer ++;}

		if (clubdata.playerfame5 >2000)
		{famousplayer ++;}

		if (famousplayer >0)
		{famous.text = famousplayer+"";}

		if (clubdata.fanclub>0)
		{fanclub.text = "等级"+clubdata.fanclub;}
		
		// Both markers were hidden above, so only the one matching choice ends up active.
		if (choice == 1)
		{on1.SetActive (true);}

		if (choice == 2)
		{on2.SetActive (true);}
	}
}
