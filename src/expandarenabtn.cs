/*
 * Raises the arena tier stored in clubdata.upgrade7 by one when the player can afford it. It
 * charges credits, updates the messages and story goals, and tells clubmaster to refresh cash. At
 * tier 10 or above it plays the full-arena cue instead of the click sound.
 */
using UnityEngine;

public class expandarenabtn : MonoBehaviour {
	
	public GameObject clubscript;
	private clubmaster cashupdate;
	public GameObject off;
	private int promoteprice;

	public AudioClip[] audioClip;
	public GameObject fullarenasound;
	
		
	
	void OnClick () {
		// Tiers 1 to 3 and tier 10 cost 1000 per tier, e.g. tier 3 costs 3000, and tiers 4 to 9
		// use fixed prices.
		promoteprice = 1000 * clubdata.upgrade7;
		if(clubdata.upgrade7 == 4){promoteprice = 10000;}	
		if(clubdata.upgrade7 == 5){promoteprice = 20000;}	
		if(clubdata.upgrade7 == 6){promoteprice = 35000;}	
		if(clubdata.upgrade7 == 7){promoteprice = 50000;}
		if(clubdata.upgrade7 == 8){promoteprice = 70000;}
		if(clubdata.upgrade7 == 9){promoteprice = 100000;}	
		if(clubdata.credits < promoteprice){infotext.content="没有足够资金购买…";clubmaster.currentmsg = 6; clubmaster.messagetrigger=2;}
		if(clubdata.credits > promoteprice-1){buythiscomplete();}
	}
	
	void buythiscomplete() {
		if(clubdata.story == 4 && clubdata.goal2 == 0){clubdata.goal2 ++; clubmaster.messagetrigger =3;}
		if(clubdata.story == 14 && clubdata.goal2 == 0){clubdata.goal2 ++; clubmaster.messagetrigger =3;}
		if(clubdata.story == 18 && clubdata.goal3 == 0){clubdata.goal3 ++; clubmaster.messagetrigger =3;}
		if(clubdata.story == 20 && clubdata.goal2 == 0){clubdata.goal2 ++; clubmaster.messagetrigger =3;}
		// The price was computed from the tier before this increment.
		clubdata.upgrade7 += 1;
		clubdata.credits -= promoteprice;
		infotext.content= "赛场升级至" + clubdata.upgrade7;
		clubmaster.currentmsg =5; clubmaster.messagetrigger=1;
		clubdata.activelog1 = 4;
		cashupdate= clubscript.GetComponent<clubmaster>();
		cashupdate.updatecash = true;
		// Toggling the object runs OnEnable again on its scripts.
		off.SetActive(false);
		off.SetActive(true);
		
		if(clubdata.upgrade7 >=0 && clubdata.upgrade7 <10){
			audio.clip = audioClip[0];
			audio.loop = false;
			audio.pitch =1.3f;
			audio.volume =0.6f;
			audio.Play();
		}
		if(clubdata.upgrade7 >=10){
			fullarenasound.SetActive(true);
		}
	}
	
}
