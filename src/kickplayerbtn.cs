/*
 * Removes a player from the roster. The slot number comes from clubmaster.tempvalue3, which
 * openrecruitbtn and playernavbtn set, and a click is refused while only one player remains.
 * kickthisplayer zeros that slot's clubdata fields and decrements totalplayers. It then cancels
 * any running operation tied to an emptied slot and clears signdocument if it points at the slot,
 * before swapping the on/off panels.
 */
using UnityEngine;

//踢出球员
public class kickplayerbtn : MonoBehaviour
{
	int playerid;
	
	public GameObject on;
	
	public GameObject off;
	
	public GameObject off2;
	

	void OnClick()
	{
		// The selection is read at click time, so the slot most recently chosen by another button
		// is the one removed.
		playerid = clubmaster.tempvalue3;
		
		// A totalplayers of 1 is refused with a message, and above 1 the kick proceeds; 0 or less
		// matches neither check and does nothing.
		if(clubdata.totalplayers == 1)
		{
			infotext.content = "你的名册上必须至少有一名球员…";
			clubmaster.currentmsg = 6;
			clubmaster.messagetrigger = 2;
		}
		if(clubdata.totalplayers > 1)
		{
			kickthisplayer();
		}
	}


	void kickthisplayer()
	{
		//player specifics
		if(playerid == 1)
		{
			// activelog3 gets one value per slot, equal to playerid + 9 (10 for slot 1 through 14
			// for slot 5).
			clubdata.activelog3 = 10;
			
			// playertoon being 0 is what the operation checks after the decrement test for.
			clubdata.playertoon1 = 0;
			clubdata.playercon1 = 0;
			clubdata.playercost1 = 0;
			clubdata.playerexp1 = 0;
			clubdata.playertrain1 = 0;
			clubdata.playerpos1 = 0;
			clubdata.playerexp1 = 0;
			clubdata.playerenergy1 = 0;
			clubdata.playernational1 = 0;
			clubdata.playercustom1 = 0;
			
			clubdata.playerperk1 = 0;
			clubdata.playerperklvl1 = 0;
			clubdata.playermatchexp1 = 0;
			clubdata.playerskillpts1 = 0;
			clubdata.playerrest1 = 0;
			clubdata.playerjersey1 = 0;
			clubdata.playershirt1 = 0;
			
			clubdata.playerfame1 = 0;
		}
		if(playerid == 2)
		{
			clubdata.activelog3 = 11;
			
			clubdata.playertoon2 = 0;
			clubdata.playercon2 = 0;
			clubdata.playercost2 = 0;
			clubdata.playerexp2 = 0;
			clubdata.playertrain2 = 0;
			clubdata.playerpos2 = 0;
			clubdata.playerexp2 = 0;
			clubdata.playerenergy2 = 0;
			clubdata.playernational2 = 0;
			clubdata.playercustom2 = 0;
			
			clubdata.playerperk2 = 0;
			clubdata.playerperklvl2 = 0;
			clubdata.playermatchexp2 = 0;
			clubdata.playerskillpts2 = 0;
			clubdata.playerrest2 = 0;
			clubdata.playerjersey2 = 0;
			clubdata.playershirt2 = 0;
			
			clubdata.playerfame2 = 0;
			
		}
		if(playerid == 3)
		{
			clubdata.activelog3 = 12;
			
			clubdata.playertoon3 = 0;
			clubdata.playercon3 = 0;
			clubdata.playercost3 = 0;
			clubdata.playerexp3 = 0;
			clubdata.playertrain3 = 0;
			clubdata.playerpos3 = 0;
			clubdata.playerexp3 = 0;
			clubdata.playerenergy3 = 0;
			clubdata.playernational3 = 0;
			clubdata.playercustom3 = 0;
			
			clubdata.playerperk3 = 0;
			clubdata.playerperklvl3 = 0;
			clubdata.playermatchexp3 = 0;
			clubdata.playerskillpts3 = 0;
			clubdata.playerrest3 = 0;
			clubdata.playerjersey3 = 0;
			clubdata.playershirt3 = 0;

			clubdata.playerfame3 = 0;
		}
		if(playerid == 4)
		{
			clubdata.activelog3 = 13;
			
			clubdata.playertoon4 = 0;
			clubdata.playercon4 = 0;
			clubdata.playercost4 = 0;
			clubdata.playerexp4 = 0;
			clubdata.playertrain4 = 0;
			clubdata.playerpos4 = 0;
			clubdata.playerexp4 = 0;
			clubdata.playerenergy4 = 0;
			clubdata.playernational4 = 0;
			clubdata.playercustom4 = 0;
			
			clubdata.playerperk4 = 0;
			clubdata.playerperklvl4 = 0;
			clubdata.playermatchexp4 = 0;
			clubdata.playerskillpts4 = 0;
			clubdata.playerrest4 = 0;
			clubdata.playerjersey4 = 0;
			clubdata.playershirt4 = 0;

			clubdata.playerfame4 = 0;

		}
		if(playerid == 5)
		{
			clubdata.activelog3 = 14;
			
			clubdata.playertoon5 = 0;
			clubdata.playercon5 = 0;
			clubdata.playercost5 = 0;
			clubdata.playerexp5 = 0;
			clubdata.playertrain5 = 0;
			clubdata.playerpos5 = 0;
			clubdata.playerexp5 = 0;
			clubdata.playerenergy5 = 0;
			clubdata.playernational5 = 0;
			clubdata.playercustom5 = 0;
			
			clubdata.playerperk5 = 0;
			clubdata.playerperklvl5 = 0;
			clubdata.playermatchexp5 = 0;
			clubdata.playerskillpts5 = 0;
			clubdata.playerrest5 = 0;
			clubdata.playerjersey5 = 0;
			clubdata.playershirt5 = 0;

			clubdata.playerfame5 = 0;
		}
		
		
		clubdata.totalplayers --;
		
		
		
		// curoperation 14–18 pair with slots 1–5. All five are tested, not just the kicked slot,
		// so any operation on a slot whose playertoon is 0 is cancelled and its day count reset.
		// For example, kicking slot 3 while curoperation is 16 clears it.
		if(clubdata.curoperation == 14 && clubdata.playertoon1 == 0)
		{
			clubdata.curoperation = 0;
			clubdata.operationdays = 0;
		}
		if(clubdata.curoperation == 15 && clubdata.playertoon2 == 0)
		{
			clubdata.curoperation = 0;
			clubdata.operationdays = 0;
		}
		if(clubdata.curoperation == 16 && clubdata.playertoon3 == 0)
		{
			clubdata.curoperation = 0;
			clubdata.operationdays = 0;
		}
		if(clubdata.curoperation == 17 && clubdata.playertoon4 == 0)
		{
			clubdata.curoperation = 0;
			clubdata.operationdays = 0;
		}
		if(clubdata.curoperation == 18 && clubdata.playertoon5 == 0)
		{
			clubdata.curoperation = 0;
			clubdata.operationdays = 0;
		}
		
		// signdocument is compared with the slot number and is cleared only when it equals the
		// removed slot.
		if(clubdata.signdocument == playerid)
		{
			clubdata.signdocument = 0;
		}

		
		// The two off panels close and the on panel opens only after a kick; the refusal path
		// leaves the UI as it is.
		off2.SetActive(false);
		off.SetActive(false);
		on.SetActive(true);
	}
}
