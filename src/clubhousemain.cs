/*
 * When enabled, bumps goal1 from 0 to 1 once during story 1, sets a message trigger, then shows
 * clubpoints.
 */
using UnityEngine;

public class clubhousemain : MonoBehaviour {
	public UILabel clubpts;

	void OnEnable(){
		if(clubdata.story == 1 && clubdata.goal1 == 0){
			clubdata.goal1++;
			clubmaster.messagetrigger = 3;
		}

		clubpts.text = ""+clubdata.clubpoints;
	}
}
