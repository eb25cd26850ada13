/*
 * When the label is enabled, it shows a fame score for the player slot held in
 * clubmaster.tempvalue1. First it ranks the five slots by playercost, counting empty slots as 0.
 * Next it finds which slots hold rank 4 and rank 3. It then sums the slot's stored fame, a base of
 * 3, four stat values, the special skill, a bonus for the top two ranks and clubdata.days.
 * whostarplayer reads the ranks, so rankplayers must run first.
 */
using UnityEngine;

public class showfamescore : MonoBehaviour
{
	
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
	
void OnEnable()
{			
famescore = 0;
// Values 1 to 5 select the slot whose stats are read below.
playerid = clubmaster.tempvalue1;
		
rankplayers();
whostarplayer();
		
if(playerid == 1)
{
specialskill = clubdata.playerspecial1;
toonpower = (clubdata.playerbody1 + clubdata.playersta1 + clubdata.playerspeed1 + clubdata.playerkick1);	
famescore = clubdata.playerfame1;
}

if(playerid == 2)
{
specialskill = clubdata.playerspecial2;
toonpower = (clubdata.playerbody2 + clubdata.playersta2 + clubdata.playerspeed2 + clubdata.playerkick2);	
famescore = clubdata.playerfame2;
}

if(playerid == 3)
{
specialskill = clubdata.playerspecial3;
toonpower = (clubdata.playerbody3 + clubdata.playersta3 + clubdata.playerspeed3 + clubdata.playerkick3);	
famescore = clubdata.playerfame3;
}

if(playerid == 4)
{
specialskill = clubdata.playerspecial4;
toonpower = (clubdata.playerbody4 + clubdata.playersta4 + clubdata.playerspeed4 + clubdata.playerkick4);	
famescore = clubdata.playerfame4;
}

if(playerid == 5)
{
specialskill = clubdata.playerspecial5;
toonpower = (clubdata.playerbody5 + clubdata.playersta5 + clubdata.playerspeed5 + clubdata.playerkick5);
famescore = clubdata.playerfame5;
}

// Worked example: fame 10, stats 4+5+6+7 = 22, special skill 2, star player, 30 days gives
// 10+3+22+2+7+30 = 74.
famescore += 3;
famescore += toonpower;
famescore += specialskill;

// starplayer and secondplayer are reset in whostarplayer, so only ranks from this enable can earn
// the bonus here.
if(starplayer == playerid)	
{
famescore += 7;	
}
	
if(secondplayer == playerid)
{
famescore += 3;	
}

famescore += clubdata.days;

// The sum is converted to text by string concatenation.
fametext.text = ""+ famescore +"";
					
}
	
/// <summary>
/// A bonus slot also needs more than 0 points, so an empty or zero-cost slot never earns one. If
/// several slots matched, the higher-numbered check would be the one kept.
/// </summary>
void whostarplayer()
{
starplayer = 0;
secondplayer = 0;
if (player1rank == 4 && player1points > 0)  
{
starplayer = 1;
}
		
if (player2rank == 4 && player2points > 0)  
{
starplayer = 2;
}
		
if (player3rank == 4 && player3points > 0)  
{
starplayer = 3;
}
		
if (player4rank == 4 && player4points > 0)  
{
starplayer = 4;
}
		
if (player5rank == 4 && player5points > 0)  
{
starplayer = 5;
}


if (player1rank == 3 && player1points > 0)  
{
secondplayer = 1;
}
		
if (player2rank == 3 && player2points > 0)  
{
secondplayer = 2;
}
		
if (player3rank == 3 && player3points > 0)  
{
secondplayer = 3;
}
		
if (player4rank == 3 && player4points > 0)  
{
secondplayer = 4;
}
		
if (player5rank == 3 && player5points > 0)  
{
secondplayer = 5;
}		
}

/// <summary>
/// Each slot's starting rank is the number of slots whose points it strictly exceeds, from 0 to 4.
/// Tied slots get equal ranks. The checks then run from slot 1 to slot 5, and each loopN raises a
/// tied rank one step at a time until it differs from every other rank. For example, points
/// {100,100,50,0,0} start at ranks {3,3,2,0,0}. Slot 1 moves to 4, and slot 4 moves to 1, giving
/// {4,3,2,1,0}. Ties therefore favour the lower-numbered slot.
/// </summary>
void rankplayers() {
			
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

if(clubdata.playertoon1 > 0)
{
player1points = clubdata.playercost1;
}
if(clubdata.playertoon2 > 0)
{
player2points = clubdata.playercost2;
} 
if(clubdata.playertoon3 > 0)
{
player3points = clubdata.playercost3;
} 
if(clubdata.playertoon4 > 0)
{
player4points = clubdata.playercost4;
}
if(clubdata.playertoon5 > 0)
{
player5points = clubdata.playercost5;
}
			
// The comparison is strict, so equal points add nothing to either slot's rank.
if (player1points > player2points)  
{
player1rank = player1rank + 1;
}
		
if (player1points > player3points)  
{
player1rank = player1rank + 1;
}
		
if (player1points > player4points)  
{
player1rank = player1rank + 1;
}

if (player1points > player5points)  
{
player1rank = player1rank + 1;
}
			
if (player2points > player1points)  
{
player2rank = player2rank + 1;
}
		
if (player2points > player3points)  
{
player2rank = player2rank + 1;
}
		
if (player2points > player4points)  
{
player2rank = player2rank + 1;
}
		
if (player2points > player5points)  
{
player2rank = player2rank + 1;
}
			
if (player3points > player2points)  
{
player3rank = player3rank + 1;
}
		
if (player3points > player1points)  
{
player3rank = player3rank + 1;
}
		
if (player3points > player4points)  
{
player3rank = player3rank + 1;
}
		
if (player3points > player5points)  
{
player3rank = player3rank + 1;
}
			
if (player4points > player2points)  
{
player4rank = player4rank + 1;
}
		
if (player4points > player1points)  
{
player4rank = player4rank + 1;
}
		
if (player4points > player3points)  
{
player4rank = player4rank + 1;
}
		
if (player4points > player5points)  
{
player4rank = player4rank + 1;
}
			
if (player5points > player2points)  
{
player5rank = player5rank + 1;
}
		
if (player5points > player1points)  
{
player5rank = player5rank + 1;
}
		
if (player5points > player3points)  
{
player5rank = player5rank + 1;
}
		
if (player5points > player4points)  
{
player5rank = player5rank + 1;
}
			
if (player1rank == player2rank || player1rank == player3rank || player1rank == player4rank || player1rank == player5rank)  
{
loop1();						
}
		
if (player2rank == player1rank || player2rank == player3rank || player2rank == player4rank|| player2rank == player5rank)  
{
loop2();						
}
		
if (player3rank == player1rank || player3rank == player2rank || player3rank == player4rank || player3rank == player5rank)  
{
loop3();						
}

if (player4rank == player1rank || player4rank == player2rank || player4rank == player3rank || player4rank == player5rank)  
{
loop4();						
}

if (player5rank == player1rank || player5rank == player2rank || player5rank == player3rank || player5rank == player4rank)  
{
loop5();						
}
	
}

/// <summary>
/// Each call adds 1 to the rank and calls itself again while the rank still equals another slot's
/// rank.
/// </summary>
void loop1()
{
player1rank=player1rank + 1;
if (player1rank == player2rank || player1rank == player3rank || player1rank == player4rank || player1rank == player5rank)  
{
loop1();						
}
}

void loop2()
{
player2rank=player2rank + 1;
if (player2rank == player1rank || player2rank == player3rank || player2rank == player4rank || player2rank == player5rank)  
{
loop2();						
}
}
	
void loop3()
{
player3rank=player3rank + 1;
if (player3rank == player1rank || player3rank == player2rank || player3rank == player4rank || player3rank == player5rank)  
{
loop3();						
}
}

void loop4()
{
player4rank=player4rank + 1;
if (player4rank == player1rank || player4rank == player2rank || player4rank == player3rank || player4rank == player5rank)  
{
loop4();						
}
}

void loop5()
{
player5rank=player5rank + 1;
if (player5rank == player1rank || player5rank == player2rank || player5rank == player3rank || player5rank == player4rank)  
{
loop5();						
}
}
	
}
