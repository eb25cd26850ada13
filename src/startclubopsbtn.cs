/*
 * Starts a club operation on click, chosen by opsid: 1 starts operation 3, 8 starts operation 8
 * for 3 club points, and 2 and 3 do nothing. Each start resets the operation days, sets a popup
 * category and swaps the ops panel for the story event.
 */
using UnityEngine;

public class startclubopsbtn : MonoBehaviour {
	public GameObject opsstartmain;
	public GameObject storyevent;
	public int opsid;
	int talentprice;
	
	void OnClick () {
		if (opsid == 1) {
			if (clubdata.story == 8 && clubdata.goal3 == 0) {
				clubdata.goal3 += 1;
				clubmaster.messagetrigger = 3 /*story*/;
			}
			clubdata.curoperation = 3;
			clubdata.operationdays = 0;
			clubmaster.popupcategory = 26;
			opsstartmain.SetActive(false);
			storyevent.SetActive(true);
		}
		if (opsid == 2) {
		}
		if (opsid == 3) {
		}
		if (opsid == 8) {
			talentprice = 3;
			// With fewer than 3 points, only a message is queued and nothing is charged.
			if (clubdata.clubpoints < talentprice) {
				infotext.content = "技能点数不足…";
				clubmaster.currentmsg = 6;
				clubmaster.messagetrigger = 2;
			}
			if (clubdata.clubpoints > talentprice - 1) {
				if (clubdata.story == 11 && clubdata.goal3 == 0) {
					clubdata.goal3 += 1;
					clubmaster.messagetrigger = 3 /*story*/;
				}
				clubdata.curoperation = 8;
				clubdata.operationdays = 0;
				clubmaster.popupcategory = 28;
				clubdata.clubpoints -= 3;
				opsstartmain.SetActive(false);
				storyevent.SetActive(true);
			}
		}
	}
}
