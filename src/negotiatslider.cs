using UnityEngine;

/// <summary>
/// Holds the contract talk of a signing document on clubscript; negotiatebtn sets its three requests.
/// </summary>
public class negotiatslider : MonoBehaviour {

	public bool sendoffer;
	public bool increasepay;
	public bool decreasepay;
	public UILabel paylabel;
	private int talk;
	private int demand;
	private int offer;

	/// <summary>
	/// Documents 1 to 5 are the contracts of players 1 to 5. The demand is the player's weekly pay,
	/// playercostN, as newmonthcycle, a cup win or the recruit raised it. Each new document starts
	/// the offer at the demand, and each step moves it by a tenth of the demand. An offer at or
	/// above the demand, less the negotiator's 10% per staff7 level (the share clubstatsmain shows),
	/// is accepted; any lower offer is refused and the document stays.
	/// </summary>
	void Update () {
		if (clubdata.signdocument < 1 || clubdata.signdocument > 5) {talk = 0; return;}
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
	/// activity log names him (log 2 to 6), and the menu is rebuilt so the next contract is raised.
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
		GetComponent<clubmaster>().menuloader = true;
	}

}
