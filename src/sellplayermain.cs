/*
 * Builds the sell screen for one roster slot. OnEnable shows a selector for each occupied slot
 * that the roster size allows, repairs the selection held in sellplayer and marks the chosen slot.
 * It then copies that slot's stats from clubdata and worlddata, prices the player with
 * askplayervalue and formats the price with FormatPlayerValue before filling the labels.
 * sellplayer is public: the fame and figure components read it, and sellplayerselect changes it
 * and then re-enables this object to redo the whole pass.
 */
using UnityEngine;



public class sellplayermain : MonoBehaviour {


/// <summary>
/// Holds slot 1 to 5 for the player being sold, or 0 when no slot is occupied. It persists across
/// enables, so the last choice is kept as long as that slot still holds a player.
/// </summary>
public int sellplayer;

public GameObject player1x;
public GameObject player2x;
public GameObject player3x;
public GameObject player4x;
public GameObject player5x;

public GameObject marker1;
public GameObject marker2;
public GameObject marker3;
public GameObject marker4;
public GameObject marker5;

public UILabel myclubname;
public UILabel playername;
public UILabel soldshirts;
public UILabel playervalue;
private string starname;
private int staravgskill;
private int starsalary;
private float toon1power;
private float toon2power;
private float toon3power;
private float toon4power;
private float toon5power;
private int toon1skill;
private int toon2skill;
private int toon3skill;
private int toon4skill;
private int toon5skill;
private int specialskill;
private int jerseysold;

private int playerprice;
private int nationalvalue;

private int setvalue1;
private int setvalue2;
private int setvalue3;
private int playerscored;
private int playerfame;


private void OnEnable() {

jerseysold = 0;
nationalvalue = 0;

marker1.SetActive(false);
marker2.SetActive(false);
marker3.SetActive(false);
marker4.SetActive(false);
marker5.SetActive(false);

player1x.SetActive(false);
player2x.SetActive(false);
player3x.SetActive(false);
player4x.SetActive(false);
player5x.SetActive(false);

// A rostersize of 0, 1 or 2 allows three, four or five selectors. Any other size shows none,
// though the selection steps below still run.
if (clubdata.rostersize == 0) {
	if (clubdata.playertoon1 > 0) {
		player1x.SetActive(true);	
	}
	if (clubdata.playertoon2 > 0) {
		player2x.SetActive(true);	
	}
	if (clubdata.playertoon3 > 0) {
		player3x.SetActive(true);	
	}	
}
if (clubdata.rostersize == 1) {
	if (clubdata.playertoon1 > 0) {
		player1x.SetActive(true);	
	}
	if (clubdata.playertoon2 > 0) {
		player2x.SetActive(true);	
	}
	if (clubdata.playertoon3 > 0) {
		player3x.SetActive(true);	
	}
	if (clubdata.playertoon4 > 0) {
		player4x.SetActive(true);	
	}		
}
if (clubdata.rostersize == 2) {
	if (clubdata.playertoon1 > 0) {
		player1x.SetActive(true);	
	}
	if (clubdata.playertoon2 > 0) {
		player2x.SetActive(true);	
	}
	if (clubdata.playertoon3 > 0) {
		player3x.SetActive(true);	
	}
	if (clubdata.playertoon4 > 0) {
		player4x.SetActive(true);	
	}
	if (clubdata.playertoon5 > 0) {
		player5x.SetActive(true);	
	}			
}

// A selection that points at an empty slot is cleared, so the fallback below can replace it.
if (this.sellplayer == 1 && clubdata.playertoon1 == 0) {
	this.sellplayer = 0;
}
if (this.sellplayer == 2 && clubdata.playertoon2 == 0) {
	this.sellplayer = 0;
}
if (this.sellplayer == 3 && clubdata.playertoon3 == 0) {
	this.sellplayer = 0;
}
if (this.sellplayer == 4 && clubdata.playertoon4 == 0) {
	this.sellplayer = 0;
}
if (this.sellplayer == 5 && clubdata.playertoon5 == 0) {
	this.sellplayer = 0;
}

// Each test needs sellplayer to still be 0, so the first occupied slot in order 1 to 5 wins. With
// all slots empty it stays 0 and no marker is shown.
if (this.sellplayer == 0 && clubdata.playertoon1 > 0) {
	this.sellplayer = 1;
}
if (this.sellplayer == 0 && clubdata.playertoon2 > 0) {
	this.sellplayer = 2;
}
if (this.sellplayer == 0 && clubdata.playertoon3 > 0) {
	this.sellplayer = 3;
}
if (this.sellplayer == 0 && clubdata.playertoon4 > 0) {
	this.sellplayer = 4;
}
if (this.sellplayer == 0 && clubdata.playertoon5 > 0) {
	this.sellplayer = 5;
}

if (this.sellplayer == 1) {
	marker1.SetActive(true);
}
if (this.sellplayer == 2) {
	marker2.SetActive(true);
}
if (this.sellplayer == 3) {
	marker3.SetActive(true);
}
if (this.sellplayer == 4) {
	marker4.SetActive(true);
}
if (this.sellplayer == 5) {
	marker5.SetActive(true);
}


// Power is the float sum of four stats, and skill is that sum divided by 4 and rounded with
// Mathf.RoundToInt; for example 10+11+12+13 = 46, 46/4 = 11.5, skill 12. When sellplayer is 0 none
// of these blocks run, and every field except jerseysold and nationalvalue keeps its value from
// the previous enable.
if (this.sellplayer == 1) {
	this.specialskill = clubdata.playerspecial1;
	this.starsalary = clubdata.playercost1;
	this.starname = clubdata.playername1;
	this.playerfame = clubdata.playerfame1;
	this.playerscored = worlddata.myexpansion1;
	this.toon1power = clubdata.playerbody1 + clubdata.playersta1 + clubdata.playerspeed1 + clubdata.playerkick1;
	this.toon1skill = Mathf.RoundToInt(this.toon1power/4);	
	this.staravgskill = this.toon1skill;
	this.jerseysold = clubdata.playerjersey1;
	if (clubdata.playernational1 > 0) {
		// Adds 300000 per point of the slot's playernational value; nationalvalue stays 0 when
		// that value is zero or below.
		nationalvalue = clubdata.playernational1 * 300000;
	}
}
if (this.sellplayer == 2) {
	this.specialskill = clubdata.playerspecial2;
	this.starsalary = clubdata.playercost2;
	this.starname = clubdata.playername2;
	this.playerfame = clubdata.playerfame2;
	this.playerscored = worlddata.myexpansion2;
	this.toon2power = clubdata.playerbody2 + clubdata.playersta2 + clubdata.playerspeed2 + clubdata.playerkick2;
	this.toon2skill = Mathf.RoundToInt(this.toon2power/4);	
	this.staravgskill = this.toon2skill;
	this.jerseysold = clubdata.playerjersey2;
	if (clubdata.playernational2 > 0) {
		nationalvalue = clubdata.playernational2 * 300000;
	}
}
if (this.sellplayer == 3) {
	this.specialskill = clubdata.playerspecial3;
	this.starsalary = clubdata.playercost3;
	this.starname = clubdata.playername3;
	this.playerfame = clubdata.playerfame3;
	this.playerscored = worlddata.myexpansion3;
	this.toon3power = clubdata.playerbody3 + clubdata.playersta3 + clubdata.playerspeed3 + clubdata.playerkick3;
	this.toon3skill = Mathf.RoundToInt(this.toon3power/4);	
	this.staravgskill = this.toon3skill;
	this.jerseysold = clubdata.playerjersey3;
	if (clubdata.playernational3 > 0) {
		nationalvalue = clubdata.playernational3 * 300000;
	}
}
if (this.sellplayer == 4) {
	this.specialskill = clubdata.playerspecial4;
	this.starsalary = clubdata.playercost4;
	this.starname = clubdata.playername4;
	this.playerfame = clubdata.playerfame4;
	this.playerscored = worlddata.myexpansion4;
	this.toon4power = clubdata.playerbody4 + clubdata.playersta4 + clubdata.playerspeed4 + clubdata.playerkick4;
	this.toon4skill = Mathf.RoundToInt(this.toon4power/4);	
	this.staravgskill = this.toon4skill;
	this.jerseysold = clubdata.playerjersey4;
	if (clubdata.playernational4 > 0) {
		nationalvalue = clubdata.playernational4 * 300000;
	}
}
if (this.sellplayer == 5) {
	this.specialskill = clubdata.playerspecial5;
	this.starsalary = clubdata.playercost5;
	this.starname = clubdata.playername5;
	this.playerfame = clubdata.playerfame5;
	this.playerscored = worlddata.myexpansion5;
	this.toon5power = clubdata.playerbody5 + clubdata.playersta5 + clubdata.playerspeed5 + clubdata.playerkick5;
	this.toon5skill = Mathf.RoundToInt(this.toon5power/4);	
	this.staravgskill = this.toon5skill;
	this.jerseysold = clubdata.playerjersey5;
	if (clubdata.playernational5 > 0) {
		nationalvalue = clubdata.playernational5 * 300000;
	}
}

// askplayervalue must run after the slot blocks above, because it reads the fields those blocks
// fill.
askplayervalue();

playervalue.text = "$" + FormatPlayerValue();
myclubname.text = clubdata.clubname;		
playername.text = this.starname;
this.soldshirts.text = this.jerseysold + string.Empty;
}

/// <summary>
/// The price is three parts plus jerseys sold plus nationalvalue. The base formula covers skill up
/// to 10: for example skill 8, salary 2000, fame 10, special 1 and days 30 give 3200 + 2100 + 531 =
/// 5831 before jerseys and national value.
/// </summary>
private void askplayervalue() {
this.setvalue1 = this.staravgskill * 400;
this.setvalue2 = this.starsalary + (this.playerfame * 10);
this.setvalue3 = clubdata.days + this.specialskill + 500;

// The tiers are tested in rising order, and each one that matches overwrites all three parts, so
// the highest matching tier decides. Skill 12 uses this tier: 5000, then salary + fame*7 +
// special*1000, then days + 5000.
if (this.staravgskill > 10) {    
    this.setvalue1 = 5000;  
    this.setvalue2 = this.starsalary + (this.playerfame * 7) + (this.specialskill * 1000);
    this.setvalue3 = clubdata.days + 5000;  
}
if (this.staravgskill > 15) {    
    this.setvalue1 = 200000;  
    this.setvalue2 = this.starsalary + (this.playerfame * 10) + (this.specialskill * 4000); 
    this.setvalue3 = clubdata.fans + clubdata.days + 20000;   
}
if (this.staravgskill > 17) {    
    this.setvalue1 = 300000;    
    this.setvalue2 = this.starsalary + (this.playerfame * 200) + (this.specialskill * 10000); 
    this.setvalue3 = clubdata.fans + clubdata.days + (this.playerscored * 5000);    
}
if (this.staravgskill >= 18) {    
    this.setvalue1 = 1000000;    
    this.setvalue2 = this.starsalary + (this.playerfame * 300) + (this.specialskill * 10000); 
    this.setvalue3 = clubdata.fans + clubdata.days + (this.playerscored * 10000);    
}
if (this.staravgskill > 19) {    
    this.setvalue1 = 3000000;    
    this.setvalue2 = this.starsalary + (this.playerfame * 300) + (this.specialskill * 10000); 
    this.setvalue3 = clubdata.fans + clubdata.days + (this.playerscored * 10000);    
}

this.playerprice = this.setvalue1 + this.setvalue2 + this.setvalue3 + this.jerseysold + nationalvalue;
}
 
/// <summary>
/// Shortens the price into M or k units with up to two decimals. A price of 1000 or more is first
/// reduced by half of the last digit shown, then divided and formatted. Example: 1,234,567 passes
/// the 1,005,000 check, becomes 1,229,567, and then 1.229567 prints as 1.23M.
/// </summary>
private string FormatPlayerValue() { //Holder that formats values accordingly
		 

	if(this.playerprice >= 100000000) {
		return ((this.playerprice >= 10050000 ? this.playerprice - 500000 : this.playerprice) / 1000000.0d).ToString("#M");
	}
	if(this.playerprice >= 10000000) {
		return ((this.playerprice >= 10500000 ? this.playerprice - 50000 : this.playerprice) / 1000000.0d).ToString("0.#M");
	}
	if(this.playerprice >= 1000000) {
		return ((this.playerprice >= 1005000 ? this.playerprice - 5000 : this.playerprice) / 1000000.0d).ToString("0.##M");
	}
	if(this.playerprice >= 100000) {
		return ((this.playerprice >= 100500 ? this.playerprice - 500 : this.playerprice) / 1000.0d).ToString("0.k");
	}
	if(this.playerprice >= 10000) {
		return ((this.playerprice >= 10550 ? this.playerprice - 50 : this.playerprice) / 1000.0d).ToString("0.#k");
	}
	if(this.playerprice >= 1000) {
		return ((this.playerprice >= 1005 ? this.playerprice - 5 : this.playerprice) / 1000.0d).ToString("0.##k");
	}

	// Anything below 1000, negative prices included, prints as a whole number with digit grouping.
	return this.playerprice.ToString("#,0");
}

}
