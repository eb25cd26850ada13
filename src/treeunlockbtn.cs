/*
 * Prices and buys one talent level from clubdata. On enable it reads the tree and talent ids from
 * the clubhousenav on buttonparent, runs the matching talentloader to set talentvalue, talentprice
 * in club points and creditsprice, and shows both costs. On click it checks points and credits,
 * shows at most one shortfall message, and calls unlocktalent when both suffice. unlocktalent
 * raises the chosen clubdata level, advances any matching story goal and deducts the prices. It
 * then toggles the tree, parent and sound objects off and on so their enable logic runs again.
 */
using UnityEngine;

public class treeunlockbtn : MonoBehaviour {

	public GameObject unlocksound;
	public GameObject buttonparent;
	public GameObject thistree;
	public UILabel costpts;
	public UILabel costcredits;
	
	/// <summary>
	/// Snapshotted from clubhousenav on each enable; OnClick and unlocktalent use these values, so
	/// prices reflect the levels at enable time until the button is enabled again.
	/// </summary>
	private int currenttree;
	private int talentid;
	private int talentvalue;
	private int talentprice;
	private int creditsprice;
	/// <summary>
	/// once keeps the staff-house and shop branches in unlocktalent to one step per call; msgonce
	/// keeps OnClick to a single shortfall message.
	/// </summary>
	private int once;
	private int msgonce;

	/// <summary>
	/// An unmatched tree id, or a talent id with no entry in its loader, leaves the prices from the
	/// previous enable in place, since only a matching branch writes them.
	/// </summary>
	void OnEnable () {
		
		currenttree = buttonparent.GetComponent<clubhousenav>().treeid;
		talentid = buttonparent.GetComponent<clubhousenav>().menuid;
		
		if(currenttree == 1)
		{
			talentloader1();
		}
		
		if(currenttree == 2)
		{
			talentloader2();
		}
		
		if(currenttree == 3)
		{
			talentloader3();
		}
		
		if(currenttree == 4)
		{
			talentloader4();
		}
		
		
		
		
		costpts.text = ""+talentprice;
		costcredits.text = "$"+creditsprice;
	}
	
	/// <summary>
	/// With a credit price both currencies are checked; without one only points are. The test x
	/// &gt; price - 1 equals x &gt;= price for ints. Example: clubpoints 3, talentprice 3, credits
	/// 2500, creditsprice 3000 shows the funds message and does not unlock.
	/// </summary>
	void OnClick () 
	{	
		msgonce = 0;
		if(creditsprice > 0)
		{
			
			// Credits are checked first, and msgonce then suppresses the points message, so a club
			// short of both sees only the credits one.
			if(clubdata.credits < creditsprice)
			{
				infotext.content = "资金不足…";				
				clubmaster.currentmsg = 6;
				clubmaster.messagetrigger = 2;
				msgonce = 1;
			}
			if(clubdata.clubpoints < talentprice && msgonce == 0)
			{
				infotext.content = "俱乐部点数不足…";				
				clubmaster.currentmsg = 6;
				clubmaster.messagetrigger = 2;
			}

			if(clubdata.clubpoints > (talentprice - 1) && clubdata.credits > (creditsprice -1))
			{
				unlocktalent();
			}	
	
		}		
		
		if(creditsprice == 0)
		{
			
			if(clubdata.clubpoints < talentprice)
			{
				infotext.content = "俱乐部点数不足…";				
				clubmaster.currentmsg = 6;
				clubmaster.messagetrigger = 2;
			}			
			
			if(clubdata.clubpoints > (talentprice - 1))
			{
				unlocktalent();
			}
		}		
		
	}
	
	/// <summary>
	/// Most talents cost talentvalue times a base, with level 0 charged as level 1. Example: talent
	/// 4 at clubshop1 3 costs 3 points and 3000 credits, and at level 0 it costs 1 point and 1000
	/// credits. Talent 6 uses bases 3 and 5000 and talent 7 uses bases 5 and 50000. Talent 3 has a
	/// flat 1 point and 1000 credits, and talent 8 costs points only.
	/// </summary>
	void talentloader1 ()
	{
		if(talentid == 1){
			talentvalue = clubdata.clubdevelop;
			talentprice = 1 * (talentvalue);
			creditsprice = 1000 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			if(talentvalue == 0){creditsprice = 1000;}
		}
		
		if(talentid == 2)
		{
			talentvalue = clubdata.practice1;
			talentprice = 1 * (talentvalue);
			creditsprice = 1000 * (talentvalue);
			
			
			if(talentvalue == 0){talentprice = 1;}
			if(talentvalue == 0){creditsprice = 1000;}
		}
		
		if(talentid == 3)
		{
			talentvalue = clubdata.staffhouses;
			talentprice = 1;
			creditsprice = 1000;
		}
		
		if(talentid == 4)
		{
			talentvalue = clubdata.clubshop1;
			talentprice = 1 * (talentvalue);
			creditsprice = 1000 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			if(talentvalue == 0){creditsprice = 1000;}
		}
		
		
		if(talentid == 5)
		{
			talentvalue = clubdata.relaxcenter1;
			talentprice = 1 * (talentvalue);
			creditsprice = 1000 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			if(talentvalue == 0){creditsprice = 1000;}
		}
		
		if(talentid == 6)
		{
			talentvalue = clubdata.managerspecial;
			talentprice = 3 * (talentvalue);
			creditsprice = 5000 * (talentvalue);
			if(talentvalue == 0){talentprice = 3;}
			if(talentvalue == 0){creditsprice = 5000;}
		}
		
		if(talentid == 7)
		{
			talentvalue = clubdata.factory;
			talentprice = 5 * (talentvalue);
			creditsprice = 50000 * (talentvalue);
			if(talentvalue == 0){talentprice = 5;}
			if(talentvalue == 0){creditsprice = 50000;}
		}
		
		if(talentid == 8)
		{
			talentvalue = clubdata.relaxcenter2;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
	}
	
	/// <summary>
	/// Points-only tree: each talent costs its current level in points with a minimum of 1, and
	/// creditsprice 0 sends OnClick down its points-only path.
	/// </summary>
	void talentloader2 ()
	{
		if(talentid == 2)
		{
			talentvalue = clubdata.promotion1;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
			
		}
		
		if(talentid == 3)
		{
			talentvalue = clubdata.recruitment1;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
		
		if(talentid == 4)
		{
			talentvalue = clubdata.clubshop2;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
		
		if(talentid == 5)
		{
			talentvalue = clubdata.fanclub;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
		
		
		if(talentid == 6)
		{
			talentvalue = clubdata.relaxcenter2;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}		
		
		if(talentid == 7)
		{
			talentvalue = clubdata.freeagent2;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
	}
	
	/// <summary>
	/// Same points-only rule over the training stats; for example, trainboost 2 costs 2 points and
	/// trainboost 0 costs 1.
	/// </summary>
	void talentloader3 ()
	{
		if(talentid == 2)
		{
			talentvalue = clubdata.trainboost;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
		
		if(talentid == 3)
		{
			talentvalue = clubdata.practice2;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
		
		if(talentid == 4)
		{
			talentvalue = clubdata.matchexpgain;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
		
		if(talentid == 5)
		{
			talentvalue = clubdata.winstreak2;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
		
		if(talentid == 6)
		{
			talentvalue = clubdata.changepos;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}		
		
		if(talentid == 7)
		{
			talentvalue = clubdata.practice3;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
	}
	
	/// <summary>
	/// Same rule for the five manager skills, ids 1 to 5.
	/// </summary>
	void talentloader4 ()
	{
		if(talentid == 1)
		{
			talentvalue = clubdata.managerskill1;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
		
		if(talentid == 2)
		{
			talentvalue = clubdata.managerskill2;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
		
		if(talentid == 3)
		{
			talentvalue = clubdata.managerskill3;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
		
		if(talentid == 4)
		{
			talentvalue = clubdata.managerskill4;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}
		
		if(talentid == 5)
		{
			talentvalue = clubdata.managerskill5;
			talentprice = 1 * (talentvalue);
			if(talentvalue == 0){talentprice = 1;}
			creditsprice = 0;
		}		
	}
	
	/// <summary>
	/// Private and called only from OnClick after its affordability checks; applies the level-up
	/// for the ids captured at enable time, then charges talentprice and creditsprice.
	/// </summary>
	void unlocktalent ()
	{
		once = 0;
		//unlock trees of clubhouse
		if(currenttree == 1)
		{

			once = 0;
			if(talentid == 1)
			{
				clubdata.clubdevelop++;
				//story syncs first run
				if(clubdata.story == 9 && clubdata.goal1 == 0){clubdata.goal1++; clubmaster.messagetrigger = 3;}
				if(clubdata.story == 13 && clubdata.goal1 == 0){clubdata.goal1++; clubmaster.messagetrigger = 3;}
				if(clubdata.story == 20 && clubdata.goal1 == 0){clubdata.goal1++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 2)
			{
				clubdata.practice1++;
				//story syncs first run
				if(clubdata.story == 9 && clubdata.goal2 == 0){clubdata.goal2++; clubmaster.messagetrigger = 3;}
				if(clubdata.story == 19 && clubdata.goal3 == 0){clubdata.goal3++; clubmaster.messagetrigger = 3;}
			}
			// talentvalue, the staffhouses level read at enable, picks the single staff flag to
			// set: level 0 sets staff1, level 2 sets staff3, and so on up to level 6 setting
			// staff7. Each step raises staffhouses by one and sets activelog1 to 2, and only level
			// 0 checks story 10.
			if(talentid == 3 && talentvalue == 0)
			{
				clubdata.staffhouses++;
				clubdata.activelog1 = 2;
				clubdata.staff1 = 1;
				once = 1;
			
				//story syncs first run
				if(clubdata.story == 10 && clubdata.goal1 == 0){clubdata.goal1++; clubmaster.messagetrigger = 3;}
			}
			
			if(talentid == 3 && talentvalue == 1 && once == 0)
			{
				clubdata.staffhouses++;
				clubdata.activelog1 = 2;
				clubdata.staff2 = 1;
				once = 1;
			}
			
			if(talentid == 3 && talentvalue == 2 && once == 0)
			{
				clubdata.staffhouses++;
				clubdata.activelog1 = 2;
				clubdata.staff3 = 1;
				once = 1;
			}
			
			if(talentid == 3 && talentvalue == 3 && once == 0)
			{
				clubdata.staffhouses++;
				clubdata.activelog1 = 2;
				clubdata.staff4 = 1;
				once = 1;
			}
			
			if(talentid == 3 && talentvalue == 4 && once == 0)
			{
				clubdata.staffhouses++;
				clubdata.activelog1 = 2;
				clubdata.staff5 = 1;
				once = 1;
			}
			if(talentid == 3 && talentvalue == 5 && once == 0)
			{
				clubdata.staffhouses++;
				clubdata.activelog1 = 2;
				clubdata.staff6 = 1;
				once = 1;
			}
			if(talentid == 3 && talentvalue == 6 && once == 0)
			{
				clubdata.staffhouses++;
				clubdata.activelog1 = 2;
				clubdata.staff7 = 1;
				once = 1;
			}
			// Shop level 0 logs activelog1 8 and later levels log 9; both raise clubshop1.
			if(talentid == 4 && talentvalue == 0 && once == 0){clubdata.clubshop1++; clubdata.activelog1 = 8; once = 1;}
			if(talentid == 4 && talentvalue > 0 && once == 0){clubdata.clubshop1++; clubdata.activelog1 = 9; once = 1;}
			if(talentid == 5) 
			{
				clubdata.relaxcenter1++;
				clubdata.activelog1 = 10;
				//story syncs first run
				if(clubdata.story == 6 && clubdata.goal1 == 0){clubdata.goal1++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 6)
			{ 
				clubdata.managerspecial++;
				//story syncs first run
				if(clubdata.story == 16 && clubdata.goal3 == 0){clubdata.goal3++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 7) {clubdata.factory++;}
			// Tree 1 talent 8 raises the same stat as tree 2 talent 6 and is priced the same way.
			if(talentid == 8) {clubdata.relaxcenter2++;}
		}

		if(currenttree == 2)
		{
			if(talentid == 2)
			{
				clubdata.promotion1++;
				//story syncs first run
				if(clubdata.story == 15 && clubdata.goal2 == 0){clubdata.goal2++; clubmaster.messagetrigger = 3;}
				if(clubdata.story == 19 && clubdata.goal2 == 0){clubdata.goal2++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 3)
			{
				clubdata.recruitment1++;
				//story syncs first run
				if(clubdata.story == 16 && clubdata.goal1 == 0){clubdata.goal1++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 4)
			{
				clubdata.clubshop2++;
				//story syncs first run
				if(clubdata.story == 17 && clubdata.goal2 == 0){clubdata.goal2++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 5)
			{ 
				//story syncs first run
				if(clubdata.story == 11 && clubdata.goal1 == 0){clubdata.goal1++; clubmaster.messagetrigger = 3;}
				if(clubdata.story == 17 && clubdata.goal1 == 0){clubdata.goal1++; clubmaster.messagetrigger = 3;}
				if(clubdata.story == 19 && clubdata.goal1 == 0){clubdata.goal1++; clubmaster.messagetrigger = 3;}
				// A name from Utils.randomfanclub is assigned only when the first fanclub level is
				// bought, so later levels keep it.
				if(clubdata.fanclub == 0)
				{
				clubdata.fanclubname = Utils.randomfanclub();
				}
				clubdata.fanclub++;
			}
			if(talentid == 6)
			{
				clubdata.relaxcenter2++;
				//story syncs first run
				if(clubdata.story == 18 && clubdata.goal2 == 0){clubdata.goal2++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 7) {clubdata.freeagent2++;}
		}
		
		if(currenttree == 3)
		{
			if(talentid == 2)
			{
				clubdata.trainboost++;
				//story syncs first run
				if(clubdata.story == 18 && clubdata.goal1 == 0){clubdata.goal1++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 3){clubdata.practice2++;}
			if(talentid == 4){clubdata.matchexpgain++;}
			if(talentid == 5){clubdata.winstreak2++;}
			if(talentid == 6)
			{ 
				clubdata.changepos++;
				//story syncs first run
				if(clubdata.story == 16 && clubdata.goal3 == 0){clubdata.goal3++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 7){clubdata.practice3++;}
		}
		
		if(currenttree == 4)
		{
			if(talentid == 1)
			{
				clubdata.managerskill1++;
				//story syncs first run
				if(clubdata.story == 5 && clubdata.goal3 == 0){clubdata.goal3++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 2)
			{
				clubdata.managerskill2++;
				//story syncs first run
				if(clubdata.story == 5 && clubdata.goal3 == 0){clubdata.goal3++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 3)
			{
				clubdata.managerskill3++;
				//story syncs first run
				if(clubdata.story == 5 && clubdata.goal3 == 0){clubdata.goal3++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 4)
			{
				clubdata.managerskill4++;
				//story syncs first run
				if(clubdata.story == 5 && clubdata.goal3 == 0){clubdata.goal3++; clubmaster.messagetrigger = 3;}
			}
			if(talentid == 5)
			{
				clubdata.managerskill5++;
				//story syncs first run
				if(clubdata.story == 5 && clubdata.goal3 == 0){clubdata.goal3++; clubmaster.messagetrigger = 3;}
			}
		}
		
		
		// Runs after every tree branch: shows message 5, subtracts the prices computed at enable,
		// and refreshes the screens.
		infotext.content = "升级完成！";
		clubmaster.currentmsg = 5;
		clubmaster.messagetrigger = 1;
		clubdata.clubpoints = clubdata.clubpoints - talentprice;
		clubdata.credits = clubdata.credits - creditsprice;					
		// Each off-on toggle below makes Unity rerun OnEnable on the object's active components.
		thistree.SetActive(false);
		thistree.SetActive(true);
		// The ids are written back before buttonparent is toggled, so an OnEnable that reads
		// clubhousenav during reactivation, as this class's does, sees the same tree and talent
		// and prices from the new level.
		buttonparent.GetComponent<clubhousenav>().treeid = currenttree;
		buttonparent.GetComponent<clubhousenav>().menuid = talentid;
		buttonparent.SetActive(false);
		buttonparent.SetActive(true);
		// The same toggle on unlocksound reruns its enable logic even when it was already active.
		unlocksound.SetActive(false);
		unlocksound.SetActive(true);
		

	}
}
