/*
 * Sells arena seats in chunks sized by the arena tier in clubdata.upgrade7, and shows how full the
 * arena is as ten seat icons. loadseats works out the chunk size, the capacity and the fill ratio,
 * and both OnEnable and buythiscomplete call it before they read seatvalue. A click charges 10
 * credits per seat, adds the seats to clubdata, tells clubmaster to refresh cash, and re-enables
 * the off object so its scripts run OnEnable again.
 */
using UnityEngine;

public class buyseatsbtn : MonoBehaviour {
	
	public GameObject clubscript;
	private clubmaster cashupdate;
	public GameObject off;
	private int promoteprice;
	private int seatadd;
	private int maxcap;
	public GameObject seat1;public GameObject seat2;public GameObject seat3;public GameObject seat4;
	public GameObject seat5;public GameObject seat6;public GameObject seat7;public GameObject seat8;
	public GameObject seat9;public GameObject seat10;
	private float seatvalue;
	private float seatmaxvalue;

	public AudioClip[] audioClip;
	public GameObject fullseatsound;
	
	/// <summary>
	/// Hides every icon first, then lights one icon for each tenth of capacity reached; for example
	/// 250 seats with a 500 cap gives 0.5, which shows seat1 to seat5.
	/// </summary>
	void OnEnable () {
		seat1.SetActive(false);seat2.SetActive(false);seat3.SetActive(false);seat4.SetActive(false);seat5.SetActive(false);
		seat6.SetActive(false);seat7.SetActive(false);seat8.SetActive(false);seat9.SetActive(false);seat10.SetActive(false);
		fullseatsound.SetActive(false);
		loadseats();
		if(seatvalue >= 0.1f){seat1.SetActive(true);}
		if(seatvalue >= 0.2f){seat1.SetActive(true);seat2.SetActive(true);}
		if(seatvalue >= 0.3f){seat1.SetActive(true);seat2.SetActive(true);seat3.SetActive(true);}
		if(seatvalue >= 0.4f){seat1.SetActive(true);seat2.SetActive(true);seat3.SetActive(true);seat4.SetActive(true);}
		if(seatvalue >= 0.5f){seat1.SetActive(true);seat2.SetActive(true);seat3.SetActive(true);seat4.SetActive(true);seat5.SetActive(true);}
		if(seatvalue >= 0.6f){seat1.SetActive(true);seat2.SetActive(true);seat3.SetActive(true);seat4.SetActive(true);seat5.SetActive(true);seat6.SetActive(true);}
		if(seatvalue >= 0.7f){seat1.SetActive(true);seat2.SetActive(true);seat3.SetActive(true);seat4.SetActive(true);seat5.SetActive(true);seat6.SetActive(true);seat7.SetActive(true);}
		if(seatvalue >= 0.8f){seat1.SetActive(true);seat2.SetActive(true);seat3.SetActive(true);seat4.SetActive(true);seat5.SetActive(true);seat6.SetActive(true);seat7.SetActive(true);seat8.SetActive(true);}
		if(seatvalue >= 0.9f){seat1.SetActive(true);seat2.SetActive(true);seat3.SetActive(true);seat4.SetActive(true);seat5.SetActive(true);seat6.SetActive(true);seat7.SetActive(true);seat8.SetActive(true);seat9.SetActive(true);}
		if(seatvalue >= 1f) {seat1.SetActive(true);seat2.SetActive(true);seat3.SetActive(true);seat4.SetActive(true);seat5.SetActive(true);seat6.SetActive(true);seat7.SetActive(true);seat8.SetActive(true);seat9.SetActive(true);seat10.SetActive(true);}
	}
			
	
	/// <summary>
	/// For integers the two tests are complementary, so exactly one of them runs, and credits at or
	/// above the price buy. Example: tier 4 with 480 seats clamps seatadd to 20, so the price is
	/// 200.
	/// </summary>
	void OnClick () {
		loadseats();
		promoteprice = 10 * seatadd;
		if(clubdata.credits < promoteprice){infotext.content="没有足够资金购买…";clubmaster.currentmsg = 6; clubmaster.messagetrigger=2;}
		if(clubdata.credits > promoteprice-1){buythiscomplete();}
	}
	
	void buythiscomplete() {
		// Story stages 4, 14 and 17 count the purchase toward their goal counter only while that
		// counter is still 0.
		if(clubdata.story == 4 && clubdata.goal1 == 0){clubdata.goal1 ++; clubmaster.messagetrigger =3;}
		if(clubdata.story == 14 && clubdata.goal1 == 0){clubdata.goal1 ++; clubmaster.messagetrigger =3;}
		if(clubdata.story == 17 && clubdata.goal3 == 0){clubdata.goal3 ++; clubmaster.messagetrigger =3;}
		clubdata.arenaseats += seatadd;
		clubdata.credits -= promoteprice;
		infotext.content= seatadd + "座位已添加至赛场！";
		clubmaster.currentmsg =5; clubmaster.messagetrigger=1;
		clubdata.filltext1 = "" + seatadd;
		clubdata.activelog1 = 3;
		cashupdate= clubscript.GetComponent<clubmaster>();
		cashupdate.updatecash = true;
		// Reloaded so that seatvalue reflects the new seat count before a sound is chosen.
		loadseats();
		// Disabling and then enabling runs OnEnable again on the object's active scripts, which
		// refreshes anything that reads clubdata there.
		off.SetActive(false);
		off.SetActive(true);
		if(seatvalue >=0 && seatvalue <1){
			audio.clip = audioClip[0];
			audio.loop = false;
			audio.pitch =1.1f;
			audio.volume =0.9f;
			audio.Play();
		}
		if(seatvalue >=1){
			fullseatsound.SetActive(true);
		}
	}
	
	/// <summary>
	/// Maps tiers 1 to 10 to a chunk per purchase and a capacity, and any other tier keeps the
	/// earlier values. Up to tier 8 the capacity is ten times the chunk, while tiers 9 and 10 keep
	/// a chunk of 1000 and raise only the cap.
	/// </summary>
	void loadseats () {
		if(clubdata.upgrade7 ==1){seatadd =10; maxcap = 100; seatmaxvalue = 100f;}
		if(clubdata.upgrade7 ==2){seatadd =20; maxcap = 200; seatmaxvalue = 200f;}
		if(clubdata.upgrade7 ==3){seatadd =30; maxcap = 300; seatmaxvalue = 300f;}
		if(clubdata.upgrade7 ==4){seatadd =50; maxcap = 500; seatmaxvalue = 500f;}
		if(clubdata.upgrade7 ==5){seatadd =100; maxcap = 1000; seatmaxvalue = 1000f;}
		if(clubdata.upgrade7 ==6){seatadd =300; maxcap = 3000; seatmaxvalue = 3000f;}
		if(clubdata.upgrade7 ==7){seatadd =500; maxcap = 5000; seatmaxvalue = 5000f;}
		if(clubdata.upgrade7 ==8){seatadd =1000; maxcap = 10000; seatmaxvalue = 10000f;}
		if(clubdata.upgrade7 ==9){seatadd =1000; maxcap = 20000; seatmaxvalue = 20000f;}
		if(clubdata.upgrade7 ==10){seatadd =1000; maxcap = 30000; seatmaxvalue = 30000f;}
		// Shrinks the chunk to the room that is left, e.g. a cap of 500 with 480 seats gives 20;
		// at full capacity the chunk becomes 0.
		if(maxcap < seatadd+clubdata.arenaseats){seatadd = maxcap - clubdata.arenaseats;}
		// Dividing by the float capacity keeps the ratio fractional, and 1 means full.
		seatvalue = clubdata.arenaseats / seatmaxvalue;
	}
	
}
