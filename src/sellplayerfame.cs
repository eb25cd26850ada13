/*
 * Computes and shows a fame score for the slot that sellplayermain has selected. OnEnable reads
 * that slot. Then rankplayers orders the five roster slots by salary, and whostarplayer turns
 * those ranks into a top slot and a second slot. They must run in that order, because
 * whostarplayer reads the ranks that rankplayers has just written. The score adds the slot's
 * stored fame, a flat 3, the raw sum of four stats, the special skill, a bonus for the top or
 * second slot, and clubdata.days.
 */
using UnityEngine;

 
public class sellplayerfame : MonoBehaviour {

public GameObject skillboxmaster;

public UILabel fametext;

private int toonpower;
private int specialskill;
private int player1rank;
private int player2rank;
private int player3rank;
private int player4rank;
private int player5rank;
private int player1points;
private int player2points;
private int player3points;
private int player4points;
private int player5points;
private int starplayer;
private int secondplayer;
private int playerid;
private int staravgskill;
private int famescore;

private void OnEnable() {		
famescore = 0;

	// The slot is read at enable time, so it depends on sellplayermain having settled its
	// selection first. A slot number outside 1 to 5 skips every block below and leaves
	// specialskill and toonpower at their previous values.
	playerid = this.skillboxmaster.GetComponent<sellplayermain>().sellplayer;
 
	this.rankplayers();
	this.whostarplayer();
	
	if (playerid == 1) {
		this.specialskill = clubdata.playerspecial1;
		this.toonpower = clubdata.playerbody1 + clubdata.playersta1 + clubdata.playerspeed1 + clubdata.playerkick1;		
		famescore = clubdata.playerfame1;
	}
	if (playerid == 2) {
		this.specialskill = clubdata.playerspecial2;
		this.toonpower = clubdata.playerbody2 + clubdata.playersta2 + clubdata.playerspeed2 + clubdata.playerkick2;
		famescore = clubdata.playerfame2;
	}
	if (playerid == 3) {
		this.specialskill = clubdata.playerspecial3;
		this.toonpower = clubdata.playerbody3 + clubdata.playersta3 + clubdata.playerspeed3 + clubdata.playerkick3;		
		famescore = clubdata.playerfame3;
	}
	if (playerid == 4) {
		this.specialskill = clubdata.playerspecial4;
		this.toonpower = clubdata.playerbody4 + clubdata.playersta4 + clubdata.playerspeed4 + clubdata.playerkick4;		
		famescore = clubdata.playerfame4;
	}
	if (playerid == 5) {
		this.specialskill = clubdata.playerspecial5;
		this.toonpower = clubdata.playerbody5 + clubdata.playersta5 + clubdata.playerspeed5 + clubdata.playerkick5;		
		famescore = clubdata.playerfame5;
	}
	
	// Worked example: stored fame 5, stats 10+12+8+14 = 44, special 2, top slot and days 20 give
	// 5+3+44+2+7+20 = 81.
	famescore += 3;
	
	famescore += toonpower;
	famescore += this.specialskill;

	// Each slot ends with its own rank, so for slots 1 to 5 at most one of these two bonuses
	// applies.
	if (starplayer == playerid) {
	   famescore += 7;
	}
	if (secondplayer == playerid) {
	   famescore += 3;
	}

	famescore += clubdata.days;

	this.fametext.text = famescore + string.Empty;

}

/// <summary>
/// Rank 4 is the highest of five, and ranks come from salaries in rankplayers. A member earning 0
/// is never chosen. starplayer and secondplayer are reset here, so they stay 0 when no slot
/// qualifies.
/// </summary>
private void whostarplayer() {

// Ranks are all distinct once rankplayers finishes, so at most one slot matches each rank in the
// tests below.
this.starplayer = 0;
this.secondplayer = 0;
if (this.player1rank == 4 && this.player1points > 0) {       
this.starplayer = 1;
}
if (this.player2rank == 4 && this.player2points > 0) {
this.starplayer = 2;
}
if (this.player3rank == 4 && this.player3points > 0) {
this.starplayer = 3;
}
if (this.player4rank == 4 && this.player4points > 0) {
this.starplayer = 4;
}
if (this.player5rank == 4 && this.player5points > 0) {
this.starplayer = 5;
}

if (this.player1rank == 3 && this.player1points > 0) {       
this.secondplayer = 1;
}
if (this.player2rank == 3 && this.player2points > 0) {
this.secondplayer = 2;
}
if (this.player3rank == 3 && this.player3points > 0) {
this.secondplayer = 3;
}
if (this.player4rank == 3 && this.player4points > 0) {
this.secondplayer = 4;
}
if (this.player5rank == 3 && this.player5points > 0) {
this.secondplayer = 5;
}
}

/// <summary>
/// Points are the salaries of occupied slots and 0 for empty ones. Each rank first counts how many
/// other slots have strictly fewer points, so it runs from 0 to 4 and tied slots share a value. The
/// duplicate pass then walks slots 1 to 5 and pushes each tied rank up to the next value that no
/// other slot holds, so the later slot in a tie ends higher. Example: salaries 500, 300, 300 with
/// slots 4 and 5 empty start as 4, 2, 2, 0, 0 and resolve to 4, 3, 2, 1, 0.
/// </summary>
private void rankplayers() {
player1points = 0;
player2points = 0;
player3points = 0;
player4points = 0;
player5points = 0;
player1rank = 0;
player2rank = 0;
player3rank = 0;
player4rank = 0;
player5rank = 0;

if (clubdata.playertoon1 > 0) {
player1points = clubdata.playercost1;
}
if (clubdata.playertoon2 > 0) {
player2points = clubdata.playercost2;
}
if (clubdata.playertoon3 > 0) {
player3points = clubdata.playercost3;
}
if (clubdata.playertoon4 > 0) {
player4points = clubdata.playercost4;
}
if (clubdata.playertoon5 > 0) {
player5points = clubdata.playercost5;
}

//calculate rank

if (player1points > player2points) {
player1rank++;
}
if (player1points > player3points) {
player1rank++;
}
if (player1points > player4points) {
player1rank++;
}
if (player1points > player5points) {
player1rank++;
}

if (player2points > player1points) {
player2rank++;
}
if (player2points > player3points) {
player2rank++;
}
if (player2points > player4points) {
player2rank++;
}
if (player2points > player5points) {
player2rank++;
}

if (player3points > player2points) {
player3rank++;
}
if (player3points > player1points) {
player3rank++;
}
if (player3points > player4points) {
player3rank++;
}
if (player3points > player5points) {
player3rank++;
}

if (player4points > player2points) {
player4rank++;
}
if (player4points > player1points) {
player4rank++;
}
if (player4points > player3points) {
player4rank++;
}
if (player4points > player5points) {
player4rank++;
}

if (player5points > player2points) {
player5rank++;
}
if (player5points > player1points) {
player5rank++;
}
if (player5points > player3points) {
player5rank++;
}
if (player5points > player4points) {
player5rank++;
}

//check for duplicates

if (player1rank == player2rank || player1rank == player3rank || player1rank == player4rank || player1rank == player5rank) {
 // Each check sees the ranks as already changed by earlier loops. With five equal salaries the
 // ranks start as 0, 0, 0, 0, 0 and finish as 1, 2, 3, 4, 0, which makes slot 4 the top slot.
 this.loop1();
}
if (player2rank == player1rank || player2rank == player3rank || player2rank == player4rank || player2rank == player5rank) {
 this.loop2();
}
if (player3rank == player1rank || player3rank == player2rank || player3rank == player4rank || player3rank == player5rank) {
 this.loop3();
}
if (player4rank == player1rank || player4rank == player2rank || player4rank == player3rank || player4rank == player5rank) {
 this.loop4();
}
if (player5rank == player1rank || player5rank == player2rank || player5rank == player3rank || player5rank == player4rank) {
 this.loop5();
}

}


/// <summary>
/// Each call adds one and recurses while the new rank still matches another slot's rank. There are
/// only four other values to collide with, so it stops within five steps.
/// </summary>
private void loop1() {
player1rank++;    
if (player1rank == player2rank || player1rank == player3rank || player1rank == player4rank || player1rank == player5rank) {
 this.loop1();
}
} 
private void loop2() {
player2rank++;    
if (player2rank == player1rank || player2rank == player3rank || player2rank == player4rank || player2rank == player5rank) {
 this.loop2();
}
}
private void loop3() {
player3rank++;    
if (player3rank == player1rank || player3rank == player2rank || player3rank == player4rank || player3rank == player5rank) {
 this.loop3();
}
}
private void loop4() {
player4rank++;    
if (player4rank == player1rank || player4rank == player2rank || player4rank == player3rank || player4rank == player5rank) {
 this.loop4();
}
}
private void loop5() {
player5rank++;    
if (player5rank == player1rank || player5rank == player2rank || player5rank == player3rank || player5rank == player4rank) {
 this.loop5();
}
}

}
