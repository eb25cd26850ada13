/*
 * Fills the skill screen for one of five roster slots whenever the object is enabled. It first
 * corrects currentspecial, which skillboxbody also reads, to point at a filled slot. It then hides
 * every toggled object, and the steps after that only switch on what the chosen slot needs. These
 * are the roster buttons, the selection marker, name and skill points, the perk panel with tiered
 * dots and counters, the experience bar, special-level dots, perk icons, hover text and the
 * position badge. All player data comes from static clubdata fields named per slot.
 */
using UnityEngine;

public class skillparent : MonoBehaviour {

	/// <summary>
	/// Read by skillboxbody to pick the figure to dress. OnEnable turns a starting value from 0 to
	/// 5 into a slot from 1 to 5.
	/// </summary>
	public int currentspecial = 0;



	public UILabel playernick;
	public UILabel playersp;
	public UILabel perkname;
	public UILabel perkcount1;
	public UILabel perkcount2;
	public UILabel perkcount3;
	public UILabel perkhover1;
	public UILabel perkhover2;

	
	public GameObject perkactive;
	public GameObject noperk;
	public GameObject matchbar;

	/// <summary>
	/// One button and one selection marker per roster slot. OnEnable shows a button only for a
	/// filled slot within the roster size, and shows the marker only for currentspecial.
	/// </summary>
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
	
	/// <summary>
	/// Two rows of ten dots for the special level: level N lights the first N dots, with the b row
	/// covering levels 11 to 20.
	/// </summary>
	public GameObject yellowdot1;
	public GameObject yellowdot2;
	public GameObject yellowdot3;
	public GameObject yellowdot4;
	public GameObject yellowdot5;
	public GameObject yellowdot6;
	public GameObject yellowdot7;
	public GameObject yellowdot8;
	public GameObject yellowdot9;
	public GameObject yellowdot10;
	
	public GameObject yellowdot1b;
	public GameObject yellowdot2b;
	public GameObject yellowdot3b;
	public GameObject yellowdot4b;
	public GameObject yellowdot5b;
	public GameObject yellowdot6b;
	public GameObject yellowdot7b;
	public GameObject yellowdot8b;
	public GameObject yellowdot9b;
	public GameObject yellowdot10b;
	
	/// <summary>
	/// Fifteen perk-level dots in three tiers of five; perkcount1, perkcount2 and perkcount3 count
	/// the tiers.
	/// </summary>
	public GameObject yellowperkdot1;
	public GameObject yellowperkdot2;
	public GameObject yellowperkdot3;
	public GameObject yellowperkdot4;
	public GameObject yellowperkdot5;
	public GameObject yellowperkdot6;
	public GameObject yellowperkdot7;
	public GameObject yellowperkdot8;
	public GameObject yellowperkdot9;
	public GameObject yellowperkdot10;
	public GameObject yellowperkdot11;
	public GameObject yellowperkdot12;
	public GameObject yellowperkdot13;
	public GameObject yellowperkdot14;
	public GameObject yellowperkdot15;
	
	public GameObject rankstriker;
	public GameObject rankmidfielder;
	public GameObject rankdefender;
	public GameObject expertbox;
	public GameObject superstarbox;
	public GameObject done1;
	public GameObject done2;

	/// <summary>
	/// These hold the chosen slot's values copied from clubdata. Any step below that sets nothing
	/// leaves a value from the previous enable.
	/// </summary>
	private int playerspecial;
	private int playerpos;
	private int minspecial;
	private int myspecial;
	private int speciallevel;
	private int playertotalexp;
	private int playerperknr;
	private int playerperklvl;
	public GameObject perkicon1;	
	public GameObject perkicon2;	
	public GameObject perkicon3;	
	private int perkpower;
	private float specialvalue;
	private float maxspecial;
	private float exptolevel;
	private float expvalue;
	
	
	

	void OnEnable () {
		// A selected slot whose toon is 0 is reset to 0, so the search below can replace it.
		if (currentspecial == 1 && clubdata.playertoon1 == 0) {currentspecial=0;}
		if (currentspecial == 2 && clubdata.playertoon2 == 0) {currentspecial=0;}
		if (currentspecial == 3 && clubdata.playertoon3 == 0) {currentspecial=0;}
		if (currentspecial == 4 && clubdata.playertoon4 == 0) {currentspecial=0;}
		if (currentspecial == 5 && clubdata.playertoon5 == 0) {currentspecial=0;}		
		
		// The currentspecial == 0 guard means the first filled slot wins. With no filled slot, the
		// last test forces slot 1, and that slot's data is shown anyway.
		if (currentspecial == 0 && clubdata.playertoon1 > 0) {currentspecial=1;}
		if (currentspecial == 0 && clubdata.playertoon2 > 0) {currentspecial=2;}
		if (currentspecial == 0 && clubdata.playertoon3 > 0) {currentspecial=3;}
		if (currentspecial == 0 && clubdata.playertoon4 > 0) {currentspecial=4;}
		if (currentspecial == 0 && clubdata.playertoon5 > 0) {currentspecial=5;}
		if (currentspecial == 0) {currentspecial = 1;}


		// Everything after this only switches objects on, so all of them are hidden first. Without
		// this, dots, boxes and markers from the previously shown slot would stay visible.
		done1.SetActive(false);
		done2.SetActive(false);
		expertbox.SetActive(false);
		superstarbox.SetActive(false);
		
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
		
		yellowdot1.SetActive(false);
		yellowdot2.SetActive(false);
		yellowdot3.SetActive(false);
		yellowdot4.SetActive(false);
		yellowdot5.SetActive(false);
		yellowdot6.SetActive(false);
		yellowdot7.SetActive(false);
		yellowdot8.SetActive(false);
		yellowdot9.SetActive(false);
		yellowdot10.SetActive(false);
		
		yellowdot1b.SetActive(false); 
		yellowdot2b.SetActive(false);  
		yellowdot3b.SetActive(false); 
		yellowdot4b.SetActive(false); 
		yellowdot5b.SetActive(false);  
		yellowdot6b.SetActive(false);  
		yellowdot7b.SetActive(false);  
		yellowdot8b.SetActive(false);  
		yellowdot9b.SetActive(false);  
		yellowdot10b.SetActive(false);  
		
		yellowperkdot1.SetActive(false);
		yellowperkdot2.SetActive(false);
		yellowperkdot3.SetActive(false);
		yellowperkdot4.SetActive(false);
		yellowperkdot5.SetActive(false);
		yellowperkdot6.SetActive(false);
		yellowperkdot7.SetActive(false);
		yellowperkdot8.SetActive(false);
		yellowperkdot9.SetActive(false);
		yellowperkdot10.SetActive(false);
		yellowperkdot11.SetActive(false);
		yellowperkdot12.SetActive(false);
		yellowperkdot13.SetActive(false);
		yellowperkdot14.SetActive(false);
		yellowperkdot15.SetActive(false);
		
		// Roster sizes 0, 1 and 2 offer slots 1 to 3, 1 to 4 and 1 to 5; any other value shows no
		// slot buttons. Within that range, only slots that have a toon get a button.
		if (clubdata.rostersize == 0) {
			if (clubdata.playertoon1 > 0) { player1x.SetActive(true); }
			if (clubdata.playertoon2 > 0) { player2x.SetActive(true); }
			if (clubdata.playertoon3 > 0) { player3x.SetActive(true); }
			
		}
		if (clubdata.rostersize == 1) {
			if (clubdata.playertoon1 > 0) { player1x.SetActive(true); }
			if (clubdata.playertoon2 > 0) { player2x.SetActive(true); }
			if (clubdata.playertoon3 > 0) { player3x.SetActive(true); }
			if (clubdata.playertoon4 > 0) { player4x.SetActive(true); }
			
		}
		
		
		if (clubdata.rostersize == 2) {
			if (clubdata.playertoon1 > 0) { player1x.SetActive(true); }
			if (clubdata.playertoon2 > 0) { player2x.SetActive(true); }
			if (clubdata.playertoon3 > 0) { player3x.SetActive(true); }
			if (clubdata.playertoon4 > 0) { player4x.SetActive(true); }
			if (clubdata.playertoon5 > 0) { player5x.SetActive(true); }
			
		}
		
		if (currentspecial == 1) { marker1.SetActive(true); }
		if (currentspecial == 2) { marker2.SetActive(true); }
		if (currentspecial == 3) { marker3.SetActive(true); }
		if (currentspecial == 4) { marker4.SetActive(true); }
		if (currentspecial == 5) { marker5.SetActive(true); }
		
		rankstriker.SetActive(false);
		rankmidfielder.SetActive(false);
		rankdefender.SetActive(false);
		
		
		// currentspecial is from 1 to 5 here whenever it started from 0 to 5, so exactly one of
		// these blocks fills the fields and labels.
		if (currentspecial == 1) { 
				playertotalexp = clubdata.playermatchexp1;
				playerpos = clubdata.playerpos1;
				playerspecial = clubdata.playerspecial1;
				playernick.text = clubdata.playername1;
				playersp.text = "" + clubdata.playerskillpts1;
				playerperknr = clubdata.playerperk1;
				playerperklvl = clubdata.playerperklvl1;
				
		}
		if (currentspecial == 2) { 
				playertotalexp = clubdata.playermatchexp2;
				playerpos = clubdata.playerpos2;
				playerspecial = clubdata.playerspecial2;
				playernick.text = clubdata.playername2;
				playersp.text = "" + clubdata.playerskillpts2;
				playerperknr = clubdata.playerperk2;
				playerperklvl = clubdata.playerperklvl2;
				
		}
		if (currentspecial == 3) { 
				playertotalexp = clubdata.playermatchexp3;
				playerpos = clubdata.playerpos3;
				playerspecial = clubdata.playerspecial3;
				playernick.text = clubdata.playername3;
				playersp.text = "" + clubdata.playerskillpts3;
				playerperknr = clubdata.playerperk3;
				playerperklvl = clubdata.playerperklvl3;
				
		}
		if (currentspecial == 4) { 
				playertotalexp = clubdata.playermatchexp4;
				playerpos = clubdata.playerpos4;
				playerspecial = clubdata.playerspecial4;
				playernick.text = clubdata.playername4;
				playersp.text = "" + clubdata.playerskillpts4;
				playerperknr = clubdata.playerperk4;
				playerperklvl = clubdata.playerperklvl4;
				
		}
		if (currentspecial == 5) { 
				playertotalexp = clubdata.playermatchexp5;
				playerpos = clubdata.playerpos5;
				playerspecial = clubdata.playerspecial5;
				playernick.text = clubdata.playername5;
				playersp.text = "" + clubdata.playerskillpts5;
				playerperknr = clubdata.playerperk5;
				playerperklvl = clubdata.playerperklvl5;
				
		}
		
		// Perk number 0 shows the empty panel and skips the dots, counters and name. The perk
		// power, icons and hover text further down still run.
		if (playerperknr == 0) {
			noperk.SetActive(true);
			perkactive.SetActive(false);
		}
		if (playerperknr > 0) {
			noperk.SetActive(false);
			perkactive.SetActive(true);
			
			
			
			
		// Tier one covers dots 1 to 5 and perkcount1. At level 7, for example, dots 1 to 7 light,
		// perkcount1 reads 5/5 with expertbox and done1 shown, perkcount2 reads 2/5, and
		// perkcount3 reads 0/5.
		if (playerperklvl > 0) { yellowperkdot1.SetActive(true);}
		if (playerperklvl > 1) { yellowperkdot2.SetActive(true);}
		if (playerperklvl > 2) { yellowperkdot3.SetActive(true);}
		if (playerperklvl > 3) { yellowperkdot4.SetActive(true);}
		if (playerperklvl > 4) { yellowperkdot5.SetActive(true);}
		
			if (playerperklvl == 0) { perkcount1.text = "0/5";}
			if (playerperklvl == 1) { perkcount1.text = "1/5";}
			if (playerperklvl == 2) { perkcount1.text = "2/5";}
			if (playerperklvl == 3) { perkcount1.text = "3/5";}
			if (playerperklvl == 4) { perkcount1.text = "4/5";}
			if (playerperklvl == 5) { perkcount1.text = "5/5";}
			if (playerperklvl >= 5) { expertbox.SetActive(true); done1.SetActive(true);}
			
		if (playerperklvl > 5) { yellowperkdot6.SetActive(true); }
		if (playerperklvl > 6) { yellowperkdot7.SetActive(true); }
		if (playerperklvl > 7) { yellowperkdot8.SetActive(true); }
		if (playerperklvl > 8) { yellowperkdot9.SetActive(true); }
		if (playerperklvl > 9) { yellowperkdot10.SetActive(true); }	
			// Levels above 5 match none of the equality tests above, so the first counter is set
			// to full here.
			if (playerperklvl > 5) { perkcount1.text = "5/5";}
			
			if (playerperklvl < 6) {perkcount2.text = "0/5";}
			if (playerperklvl == 6) {perkcount2.text = "1/5";}
			if (playerperklvl == 7) {perkcount2.text = "2/5";}
			if (playerperklvl == 8) {perkcount2.text = "3/5";}
			if (playerperklvl == 9) {perkcount2.text = "4/5";}
			if (playerperklvl == 10) {perkcount2.text = "5/5";}
			// Level 10 or more completes the second tier and shows superstarbox and done2.
			if (playerperklvl >= 10) { superstarbox.SetActive(true); done2.SetActive(true);}
			
		if (playerperklvl > 10) { yellowperkdot11.SetActive(true); }
		if (playerperklvl > 11) { yellowperkdot12.SetActive(true); }
		if (playerperklvl > 12) { yellowperkdot13.SetActive(true); }
		if (playerperklvl > 13) { yellowperkdot14.SetActive(true); }
		if (playerperklvl > 14) { yellowperkdot15.SetActive(true); }
		if (playerperklvl > 10) { perkcount2.text = "5/5";}
		
			// A level above 15 matches none of these tests and leaves perkcount3 with whatever
			// text it had.
			if (playerperklvl < 11) {perkcount3.text = "0/5";}
			if (playerperklvl == 11) {perkcount3.text = "1/5";}
			if (playerperklvl == 12) {perkcount3.text = "2/5";}
			if (playerperklvl == 13) {perkcount3.text = "3/5";}
			if (playerperklvl == 14) {perkcount3.text = "4/5";}
			if (playerperklvl == 15) {perkcount3.text = "5/5";}
			
			
			// Only perk numbers 1 to 4 have a name; any other number leaves perkname as it was.
			if (playerperknr == 1) {perkname.text = "守门员";}
			if (playerperknr == 2) {perkname.text = "控球手";}
			if (playerperknr == 3) {perkname.text = "射手";}
			if (playerperknr == 4) {perkname.text = "得分手";}
			
			
			
			
			
			
			
			
			
		}
		
		
		// The bar fills at 30 points. An int divided by a float gives a float, so 15 experience
		// gives 0.5 and 45 gives 1.5.
		exptolevel = 30.0f;
		expvalue = playertotalexp / exptolevel;
		matchbar.GetComponent<UISlider>().value = expvalue;
		
		speciallevel = playerspecial;
		
		
		
		
		
		
		


		
		// Each dot lights once the level passes its index: level 12 lights all ten dots in the
		// first row plus 1b and 2b.
		if (speciallevel > 0) { yellowdot1.SetActive(true); }
		if (speciallevel > 1) { yellowdot2.SetActive(true); }
		if (speciallevel > 2) { yellowdot3.SetActive(true); }
		if (speciallevel > 3) { yellowdot4.SetActive(true); }
		if (speciallevel > 4) { yellowdot5.SetActive(true); }
		if (speciallevel > 5) { yellowdot6.SetActive(true); }
		if (speciallevel > 6) { yellowdot7.SetActive(true); }
		if (speciallevel > 7) { yellowdot8.SetActive(true); }
		if (speciallevel > 8) { yellowdot9.SetActive(true); }
		if (speciallevel > 9) { yellowdot10.SetActive(true); }
		
		if (speciallevel > 10) { yellowdot1b.SetActive(true);}
		if (speciallevel > 11) { yellowdot2b.SetActive(true);}
		if (speciallevel > 12) { yellowdot3b.SetActive(true);}
		if (speciallevel > 13) { yellowdot4b.SetActive(true);}
		if (speciallevel > 14) { yellowdot5b.SetActive(true);}
		if (speciallevel > 15) { yellowdot6b.SetActive(true);}
		if (speciallevel > 16) { yellowdot7b.SetActive(true);}
		if (speciallevel > 17) { yellowdot8b.SetActive(true);}
		if (speciallevel > 18) { yellowdot9b.SetActive(true);}
		if (speciallevel > 19) { yellowdot10b.SetActive(true);}
		
		
		
		// Perk power is 5 per perk level, so level 7 gives 35. Level 0, or any level above 15,
		// keeps the value from the previous enable. At level 0 the hover text below replaces it
		// anyway.
		if (playerperklvl == 1) { perkpower = 5; }
		if (playerperklvl == 2) { perkpower = 10; }
		if (playerperklvl == 3) { perkpower = 15; }
		if (playerperklvl == 4) { perkpower = 20; }
		if (playerperklvl == 5) { perkpower = 25; }
		
		if (playerperklvl == 6) { perkpower = 30; }
		if (playerperklvl == 7) { perkpower = 35; }
		if (playerperklvl == 8) { perkpower = 40; }
		if (playerperklvl == 9) { perkpower = 45; }
		if (playerperklvl == 10) { perkpower = 50; }
		
		if (playerperklvl == 11) { perkpower = 55; }
		if (playerperklvl == 12) { perkpower = 60; }
		if (playerperklvl == 13) { perkpower = 65; }
		if (playerperklvl == 14) { perkpower = 70; }
		if (playerperklvl == 15) { perkpower = 75; }
		
		
		
		
		// All three icons get the same texture for the perk number, and it loads even when the
		// number is 0. A resource that is not found yields null.
		perkicon1.GetComponent<UITexture>().mainTexture = Resources.Load("playerperks/playerperk" + playerperknr, typeof(Texture)) as Texture;
		perkicon2.GetComponent<UITexture>().mainTexture = Resources.Load("playerperks/playerperk" + playerperknr, typeof(Texture)) as Texture;
		perkicon3.GetComponent<UITexture>().mainTexture = Resources.Load("playerperks/playerperk" + playerperknr, typeof(Texture)) as Texture;
		
		
		
		
		
		
		// Each perk shows its power as a percentage plus a description; a perk number outside 1 to
		// 4 leaves both labels unchanged.
		if (playerperknr == 1) { 
			perkhover1.text = perkpower + "%" ;
			perkhover2.text = "在己方禁区附近防守时，获得更快的反应速度。同时免疫强力射门。";
			
		}
		if (playerperknr == 2) { 
			perkhover1.text = perkpower + "%" ;
			perkhover2.text = "控球时\n减少的体力消耗";
		}
		if (playerperknr == 3) { 
			perkhover1.text = perkpower + "%" ;
			perkhover2.text = "射门时\n减少的体力消耗";
		}
		if (playerperknr == 4) { 
			perkhover1.text = perkpower + "%" ;
			perkhover2.text = "在对方球门区附近进攻时，获得更快的反应速度。";
		}	
		
		// This runs after the perk-specific text, so a perk with no levels shows a prompt instead
		// of a power value. It also runs when playerperknr is 0.
		if (playerperklvl == 0) { 
			perkhover1.text = "--" ;
			perkhover2.text = "点击使用技能点数来提高此项优势";
		}
		
		
		
		
		
		// All three badges were hidden earlier, so at most one shows; a position other than 1 to 3
		// shows none.
		if (playerpos == 1) { rankstriker.SetActive(true); }
		if (playerpos == 2) { rankmidfielder.SetActive(true); }
		if (playerpos == 3) { rankdefender.SetActive(true); }
	}
}
