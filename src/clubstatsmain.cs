/*
 * Fills the club statistics panel each time it is enabled. It reads the static club data and turns
 * upgrade levels into display values through fixed tables. Each stat is worked out into a field
 * and then written to its label as a number, a percentage or a dollar amount. The fields keep
 * their values between enables, so a table whose level matches no case shows the figure from the
 * previous opening.
 */
using UnityEngine;

public class clubstatsmain : MonoBehaviour {
public UILabel cname;
public UILabel textrad1;
public UILabel textrad2;
public UILabel textrad3;
public UILabel textrad4;
public UILabel textrad5;
public UILabel textrad6;
public UILabel textrad7;
public UILabel textrad8;
public UILabel textrad9;
public UILabel textrad11;
public UILabel textrad12;
public UILabel textrad13;
public UILabel textrad14;
public UILabel textrad15;
public UILabel textrad16;
public UILabel textrad17;
public UILabel textrad18;
public UILabel textrad19;
public UILabel textrad21;
public UILabel textrad22;
public UILabel textrad23;
public UILabel textrad24;
public UILabel textrad25;
public UILabel textrad26;
public UILabel textrad27;
public UILabel textrad28;
public UILabel textrad29;
int fansbase;
int fangain;
int promoterstaff;
int tvstudiobonus;
int traingain;
int traingain2;
int restbonus;
int fitnesscoach;
int matchbonus;
int ticketprice;
int ticketbase;
int merchcost;
int shirtprice;
int promoteboost;
int strikerbonus;
int strikercoach;
int midbonus;
int midcoach;
int defbonus;
int defcoach;
int negotiatorstaff;
int famousplayer;
string fperday;
	void OnEnable () {
	
	// Story step 8 advances goal1 only once; after goal1 becomes 1, this block no longer fires on
	// later openings.
	if (clubdata.story == 8){
		if (clubdata.goal1 == 0){
			clubdata.goal1++;
			clubmaster.messagetrigger = 3;
		}
	}
	
	cname.text = clubdata.clubname;
	
	// Levels 1 to 5 map to a fixed rate text; any other level leaves the label as it was.
	if (clubdata.clubdevelop == 1){
		textrad1.text = "0.2";
	}
	if (clubdata.clubdevelop == 2){
		textrad1.text = "0.5";
	}
	if (clubdata.clubdevelop == 3){
		textrad1.text = "0.7";
	}
	if (clubdata.clubdevelop == 4){
		textrad1.text = "1.0";
	}
	if (clubdata.clubdevelop == 5){
		textrad1.text = "1.5";
	}
	textrad2.text = "" + clubdata.days;
	textrad3.text = "" + clubdata.clubshop1;
	textrad4.text = "" + clubdata.relaxcenter1;
	textrad5.text = "" + clubdata.managerspecial;
	textrad6.text = "" + clubdata.recruitment1;
	textrad7.text = "" + clubdata.staffhouses;
	textrad8.text = "" + clubdata.factory;
	textrad9.text = "" + clubdata.upgrade7;
	textrad11.text = "" + clubdata.promotion1;
	textrad12.text = "" + clubdata.famescore;
	
	//promot bonus
	promoterstaff = 0;
	if (clubdata.staff6 > 0){
	promoterstaff = clubdata.staff6 * 10;
	}
	//bonus from tv studiobuild
	tvstudiobonus = 0;
	if (clubdata.managerspecial == 1){
		tvstudiobonus = 200;
	}
	if (clubdata.managerspecial == 2){
		tvstudiobonus = 250;
	}
	if (clubdata.managerspecial == 3){
		tvstudiobonus = 300;
	}
	if (clubdata.managerspecial == 4){
		tvstudiobonus = 350;
	}
	if (clubdata.managerspecial == 5){
		tvstudiobonus = 400;
	}
	
		// Promotion levels 0 to 10 step the boost by 5, from 5 up to 55.
		if (clubdata.promotion1 == 0){
		promoteboost = 5;
	}
	if (clubdata.promotion1 == 1){
		promoteboost = 10;
	}
	if (clubdata.promotion1 == 2){
		promoteboost = 15;
	}
	if (clubdata.promotion1 == 3){
		promoteboost = 20;
	}
	if (clubdata.promotion1 == 4){
		promoteboost = 25;
	}
	if (clubdata.promotion1 == 5){
		promoteboost = 30;
	}
	if (clubdata.promotion1 == 6){
		promoteboost = 35;
	}
	if (clubdata.promotion1 == 7){
		promoteboost = 40;
	}
	if (clubdata.promotion1 == 8){
		promoteboost = 45;
	}
	if (clubdata.promotion1 == 9){
		promoteboost = 50;
	}
	if (clubdata.promotion1 == 10){
		promoteboost = 55;
	}
	
	// Only the first player's fame feeds the fan rate. For example, playerfame1 10, cupunlock1 0,
	// famescore 5, two promoters, TV level 1, fanboost 0 and promotion 3 give fansbase
	// 3+10+0+5+20+200 = 238 and a shown rate of 258 %.
	fansbase = 3 + clubdata.playerfame1 + clubdata.cupunlock1 + clubdata.famescore + promoterstaff + tvstudiobonus;
	fangain = fansbase + clubdata.fanboost + promoteboost;
	fperday = "" + fangain + " %";
	textrad13.text = "" + fperday;
	
	// Both practice levels give 10 per level and are added together, so levels 2 and 3 show 50%;
	// levels outside 1 to 5 count as zero.
	traingain = 0;
	traingain2 = 0;
	if (clubdata.practice1 == 1){traingain = 10;}
	if (clubdata.practice1 == 2){traingain = 20;}
	if (clubdata.practice1 == 3){traingain = 30;}
	if (clubdata.practice1 == 4){traingain = 40;}
	if (clubdata.practice1 == 5){traingain = 50;}
	if (clubdata.practice2 == 1){traingain2 = 10;}
	if (clubdata.practice2 == 2){traingain2 = 20;}
	if (clubdata.practice2 == 3){traingain2 = 30;}
	if (clubdata.practice2 == 4){traingain2 = 40;}
	if (clubdata.practice2 == 5){traingain2 = 50;}
	traingain = traingain + traingain2;
	textrad14.text = traingain + "%";
	
	if (clubdata.relaxcenter1 == 0){
		restbonus = 0;
	}
	if (clubdata.relaxcenter1 == 1){
		restbonus = 100;
	}
	if (clubdata.relaxcenter1 == 2){
		restbonus = 150;
	}
	if (clubdata.relaxcenter1 == 3){
		restbonus = 200;
	}
	if (clubdata.relaxcenter1 == 4){
		restbonus = 250;
	}
	if (clubdata.relaxcenter1 == 5){
		restbonus = 300;
	}
	// Each fitness coach adds 10 on top of the relax center table, so level 2 with two coaches
	// shows 170%.
	if (clubdata.staff4 > 0){
		fitnesscoach = clubdata.staff4 * 10;
		restbonus = restbonus + fitnesscoach;
	}
	textrad15.text = "" + restbonus + "%";
	
	if (clubdata.matchexpgain == 0){
		matchbonus = 0;
	}
	if (clubdata.matchexpgain == 1){
		matchbonus = 20;
	}
	if (clubdata.matchexpgain == 2){
		matchbonus = 40;
	}
	if (clubdata.matchexpgain == 3){
		matchbonus = 60;
	}
	if (clubdata.matchexpgain == 4){
		matchbonus = 80;
	}
	if (clubdata.matchexpgain == 5){
		matchbonus = 100;
	}
	textrad16.text = "" + matchbonus + "%";
	
	textrad17.text = "" + clubdata.fanclub;
	
	// The base ticket price rises by one per promotion level from 10 to 19, then jumps to 23 at
	// level 10. The upgrade7 level is added to it, so level 10 with upgrade7 2 shows $25.
	if (clubdata.promotion1 == 0){
		ticketbase = 10;
	}
	if (clubdata.promotion1 == 1){
		ticketbase = 11;
	}
	if (clubdata.promotion1 == 2){
		ticketbase = 12;
	}
	if (clubdata.promotion1 == 3){
		ticketbase = 13;
	}
	if (clubdata.promotion1 == 4){
		ticketbase = 14;
	}
	if (clubdata.promotion1 == 5){
		ticketbase = 15;
	}
	if (clubdata.promotion1 == 6){
		ticketbase = 16;
	}
	if (clubdata.promotion1 == 7){
		ticketbase = 17;
	}
	if (clubdata.promotion1 == 8){
		ticketbase = 18;
	}
	if (clubdata.promotion1 == 9){
		ticketbase = 19;
	}
	if (clubdata.promotion1 == 10){
		ticketbase = 23;
	}
	ticketprice = ticketbase + clubdata.upgrade7;
	textrad18.text = "$" + ticketprice;
	
	// The shirt base cost follows the same promotion steps, 3 to 12 and then 15 at level 10, and
	// the club shop level is added to it.
	if (clubdata.promotion1 == 0){
		merchcost = 3;
	}
	if (clubdata.promotion1 == 1){
		merchcost = 4;
	}
	if (clubdata.promotion1 == 2){
		merchcost = 5;
	}
	if (clubdata.promotion1 == 3){
		merchcost = 6;
	}
	if (clubdata.promotion1 == 4){
		merchcost = 7;
	}
	if (clubdata.promotion1 == 5){
		merchcost = 8;
	}
	if (clubdata.promotion1 == 6){
		merchcost = 9;
	}
	if (clubdata.promotion1 == 7){
		merchcost = 10;
	}
	if (clubdata.promotion1 == 8){
		merchcost = 11;
	}
	if (clubdata.promotion1 == 9){
		merchcost = 12;
	}
	if (clubdata.promotion1 == 10){
		merchcost = 15;
	}
	shirtprice = merchcost + clubdata.clubshop1;
	textrad19.text = "$" + shirtprice;
	
	// Each striker coach adds ten percent, so staff1 2 shows 20%; the midfield and defence coaches
	// below follow the same rule.
	if (clubdata.staff1 > 0){
		strikercoach = clubdata.staff1 * 10;
		strikerbonus = strikercoach;
	}
	textrad21.text = "" + strikerbonus + "%";
	
	if (clubdata.staff2 > 0){
		midcoach = clubdata.staff2 * 10;
		midbonus = midcoach;
	}
	textrad22.text = "" + midbonus + "%";
	
	if (clubdata.staff3 > 0){
		defcoach = clubdata.staff3 * 10;
		defbonus = defcoach;
	}
	textrad23.text = "" + defbonus + "%";
	
	//promot bonus
	promoterstaff = 0;
	if (clubdata.staff6 > 0){
	promoterstaff = clubdata.staff6 * 10;
	}
	textrad24.text = "" + promoterstaff + "%";
	
	negotiatorstaff = 0;
	if (clubdata.staff7 > 0){
	negotiatorstaff = clubdata.staff7 * 10;
	}
	textrad25.text = "" + negotiatorstaff + "%";
	textrad26.text = "" + clubdata.winstreak + "";
	
	// Higher clubshop2 levels show a smaller percentage, falling to 20% at level 5; any other
	// level keeps the old text.
	if (clubdata.clubshop2 == 0){textrad27.text = "100%";}
	if (clubdata.clubshop2 == 1){textrad27.text = "90%";}
	if (clubdata.clubshop2 == 2){textrad27.text = "80%";}
	if (clubdata.clubshop2 == 3){textrad27.text = "70%";}
	if (clubdata.clubshop2 == 4){textrad27.text = "50%";}
	if (clubdata.clubshop2 == 5){textrad27.text = "20%";}
	
	// Counts how many of the five players have fame strictly above 2000, so a fame of exactly 2000
	// does not count.
	famousplayer = 0;
	
	if (clubdata.playerfame1 > 2000){
		famousplayer += 1;
	}
	if (clubdata.playerfame2 > 2000){
		famousplayer += 1;
	}
	if (clubdata.playerfame3 > 2000){
		famousplayer += 1;
	}
	if (clubdata.playerfame4 > 2000){
		famousplayer += 1;
	}
	if (clubdata.playerfame5 > 2000){
		famousplayer += 1;
	}
	textrad28.text = "" + famousplayer + "";
	textrad29.text = "" + clubdata.championship + "";
}
}
