/*
 * Buys the arena on click: it prices the arena from club stats, then either shows a shortfall
 * message or charges the credits and marks the arena as owned.
 */
using UnityEngine;

public class buyarenadealbtn : MonoBehaviour {
public GameObject clubscript;
private clubmaster cashupdate;
public GameObject thiswindow;
int promoteprice;

void OnClick(){
	
		promoteprice = clubdata.upgrade7 * 25250 + clubdata.days + clubdata.arenaseats * 15;
	   if (clubdata.credits < promoteprice){
	    infotext.content = "没有足够资金购买赛场…";
		clubmaster.currentmsg = 6;
		clubmaster.messagetrigger = 2;
	  }
	// This means credits >= price, so exact funds succeed; upgrade7 2, days 10 and 300 seats give
	// 50500 + 10 + 4500 = 55010.
	if (clubdata.credits > promoteprice - 1){
		buythiscomplete();
	 }
	
}

void buythiscomplete(){
      clubdata.arenadeal = 1;
	  clubdata.credits -= promoteprice;
	  infotext.content = "成功！！赛场已经是你的了！";
			clubmaster.currentmsg = 5;
		clubmaster.messagetrigger = 1;
      cashupdate = clubscript.GetComponent<clubmaster>();
      cashupdate.updatecash = true;
thiswindow.SetActive(false);
thiswindow.SetActive(true);
}
}
