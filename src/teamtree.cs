/*
 * On each enable, hides all fourteen icons and then reshows one set per group from clubdata. Icons
 * 1 and 2 show once trainboost is above 0, icon 3 once unlockform is above 0, and icons 4 to 7
 * only when practice1 is exactly 5; the lock icons show instead at 0, or below 5 for practice1. It
 * then writes clubpoints to clubpts and asks the clubmaster on clubscript to refresh cash.
 */
using UnityEngine;

public class teamtree : MonoBehaviour {

	public GameObject skillicon1, skillicon2, skillicon3, skillicon4, skillicon5, skillicon6, skillicon7, 
	lockicon1, lockicon2,  lockicon3, 	lockicon4, lockicon5, lockicon6, lockicon7;

	public GameObject clubscript;
	private clubmaster cashupdate;
	
	public UILabel clubpts;
	
	void OnEnable () 
	{
		skillicon1.SetActive(false);
		skillicon2.SetActive(false);
		skillicon3.SetActive(false);
		skillicon4.SetActive(false);
		skillicon5.SetActive(false);
		skillicon6.SetActive(false);
		skillicon7.SetActive(false);

		lockicon1.SetActive(false);
		lockicon2.SetActive(false);
		lockicon3.SetActive(false);
		lockicon4.SetActive(false);
		lockicon5.SetActive(false);
		lockicon6.SetActive(false);
		lockicon7.SetActive(false);

		if(clubdata.trainboost == 0){lockicon1.SetActive(true); lockicon2.SetActive(true);}
		if(clubdata.trainboost > 0){skillicon1.SetActive(true); skillicon2.SetActive(true);}

		
		if(clubdata.unlockform == 0){lockicon3.SetActive(true);}
		if(clubdata.unlockform > 0){skillicon3.SetActive(true);}


		// practice1 above 5 passes neither test, so icons 4 to 7 and their locks all stay hidden.
		if(clubdata.practice1 == 5){skillicon4.SetActive(true); skillicon5.SetActive(true); skillicon6.SetActive(true); skillicon7.SetActive(true);}
		if(clubdata.practice1 < 5){lockicon4.SetActive(true); lockicon5.SetActive(true); lockicon6.SetActive(true); lockicon7.SetActive(true);}
		
		clubpts.text = ""+clubdata.clubpoints;
		cashupdate = clubscript.GetComponent<clubmaster>();
		cashupdate.updatecash = true;
		
	}
}
