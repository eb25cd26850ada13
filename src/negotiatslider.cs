using UnityEngine;

/// <summary>
/// Holds the contract talk of a signing document on clubscript and signs documents 10 and 11;
/// negotiatebtn sets its three requests.
/// </summary>
public class negotiatslider : MonoBehaviour {

	public bool sendoffer;
	public bool increasepay;
	public bool decreasepay;
	public UILabel paylabel;
	public GameObject contractwindow;
	public GameObject documentwindow;
	public GameObject storyevent;
	private int talk;
	private int demand;
	private int offer;

	/// <summary>
	/// Documents 1 to 5 are the contracts of players 1 to 5. The demand is the player's weekly pay,
	/// playercostN, as newmonthcycle, a cup win or the recruit raised it. Each new document starts
	/// the offer at the demand, and each step moves it by a tenth of the demand. An offer at or
	/// above the demand, less the negotiator's 10% per staff7 level (the share clubstatsmain shows),
	/// is accepted; any lower offer is refused and the document stays. An offer sent with no
	/// contract waiting is dropped, so it cannot sign the next one.
	/// </summary>
	void Update () {
		if (sendoffer && (clubdata.signdocument == 10 || clubdata.signdocument == 11)) {signdeal();}
		if (clubdata.signdocument < 1 || clubdata.signdocument > 5) {talk = 0; sendoffer = false; return;}
		if (clubdata.signdocument == 1) {demand = clubdata.playercost1;}
		if (clubdata.signdocument == 2) {demand = clubdata.playercost2;}
		if (clubdata.signdocument == 3) {demand = clubdata.playercost3;}
		if (clubdata.signdocument == 4) {demand = clubdata.playercost4;}
		if (clubdata.signdocument == 5) {demand = clubdata.playercost5;}
		if (talk != clubdata.signdocument) {talk = clubdata.signdocument; offer = demand;}
		if (increasepay) {offer += demand / 10; increasepay = false;}
		if (decreasepay) {offer -= demand / 10; decreasepay = false;}
		paylabel.text = "$" + offer + " / 周";
		if (sendoffer) {
			sendoffer = false;
			if (offer < demand - demand * clubdata.staff7 / 10) {infotext.content = "球员拒绝了你的报价…"; clubmaster.currentmsg = 6; clubmaster.messagetrigger = 2;}
			else {signcontract();}
		}
	}

	/// <summary>
	/// The offer becomes the player's pay and his contract and the document are cleared. The
	/// activity log names him (log 2 to 6), the window closes, and the menu is rebuilt so the next
	/// contract is raised.
	/// </summary>
	void signcontract () {
		if (clubdata.signdocument == 1) {clubdata.playercost1 = offer; clubdata.playercon1 = 0;}
		if (clubdata.signdocument == 2) {clubdata.playercost2 = offer; clubdata.playercon2 = 0;}
		if (clubdata.signdocument == 3) {clubdata.playercost3 = offer; clubdata.playercon3 = 0;}
		if (clubdata.signdocument == 4) {clubdata.playercost4 = offer; clubdata.playercon4 = 0;}
		if (clubdata.signdocument == 5) {clubdata.playercost5 = offer; clubdata.playercon5 = 0;}
		clubdata.activelog2 = clubdata.signdocument + 1;
		clubdata.signdocument = 0;
		infotext.content = "合约已签署！";
		clubmaster.currentmsg = 5; clubmaster.messagetrigger = 1;
		contractwindow.SetActive(false);
		GetComponent<clubmaster>().menuloader = true;
	}

	/// <summary>
	/// Document 10, the mayor's lease of the park ground, opens the arena: upgrade7 1, whose rent
	/// the weekly bill charges. Document 11 is the month's sponsor, whose kind follows the club's
	/// fame: below 200 it pays the fans' number in dollars after each match (1), below 1000 twice
	/// that after each win (2), else ten times that for each won cup (3). The document is cleared,
	/// the window closes, and the activity log and the pop-up (8 or 19) tell it.
	/// </summary>
	void signdeal () {
		if (clubdata.signdocument == 10) {clubdata.upgrade7 = 1; clubdata.activelog1 = 7; clubmaster.popupcategory = 8;}
		if (clubdata.signdocument == 11) {
			clubdata.sponsordeal = 1; clubdata.sponsorcash = clubdata.fans; clubmaster.tempstring1 = "本地面包店";
			if (clubdata.famescore >= 200) {clubdata.sponsordeal = 2; clubdata.sponsorcash = clubdata.fans * 2; clubmaster.tempstring1 = "汽车经销商";}
			if (clubdata.famescore >= 1000) {clubdata.sponsordeal = 3; clubdata.sponsorcash = clubdata.fans * 10; clubmaster.tempstring1 = "体育用品公司";}
			clubdata.activelog1 = 11; clubmaster.popupcategory = 19;
		}
		clubdata.signdocument = 0;
		documentwindow.SetActive(false);
		storyevent.SetActive(true);
	}

}
