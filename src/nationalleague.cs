/*
 * Builds and shows a ten-club league table every time the component is enabled. OnEnable reads the
 * region from clubmaster.tempvalue1 and then runs four steps in order. getregiondata fills each
 * slot's name and flag number from worlddata. leagueplaymaster fills goals and points, either by
 * replaying fixed result scripts or, for an active region-1 league, by reading stored clubdata
 * values. fixleaguestandings turns the points into distinct ranks 0–9, and showleaguestuff writes
 * each ranked club into its UI row. The steps share all state through the per-slot fields, and
 * OnEnable then uses the final ranks for clubdata.tourwinner and gotogamebtn.
 */
using UnityEngine;

/// <summary>
/// All the work runs from OnEnable, so the table is rebuilt from static clubdata, worlddata and
/// clubmaster values each time the object is enabled. The fields below keep their values between
/// enables, and only the fields that OnEnable or the later steps overwrite are refreshed.
/// </summary>
public class nationalleague : MonoBehaviour {
	/// <summary>
	/// Carries the worlddata component that getregiondata reads club names and flag numbers from.
	/// It is looked up with GetComponent on every read, so it must hold a worlddata component
	/// whenever regionid is 1, 2 or 3.
	/// </summary>
	public GameObject worldmaster;

	/// <summary>
	/// One icon per region. OnEnable hides all three, and getregiondata turns on only the one that
	/// matches regionid, so any regionid other than 1, 2 or 3 leaves all three hidden.
	/// </summary>
	public GameObject leagueicon1;
	public GameObject leagueicon2;
	public GameObject leagueicon3;

	/// <summary>
	/// Hidden at the start of OnEnable. It is shown again only by the final check there, which
	/// needs regionid 1, clubdata.practice5 at 0, clubdata.compstatus at 8 and clubdata.ligaomgang
	/// below 9.
	/// </summary>
	public GameObject gotogamebtn;

	/// <summary>
	/// Ten star icons, all hidden in OnEnable; getregiondata shows the first three for regions 1
	/// and 2 and all ten for region 3.
	/// </summary>
	public GameObject staricon1;
	public GameObject staricon2;
	public GameObject staricon3;
	public GameObject staricon4;
	public GameObject staricon5;
	public GameObject staricon6;
	public GameObject staricon7;
	public GameObject staricon8;
	public GameObject staricon9;
	public GameObject staricon10;

	/// <summary>
	/// Flag textures of the ten table rows from top to bottom. showleaguestuff puts into row N the
	/// flag of the slot whose rank is 10 minus N, so flagclub1 gets rank 9 and flagclub10 gets rank
	/// 0. The clubname, clubgoals and clubpoints label sets below follow the same row order.
	/// </summary>
	public UITexture flagclub1;
	public UITexture flagclub2;
	public UITexture flagclub3;
	public UITexture flagclub4;
	public UITexture flagclub5;
	public UITexture flagclub6;
	public UITexture flagclub7;
	public UITexture flagclub8;
	public UITexture flagclub9;
	public UITexture flagclub10;

	/// <summary>
	/// Name labels per row, filled from clubnames1..10 according to rank rather than slot number.
	/// </summary>
	public UILabel clubname1;
	public UILabel clubname2;
	public UILabel clubname3;
	public UILabel clubname4;
	public UILabel clubname5;
	public UILabel clubname6;
	public UILabel clubname7;
	public UILabel clubname8;
	public UILabel clubname9;
	public UILabel clubname10;

	/// <summary>
	/// Goal labels per row. They show the clubNgoals figures, which also decide ties of equal
	/// points in fixleaguestandings.
	/// </summary>
	public UILabel clubgoals1;
	public UILabel clubgoals2;
	public UILabel clubgoals3;
	public UILabel clubgoals4;
	public UILabel clubgoals5;
	public UILabel clubgoals6;
	public UILabel clubgoals7;
	public UILabel clubgoals8;
	public UILabel clubgoals9;
	public UILabel clubgoals10;

	/// <summary>
	/// Points labels per row. They show the clubNpts totals, not the clubNpoints working copies, so
	/// the +1 tie-break bonuses never appear on screen. Two clubs that the bonus ranked apart can
	/// therefore still show equal points.
	/// </summary>
	public UILabel clubpoints1;
	public UILabel clubpoints2;
	public UILabel clubpoints3;
	public UILabel clubpoints4;
	public UILabel clubpoints5;
	public UILabel clubpoints6;
	public UILabel clubpoints7;
	public UILabel clubpoints8;
	public UILabel clubpoints9;
	public UILabel clubpoints10;

	/// <summary>
	/// Per-slot club names, indexed by fixed slot 1..10 and not by table position. getregiondata
	/// fills them for the current region; a regionid it does not handle leaves them as they were.
	/// </summary>
	string clubnames1;
	string clubnames2;
	string clubnames3;
	string clubnames4;
	string clubnames5;
	string clubnames6;
	string clubnames7;
	string clubnames8;
	string clubnames9;
	string clubnames10;

	/// <summary>
	/// Goal figures per slot. OnEnable zeroes them, and leagueplaymaster then sets them from
	/// per-region tables and formulas or from clubdata. They are shown next to each club and are
	/// used only to split clubs on equal points.
	/// </summary>
	int club1goals;
	int club2goals;
	int club3goals;
	int club4goals;
	int club5goals;
	int club6goals;
	int club7goals;
	int club8goals;
	int club9goals;
	int club10goals;

	/// <summary>
	/// Flag numbers per slot, taken from worlddata or clubdata. showleaguestuff appends the number
	/// to a Resources path, so a value of 12 loads the texture at flags/flag12.
	/// </summary>
	int clubico1;
	int clubico2;
	int clubico3;
	int clubico4;
	int clubico5;
	int clubico6;
	int clubico7;
	int clubico8;
	int clubico9;
	int clubico10;

	/// <summary>
	/// Table position per slot, from 0 to 9 with 9 at the top. Each starts as the count of slots
	/// with strictly fewer adjusted points, and the clubloop methods then push shared values apart.
	/// Row placement in showleaguestuff and the tourwinner check in OnEnable both read these.
	/// </summary>
	int club1rank;
	int club2rank;
	int club3rank;
	int club4rank;
	int club5rank;
	int club6rank;
	int club7rank;
	int club8rank;
	int club9rank;
	int club10rank;

	/// <summary>
	/// Working copies of the points, used only inside fixleaguestandings. There a slot that ties
	/// another on points but has more goals gains 1. The copies are reset from clubNpts on every
	/// call, so bonuses never build up across enables.
	/// </summary>
	int club1points;
	int club2points;
	int club3points;
	int club4points;
	int club5points;
	int club6points;
	int club7points;
	int club8points;
	int club9points;
	int club10points;

	/// <summary>
	/// Displayed league points per slot. OnEnable sets them to 0, and in the neutral replays each
	/// teamNwin call adds 3. An active region-1 league copies them from clubdata instead.
	/// </summary>
	int club1pts;
	int club2pts;
	int club3pts;
	int club4pts;
	int club5pts;
	int club6pts;
	int club7pts;
	int club8pts;
	int club9pts;
	int club10pts;



	/// <summary>
	/// Set to 1 when clubdata.cupunlock1 is at least 8, otherwise 0. Only region 1 reads it, to
	/// choose between the replayed neutral table and the stored clubdata table and to decide who
	/// fills slot 10.
	/// </summary>
	int leagueactive;
	/// <summary>
	/// Region number copied from clubmaster.tempvalue1 at the start of OnEnable; only 1, 2 and 3
	/// cause any region data to be loaded or computed.
	/// </summary>
	int regionid;
	/// <summary>
	/// Copied from worlddata.regionpath3 in leagueplaymaster. Values 0 to 5 pick one entry of every
	/// goal table and one result script in the neutral region methods, with 4 and 5 sharing a
	/// script. The value is also added to every derived goal formula.
	/// </summary>
	int grouppath;
	/// <summary>
	/// Opponent number for the current round of the active region-1 league, written to
	/// clubdata.curopponent. When ligaomgang is outside 0–8, the field keeps whatever it held from
	/// an earlier enable, starting from 0.
	/// </summary>
	int opponentid;

	/// <summary>
	/// Runs on each enable. It resets the icons and the goal and point counters, decides whether
	/// the region-1 league is active, then runs the load, fill, rank and display steps. The
	/// tourwinner and button checks at the end depend on the ranks just computed, so they must stay
	/// below those four calls.
	/// </summary>
	void OnEnable(){
		// The region must be read first, because every later step branches on regionid.
		regionid = clubmaster.tempvalue1;
		
		// All ten stars start hidden so that a region with fewer stars does not keep the ones
		// shown for an earlier region; getregiondata turns the needed ones back on.
		staricon1.SetActive(false);
		staricon2.SetActive(false);
		staricon3.SetActive(false);
		staricon4.SetActive(false);
		staricon5.SetActive(false);
		staricon6.SetActive(false);
		staricon7.SetActive(false);
		staricon8.SetActive(false);
		staricon9.SetActive(false);
		staricon10.SetActive(false);
		
		
		leagueicon1.SetActive(false);
		leagueicon2.SetActive(false);
		leagueicon3.SetActive(false);

		// Goals must be zeroed before leagueplaymaster runs. The neutral methods set four of them
		// only through grouppath tables, so a grouppath outside 0–5 leaves those four at this
		// zero.
		club1goals = 0;
		club2goals = 0;
		club3goals = 0;
		club4goals = 0;
		club5goals = 0;
		club6goals = 0;
		club7goals = 0;
		club8goals = 0;
		club9goals = 0;
		club10goals = 0;

		// Points must start at 0 because the teamNwin methods only add 3 to the current value.
		// Without this reset a second enable would double every replayed total; for example, slot
		// 1 in neutral region 1 would show 54 instead of 27.
		club1pts = 0;
		club2pts = 0;
		club3pts = 0;
		club4pts = 0;
		club5pts = 0;
		club6pts = 0;
		club7pts = 0;
		club8pts = 0;
		club9pts = 0;
		club10pts = 0;
		
		// Defaults to inactive on every enable. The region-1 league counts as active only once
		// clubdata.cupunlock1 has reached 8, and any larger value also qualifies.
		leagueactive = 0;
		
		
		if(clubdata.cupunlock1 >= 8){
			leagueactive = 1;
		}

		// The button starts hidden and is turned on only by the check at the end of OnEnable.
		gotogamebtn.SetActive(false);	
		
		leagueicon1.SetActive(false);
		leagueicon2.SetActive(false);
		leagueicon3.SetActive(false);
		
		// The order is fixed. getregiondata needs leagueactive, already set above, to choose slot
		// 10. leagueplaymaster must fill goals and points before fixleaguestandings ranks them.
		// showleaguestuff must run last because it places rows by rank. Reordering any of them
		// would display values left from the previous enable or from field defaults.
		getregiondata();
		leagueplaymaster();
		fixleaguestandings();
		showleaguestuff();
		
				
		// clubdata.tourwinner is set only in an active region-1 league, and only when
		// clubdata.ligaomgang is exactly 9, one past the last round that leagueplaymaster gives an
		// opponent for. The value comes from the final rank of slot 10, which in the active league
		// holds the clubdata club.
		if(regionid == 1){
			if(leagueactive == 1){
				if(clubdata.ligaomgang == 9){
					print ("okok");
					// 4 is the fallback for any finish below third. Rank 9 (the top row) gives 1,
					// rank 8 gives 2 and rank 7 gives 3, so a finish in row 5 (rank 5) leaves
					// tourwinner at 4. The print call before this writes okok to the Unity
					// console.
					clubdata.tourwinner = 4;
					
					if(club10rank == 9){
						clubdata.tourwinner = 1;
					}
					if(club10rank == 8){
						clubdata.tourwinner = 2;
					}
					if(club10rank == 7){
						clubdata.tourwinner = 3;
					}
				}
			}
		}
						
		
		// All four conditions must hold: region 1, clubdata.practice5 at 0, clubdata.compstatus at
		// 8 and ligaomgang below 9. leagueactive is not part of this test, so the button follows
		// those clubdata values alone.
		if(regionid == 1 && clubdata.practice5 == 0){
			if(clubdata.compstatus == 8){
				if(clubdata.ligaomgang < 9){
					gotogamebtn.SetActive(true);
				}
			}
		}
	}

	/// <summary>
	/// Fills clubNgoals and clubNpts for the current region. Regions 2 and 3, and region 1 while
	/// inactive, replay a fixed script of results chosen by grouppath. An active region-1 league
	/// instead copies stored values from clubdata and writes the opponent and home flag for round
	/// clubdata.ligaomgang back into clubdata.
	/// </summary>
	void leagueplaymaster(){		
		
		// grouppath must be set before the neutral methods run, since every table and script
		// choice in them branches on it.
		grouppath = worlddata.regionpath3;
		
		// At most one branch runs per call. For region 1, leagueactive picks either this branch or
		// the one below. A regionid outside 1–3 runs none, leaving all goals and points at the
		// zero set in OnEnable.
		if(regionid == 1 && leagueactive == 0){
			region1neutral();
		}
		if(regionid == 2){
			region2neutral();
		}
		if(regionid == 3){
			region3neutral();
		}

		if(regionid == 1 && leagueactive == 1){
			
			// Goals for slots 1–4 come from clubdata fields ligateam1pts..ligateam4pts, slots 5–8
			// from ligateam1goals..ligateam4goals, slot 9 from leftscore4 and slot 10 from
			// rightbracket. From here on they serve only as goal figures for display and
			// tie-breaking.
			club1goals = clubdata.ligateam1pts;
			club2goals = clubdata.ligateam2pts;
			club3goals = clubdata.ligateam3pts;
			club4goals = clubdata.ligateam4pts;
			club5goals = clubdata.ligateam1goals;
			club6goals = clubdata.ligateam2goals;
			club7goals = clubdata.ligateam3goals;
			club8goals = clubdata.ligateam4goals;
			club9goals = clubdata.leftscore4;
			club10goals = clubdata.rightbracket;

			// Points for slots 1–7 come from clubdata.leftbracket1..leftbracket7 and slots 8–10
			// from leftscore1..leftscore3. They are displayed unchanged and ranked exactly like
			// the replayed totals.
			club1pts = clubdata.leftbracket1;
			club2pts = clubdata.leftbracket2;
			club3pts = clubdata.leftbracket3;
			club4pts = clubdata.leftbracket4;
			club5pts = clubdata.leftbracket5;
			club6pts = clubdata.leftbracket6;
			club7pts = clubdata.leftbracket7;
			club8pts = clubdata.leftscore1;
			club9pts = clubdata.leftscore2;
			club10pts = clubdata.leftscore3;
			
			// Opponent table indexed by round clubdata.ligaomgang. Rounds 0 to 8 give opponents 8,
			// 3, 2, 6, 4, 8, 8, 9 and 12, so round 3 sets opponent 6. Any other round value leaves
			// opponentid unchanged.
			if(clubdata.ligaomgang == 0){
				opponentid = 8;
			}
			if(clubdata.ligaomgang == 1){
				opponentid = 3;
			}
			if(clubdata.ligaomgang == 2){
				opponentid = 2;
			}
			if(clubdata.ligaomgang == 3){
				opponentid = 6;
			}
			if(clubdata.ligaomgang == 4){
				opponentid = 4;
			}
			if(clubdata.ligaomgang == 5){
				opponentid = 8;
			}
			if(clubdata.ligaomgang == 6){
				opponentid = 8;
			}
			if(clubdata.ligaomgang == 7){
				opponentid = 9;
			}
			if(clubdata.ligaomgang == 8){
				opponentid = 12;
			}
			
			
			// clubdata.homearena alternates with the round. Even rounds 0, 2, 4, 6 and 8 set 1,
			// and odd rounds 1, 3, 5 and 7 set 0, so round 3 sets homearena 0 against opponent 6.
			// Outside 0–8, homearena is left as it was.
			if(clubdata.ligaomgang == 0){
				clubdata.homearena = 1;
			}
			if(clubdata.ligaomgang == 1){
				clubdata.homearena = 0;
			}
			if(clubdata.ligaomgang == 2){
				clubdata.homearena = 1;
			}
			if(clubdata.ligaomgang == 3){
				clubdata.homearena = 0;
			}
			if(clubdata.ligaomgang == 4){
				clubdata.homearena = 1;
			}
			if(clubdata.ligaomgang == 5){
				clubdata.homearena = 0;
			}
			if(clubdata.ligaomgang == 6){
				clubdata.homearena = 1;
			}
			if(clubdata.ligaomgang == 7){
				clubdata.homearena = 0;
			}
			if(clubdata.ligaomgang == 8){
				clubdata.homearena = 1;
			}
			
			// Written on every active region-1 enable. For a round outside 0–8, this writes back
			// the opponentid left from before.
			clubdata.curopponent = opponentid;
			
		}
		
		
		
		
	}

	/// <summary>
	/// Replays a fixed region-1 season. Four scripted match sets for slots 1, 8, 4 and 6 run first,
	/// then one othermatches script chosen by grouppath, with each win adding 3 to clubNpts. After
	/// the four fixed sets, slot 1 has 27 points, slot 8 has 21, slots 2, 3, 5, 6 and 9 have 6, and
	/// slots 4, 7 and 10 have 3. Goals for slots 1, 8, 4 and 6 come from grouppath tables, and the
	/// other six are derived at the end.
	/// </summary>
	void region1neutral(){
		// Each match set adds on top of the totals before it. The goal tables between them read
		// only grouppath, so only the derived goal lines at the end depend on their position.
		team1matches();
		if(grouppath == 0){
			club1goals = 53;
		}
		if(grouppath == 1){
			club1goals = 57;
		}
		if(grouppath == 2){
			club1goals = 43;
		}
		if(grouppath == 3){
			club1goals = 46;
		}
		if(grouppath == 4){
			club1goals = 35;
		}
		if(grouppath == 5){
			club1goals = 38;
		}
		
		team8matches();
		if(grouppath == 0){
			club8goals = 33;
		}
		if(grouppath == 1){
			club8goals = 26;
		}
		if(grouppath == 2){
			club8goals = 27;
		}
		if(grouppath == 3){
			club8goals = 21;
		}
		if(grouppath == 4){
			club8goals = 31;
		}
		if(grouppath == 5){
			club8goals = 34;
		}
		
		// team4matches and team6matches run back to back. Between them they give slots 2, 3, 5 and
		// 9 two wins each, and slots 7 and 10 one win each.
		team4matches();
		team6matches();
		
		if(grouppath == 0){
			club4goals = 3;
		}
		if(grouppath == 1){
			club4goals = 2;
		}
		if(grouppath == 2){
			club4goals = 4;
		}
		if(grouppath == 3){
			club4goals = 5;
		}
		if(grouppath == 4){
			club4goals = 3;
		}
		if(grouppath == 5){
			club4goals = 7;
		}
		
		if(grouppath == 0){
			club6goals = 5;
		}
		if(grouppath == 1){
			club6goals = 3;
		}
		if(grouppath == 2){
			club6goals = 5;
		}
		if(grouppath == 3){
			club6goals = 7;
		}
		if(grouppath == 4){
			club6goals = 6;
		}
		if(grouppath == 5){
			club6goals = 9;
		}
		
		// grouppath picks the script for the matches among slots 2, 3, 5, 7, 9 and 10. grouppath 4
		// and 5 both use othermatches5, so those two paths have equal points and differ only in
		// goals. With grouppath 0, the final points for slots 1 to 10 are 27, 9, 12, 3, 12, 6, 15,
		// 21, 12 and 12.
		if(grouppath == 0){
			othermatches1();
		}
		if(grouppath == 1){
			othermatches2();
		}
		if(grouppath == 2){
			othermatches3();
		}
		if(grouppath == 3){
			othermatches4();
		}
		if(grouppath == 4){
			othermatches5();
		}
		if(grouppath == 5){
			othermatches5();
		}
		
		// Derived goals use integer division, and club3goals reads the club2goals value set on the
		// line above, so these two lines must stay in order. With grouppath 0: club2goals = 53/2 +
		// 0 = 26 and club3goals = 26/3 + 0 = 8. club5goals = 26 + 1 = 27, club7goals = 13 + 4 =
		// 17, club9goals = 13 + 5 = 18 and club10goals = 13 + 3 = 16.
		club2goals = (club1goals / 2) +	grouppath;
		club3goals = (club2goals / 3) +	grouppath;		
		
		club5goals = (club1goals / 2) + 1 + grouppath;
		club7goals = (club2goals / 2) + 4 + grouppath;
		club9goals = (club2goals / 2) + 5 + grouppath;
		club10goals = (club2goals / 2) + 3 + grouppath;
		
	}

	/// <summary>
	/// Built like region1neutral with its own scripts and tables. Fixed sets for slots 5, 8, 4 and
	/// 6 run first, then an other2matches script chosen by grouppath. After the fixed sets, slot 1
	/// has 3 points, slots 2, 3, 6 and 9 have 6, slot 4 has 3, slot 5 has 27, slots 7 and 8 have
	/// 21, and slot 10 has 3.
	/// </summary>
	void region2neutral(){
		
		team5matches2();
		
		if(grouppath == 0){
			club5goals = 49;
		}
		if(grouppath == 1){
			club5goals = 47;
		}
		if(grouppath == 2){
			club5goals = 51;
		}
		if(grouppath == 3){
			club5goals = 44;
		}
		if(grouppath == 4){
			club5goals = 55;
		}
		if(grouppath == 5){
			club5goals = 59;
		}
		
		// Slot 8's goals come from their own grouppath table, and the derived formulas below read
		// this value together with slot 5's.
		team8matches2();
		
		if(grouppath == 0){
			club8goals = 34;
		}
		if(grouppath == 1){
			club8goals = 32;
		}
		if(grouppath == 2){
			club8goals = 38;
		}
		if(grouppath == 3){
			club8goals = 41;
		}
		if(grouppath == 4){
			club8goals = 45;
		}
		if(grouppath == 5){
			club8goals = 47;
		}
		
		team4matches2();
		team6matches2();
		
		if(grouppath == 0){
			club4goals = 4;
		}
		if(grouppath == 1){
			club4goals = 3;
		}
		if(grouppath == 2){
			club4goals = 5;
		}
		if(grouppath == 3){
			club4goals = 6;
		}
		if(grouppath == 4){
			club4goals = 4;
		}
		if(grouppath == 5){
			club4goals = 8;
		}
		
		if(grouppath == 0){
			club6goals = 6;
		}
		if(grouppath == 1){
			club6goals = 4;
		}
		if(grouppath == 2){
			club6goals = 6;
		}
		if(grouppath == 3){
			club6goals = 8;
		}
		if(grouppath == 4){
			club6goals = 7;
		}
		if(grouppath == 5){
			club6goals = 10;
		}
		
		
		// The other2matches scripts involve only slots 1, 2, 3, 9 and 10, and grouppath 4 and 5
		// share other2matches5. With grouppath 0 (other2matches1), the final points for slots 1 to
		// 10 are 9, 9, 9, 3, 27, 6, 21, 21, 12 and 12.
		if(grouppath == 0){
			other2matches1();
		}
		if(grouppath == 1){
			other2matches2();
		}
		if(grouppath == 2){
			other2matches3();
		}
		if(grouppath == 3){
			other2matches4();
		}
		if(grouppath == 4){
			other2matches5();
		}
		if(grouppath == 5){
			other2matches5();
		}
		
		// Derived from the two table values with integer division. club1goals is overwritten here
		// rather than added to. With grouppath 0, club5goals 49 and club8goals 34 give club2goals
		// 16, club3goals 8, club1goals 10, club7goals 15, club9goals 10 and club10goals 11.
		club2goals = (club5goals / 3) +	grouppath;
		club3goals = (club8goals / 4) +	grouppath;		
		
		club1goals = (club5goals / 5) + 1 + grouppath;
		club7goals = (club8goals / 3) + 4 + grouppath;
		club9goals = (club8goals / 6) + 5 + grouppath;
		club10goals = (club8goals / 4) + 3 + grouppath;
		
	}

	/// <summary>
	/// Uses the same match scripts and the same grouppath-to-script mapping as region1neutral, so
	/// both regions end with identical points for a given grouppath. Only the goal tables and
	/// derived formulas differ, which changes only the order of clubs tied on points.
	/// </summary>
	void region3neutral(){
		team1matches();
		if(grouppath == 0){
			club1goals = 62;
		}
		if(grouppath == 1){
			club1goals = 54;
		}
		if(grouppath == 2){
			club1goals = 48;
		}
		if(grouppath == 3){
			club1goals = 49;
		}
		if(grouppath == 4){
			club1goals = 42;
		}
		if(grouppath == 5){
			club1goals = 67;
		}
		team8matches();
		if(grouppath == 0){
			club8goals = 52;
		}
		if(grouppath == 1){
			club8goals = 41;
		}
		if(grouppath == 2){
			club8goals = 43;
		}
		if(grouppath == 3){
			club8goals = 41;
		}
		if(grouppath == 4){
			club8goals = 38;
		}
		if(grouppath == 5){
			club8goals = 39;
		}
		team4matches();
		team6matches();
		
		if(grouppath == 0){
			club4goals = 5;
		}
		if(grouppath == 1){
			club4goals = 6;
		}
		if(grouppath == 2){
			club4goals = 7;
		}
		if(grouppath == 3){
			club4goals = 8;
		}
		if(grouppath == 4){
			club4goals = 9;
		}
		if(grouppath == 5){
			club4goals = 11;
		}
		
		if(grouppath == 0){
			club6goals = 7;
		}
		if(grouppath == 1){
			club6goals = 9;
		}
		if(grouppath == 2){
			club6goals = 8;
		}
		if(grouppath == 3){
			club6goals = 7;
		}
		if(grouppath == 4){
			club6goals = 6;
		}
		if(grouppath == 5){
			club6goals = 9;
		}
		
		if(grouppath == 0){
			othermatches1();
		}
		if(grouppath == 1){
			othermatches2();
		}
		if(grouppath == 2){
			othermatches3();
		}
		if(grouppath == 3){
			othermatches4();
		}
		if(grouppath == 4){
			othermatches5();
		}
		if(grouppath == 5){
			othermatches5();
		}
		
		// With grouppath 0, club1goals 62 and club8goals 52 give club2goals 62/5 = 12 and
		// club3goals 52/7 = 7. club5goals = 15 + 2 = 17, club7goals = 7 + 3 = 10, club9goals = 4 +
		// 7 = 11 and club10goals = 4 + 4 = 8. Every division truncates.
		club2goals = (club1goals / 5) +	grouppath;
		club3goals = (club8goals / 7) +	grouppath;		
		
		club5goals = (club1goals / 4) + 2 + grouppath;
		club7goals = (club8goals / 7) + 3 + grouppath;
		club9goals = (club8goals / 12) + 7 + grouppath;
		club10goals = (club8goals / 11) + 4 + grouppath;
		
	}


	
	/// <summary>
	/// A win is worth 3 points and is the only way points change during the neutral replays. There
	/// is no draw result, so every replayed total is a multiple of 3.
	/// </summary>
	void team1win(){
		club1pts = club1pts + 3;
	}
	void team2win(){
		club2pts = club2pts + 3;
	}
	void team3win(){
		club3pts = club3pts + 3;
	}
	void team4win(){
		club4pts = club4pts + 3;
	}
	void team5win(){
		club5pts = club5pts + 3;
	}
	void team6win(){
		club6pts = club6pts + 3;
	}
	void team7win(){
		club7pts = club7pts + 3;
	}
	void team8win(){
		club8pts = club8pts + 3;
	}
	void team9win(){
		club9pts = club9pts + 3;
	}
	void team10win(){
		club10pts = club10pts + 3;
	}


	
	/// <summary>
	/// The loss methods have empty bodies, so in each scripted pairing only the win call changes a
	/// total and the other side's points stay as they were.
	/// </summary>
	void team1loss(){
		
	}
	void team2loss(){
		
	}
	void team3loss(){
		
	}
	void team4loss(){
		
	}
	void team5loss(){
		
	}
	void team6loss(){
		
	}
	void team7loss(){
		
	}
	void team8loss(){
		
	}
	void team9loss(){
		
	}
	void team10loss(){
		
	}




	/// <summary>
	/// Slot 1 beats every other slot once: nine wins for 27 points.
	/// </summary>
	void team1matches(){
		team1win(); team2loss();
		team1win(); team3loss();
		team1win(); team4loss();
		team1win(); team5loss();
		team1win(); team6loss();
		team1win(); team7loss();
		team1win(); team8loss();
		team1win(); team9loss();
		team1win(); team10loss();
	}
	/// <summary>
	/// Slot 8 wins seven times, against every slot except 1 and 9, for 21 points.
	/// </summary>
	void team8matches(){
		team8win(); team2loss();
		team8win(); team3loss();
		team8win(); team4loss();
		team8win(); team5loss();
		team8win(); team6loss();
		team8win(); team7loss();
		team8win(); team10loss();
	}
	/// <summary>
	/// Slot 4 wins only against slot 7 (3 points), while slots 2, 3, 5, 6, 9 and 10 each gain one
	/// win and 3 points here.
	/// </summary>
	void team4matches(){
		team4loss(); team2win();
		team4loss(); team3win();
		team4loss(); team5win();
		team4loss(); team6win();
		team4win(); team7loss();
		team4loss(); team9win();
		team4loss(); team10win();
	}
	/// <summary>
	/// Slot 6 wins only against slot 10, while slots 2, 3, 5, 7 and 9 each gain 3 points.
	/// </summary>
	void team6matches(){
		team6loss(); team2win();
		team6loss(); team3win();
		team6loss(); team5win();
		team6loss(); team7win();
		team6loss(); team9win();
		team6win(); team10loss();
	}

	/// <summary>
	/// Results among slots 2, 3, 5, 7, 9 and 10. In that slot order the wins are 1, 2, 2, 4, 2 and
	/// 3, adding 3, 6, 6, 12, 6 and 9 points.
	/// </summary>
	void othermatches1(){
		team2win(); team5loss();
		team2loss(); team7win();
		team2loss(); team9win();
		team2loss(); team10win();
		team3win(); team5loss();
		team3win(); team7loss();
		team3loss(); team9win();
		team3loss(); team10win();
		team5loss(); team7win();
		team5win(); team9loss();
		team5win(); team10loss();
		team7win(); team9loss();
		team7win(); team10loss();
		team9loss(); team10win();
	}
	/// <summary>
	/// Wins for slots 2, 3, 5, 7, 9 and 10 are 0, 1, 4, 4, 2 and 3.
	/// </summary>
	void othermatches2(){
		team2loss(); team5win();
		team2loss(); team7win();
		team2loss(); team9win();
		team2loss(); team10win();
		team3loss(); team5win();
		team3win(); team7loss();
		team3loss(); team9win();
		team3loss(); team10win();
		team5loss(); team7win();
		team5win(); team9loss();
		team5win(); team10loss();
		team7win(); team9loss();
		team7win(); team10loss();
		team9loss(); team10win();
	}
	/// <summary>
	/// Wins for slots 2, 3, 5, 7, 9 and 10 are 2, 0, 1, 3, 2 and 5. The first pairing calls two
	/// loss methods and changes no total.
	/// </summary>
	void othermatches3(){
		team2loss(); team5loss();
		team2win(); team7loss();
		team2win(); team9loss();
		team2loss(); team10win();
		team3loss(); team5win();
		team3loss(); team7win();
		team3loss(); team9win();
		team3loss(); team10win();
		team5loss(); team7win();
		team5loss(); team9win();
		team5loss(); team10win();
		team7win(); team9loss();
		team7loss(); team10win();
		team9loss(); team10win();
	}
	/// <summary>
	/// Wins for slots 2, 3, 5, 7, 9 and 10 are 3, 1, 2, 3, 3 and 2.
	/// </summary>
	void othermatches4(){
		team2win(); team5loss();
		team2win(); team7loss();
		team2loss(); team9win();
		team2win(); team10loss();
		team3loss(); team5win();
		team3loss(); team7win();
		team3loss(); team9win();
		team3win(); team10loss();
		team5win(); team7loss();
		team5loss(); team9win();
		team5loss(); team10win();
		team7win(); team9loss();
		team7win(); team10loss();
		team9loss(); team10win();
	}
	/// <summary>
	/// Wins for slots 2, 3, 5, 7, 9 and 10 are 3, 3, 2, 3, 1 and 2; grouppath 4 and 5 both end
	/// here.
	/// </summary>
	void othermatches5(){
		team2win(); team5loss();
		team2win(); team7loss();
		team2win(); team9loss();
		team2loss(); team10win();
		team3win(); team5loss();
		team3loss(); team7win();
		team3win(); team9loss();
		team3win(); team10loss();
		team5win(); team7loss();
		team5win(); team9loss();
		team5loss(); team10win();
		team7win(); team9loss();
		team7win(); team10loss();
		team9win(); team10loss();
	}

	/// <summary>
	/// Slot 5 beats all nine others for 27 points, and slot 7 adds six wins over slots 2, 3, 1, 9,
	/// 10 and 4 for 18.
	/// </summary>
	void team5matches2(){
		team5win(); team2loss();
		team5win(); team3loss();
		team5win(); team4loss();
		team5win(); team1loss();
		team5win(); team6loss();
		team5win(); team7loss();
		team5win(); team8loss();
		team5win(); team9loss();
		team5win(); team10loss();
		team2loss(); team7win();
		team3loss(); team7win();
		team1loss(); team7win();
		team7win(); team9loss();
		team7win(); team10loss();
		team7win(); team4loss();
	}

	/// <summary>
	/// Slot 8 wins seven times, against every slot except 5 and 9, for 21 points.
	/// </summary>
	void team8matches2(){
		team8win(); team2loss();
		team8win(); team3loss();
		team8win(); team4loss();
		team8win(); team1loss();
		team8win(); team6loss();
		team8win(); team7loss();
		team8win(); team10loss();
	}

	/// <summary>
	/// Slot 4 wins only against slot 1, while slots 2, 3, 6, 9 and 10 each gain 3 points.
	/// </summary>
	void team4matches2(){
		team4loss(); team2win();
		team4loss(); team3win();
		team4win(); team1loss();
		team4loss(); team6win();
		team4loss(); team9win();
		team4loss(); team10win();
	}

	/// <summary>
	/// Slot 6 wins only against slot 10, and slots 2, 3, 1, 7 and 9 each gain 3. Slot 1's only win
	/// among the fixed sets comes from here.
	/// </summary>
	void team6matches2(){
		team6loss(); team2win();
		team6loss(); team3win();
		team6loss(); team1win();
		team6loss(); team7win();
		team6loss(); team9win();
		team6win(); team10loss();
	}

	/// <summary>
	/// Results among slots 1, 2, 3, 9 and 10, with wins of 2, 1, 1, 2 and 3 in that order.
	/// </summary>
	void other2matches1(){
		team2win(); team1loss();
		team2loss(); team9win();
		team2loss(); team10win();
		team3win(); team1loss();
		team3loss(); team9win();
		team3loss(); team10win();
		team1win(); team9loss();
		team1win(); team10loss();
		team9loss(); team10win();
	}
	/// <summary>
	/// Wins for slots 1, 2, 3, 9 and 10 are 4, 0, 0, 2 and 3.
	/// </summary>
	void other2matches2(){
		team2loss(); team1win();
		team2loss(); team9win();
		team2loss(); team10win();
		team3loss(); team1win();
		team3loss(); team9win();
		team3loss(); team10win();
		team1win(); team9loss();
		team1win(); team10loss();
		team9loss(); team10win();
	}
	/// <summary>
	/// Wins for slots 1, 2, 3, 9 and 10 are 1, 1, 0, 2 and 4. The first pairing calls two loss
	/// methods and changes no total.
	/// </summary>
	void other2matches3(){
		team2loss(); team1loss();
		team2win(); team9loss();
		team2loss(); team10win();
		team3loss(); team1win();
		team3loss(); team9win();
		team3loss(); team10win();
		team1loss(); team9win();
		team1loss(); team10win();
		team9loss(); team10win();
	}
	/// <summary>
	/// Wins for slots 1, 2, 3, 9 and 10 are 1, 2, 1, 3 and 2.
	/// </summary>
	void other2matches4(){
		team2win(); team1loss();
		team2loss(); team9win();
		team2win(); team10loss();
		team3loss(); team1win();
		team3loss(); team9win();
		team3win(); team10loss();
		team1loss(); team9win();
		team1loss(); team10win();
		team9loss(); team10win();
	}
	/// <summary>
	/// Wins for slots 1, 2, 3, 9 and 10 are 1, 2, 3, 1 and 2; grouppath 4 and 5 both end here.
	/// </summary>
	void other2matches5(){
		team2win(); team1loss();
		team2win(); team9loss();
		team2loss(); team10win();
		team3win(); team1loss();
		team3win(); team9loss();
		team3win(); team10loss();
		team1win(); team9loss();
		team1loss(); team10win();
		team9win(); team10loss();
	}

	

	void playomgang1(){

	}

	void playomgang2(){

	}
	
	void playomgang3(){
	}
	void playomgang4(){
	}
	void playomgang5(){
	}

	void playomgang6(){
	}

	void playomgang7(){
	}

	void playomgang8(){
	}

	void playomgang9(){
	}

	void playomgang10(){
	}

	/// <summary>
	/// Loads the ten slots of the current region. Each slot gets a name and a flag number from a
	/// fixed pair of worlddata team fields, the region's league icon is shown and that region's
	/// stars are turned on. It also writes clubmaster.tempvalue2 as 0, 55 or 77 for regions 1, 2
	/// and 3; nothing in this class reads that value back.
	/// </summary>
	void getregiondata(){
		if(regionid == 1){
			leagueicon1.SetActive(true);
			
			clubmaster.tempvalue2 = 0;
			
			staricon1.SetActive(true);
			staricon2.SetActive(true);
			staricon3.SetActive(true);
			
			// Slots 1–9 in region 1 always come from the same worlddata teams, whatever
			// leagueactive is; each slot's name and flag are read from the same team.
			clubnames1 = worldmaster.GetComponent<worlddata>().team39name;
			clubico1 = worldmaster.GetComponent<worlddata>().team39flag;
			clubnames2 = worldmaster.GetComponent<worlddata>().team13name;
			clubico2 = worldmaster.GetComponent<worlddata>().team13flag;
			clubnames3 = worldmaster.GetComponent<worlddata>().team8name;
			clubico3 = worldmaster.GetComponent<worlddata>().team8flag;
			clubnames4 = worldmaster.GetComponent<worlddata>().team4name;
			clubico4 = worldmaster.GetComponent<worlddata>().team4flag;
			clubnames5 = worldmaster.GetComponent<worlddata>().team11name;
			clubico5 = worldmaster.GetComponent<worlddata>().team11flag;
			clubnames6 = worldmaster.GetComponent<worlddata>().team6name;
			clubico6 = worldmaster.GetComponent<worlddata>().team6flag;
			clubnames7 = worldmaster.GetComponent<worlddata>().team20name;
			clubico7 = worldmaster.GetComponent<worlddata>().team20flag;
			clubnames8 = worldmaster.GetComponent<worlddata>().team35name;
			clubico8 = worldmaster.GetComponent<worlddata>().team35flag;
			clubnames9 = worldmaster.GetComponent<worlddata>().team21name;
			clubico9 = worldmaster.GetComponent<worlddata>().team21flag;
			// Slot 10 depends on leagueactive, which OnEnable sets before this call. While
			// inactive it holds a worlddata team like the other slots. Once active it holds the
			// club from clubdata.clubname and clubdata.clubflag, the slot the tourwinner check
			// reads.
			if(leagueactive == 0){
				clubnames10 = worldmaster.GetComponent<worlddata>().team5name;
				clubico10 = worldmaster.GetComponent<worlddata>().team5flag;
			}
			if(leagueactive == 1){
				clubnames10 = clubdata.clubname;
				clubico10 = clubdata.clubflag;
			}
		}
		
		// Region 2 fills all ten slots from worlddata teams; leagueactive plays no part here.
		if(regionid == 2){
			leagueicon2.SetActive(true);

			clubmaster.tempvalue2 = 55;
			
			
			staricon1.SetActive(true);
			staricon2.SetActive(true);
			staricon3.SetActive(true);
			
			clubnames1 = worldmaster.GetComponent<worlddata>().team22name;
			clubico1 = worldmaster.GetComponent<worlddata>().team22flag;
			clubnames2 = worldmaster.GetComponent<worlddata>().team23name;
			clubico2 = worldmaster.GetComponent<worlddata>().team23flag;
			clubnames3 = worldmaster.GetComponent<worlddata>().team24name;
			clubico3 = worldmaster.GetComponent<worlddata>().team24flag;
			clubnames4 = worldmaster.GetComponent<worlddata>().team25name;
			clubico4 = worldmaster.GetComponent<worlddata>().team25flag;
			clubnames5 = worldmaster.GetComponent<worlddata>().team41name;
			clubico5 = worldmaster.GetComponent<worlddata>().team41flag;
			clubnames6 = worldmaster.GetComponent<worlddata>().team27name;
			clubico6 = worldmaster.GetComponent<worlddata>().team27flag;
			clubnames7 = worldmaster.GetComponent<worlddata>().team43name;
			clubico7 = worldmaster.GetComponent<worlddata>().team43flag;
			clubnames8 = worldmaster.GetComponent<worlddata>().team37name;
			clubico8 = worldmaster.GetComponent<worlddata>().team37flag;
			clubnames9 = worldmaster.GetComponent<worlddata>().team14name;
			clubico9 = worldmaster.GetComponent<worlddata>().team14flag;
			clubnames10 = worldmaster.GetComponent<worlddata>().team18name;
			clubico10 = worldmaster.GetComponent<worlddata>().team18flag;
		}
		
		// Region 3 shows all ten stars and fills all ten slots from worlddata teams.
		if(regionid == 3){
			leagueicon3.SetActive(true);

			clubmaster.tempvalue2 = 77;
			
			staricon1.SetActive(true);
			staricon2.SetActive(true);
			staricon3.SetActive(true);
			staricon4.SetActive(true);
			staricon5.SetActive(true);
			staricon6.SetActive(true);
			staricon7.SetActive(true);
			staricon8.SetActive(true);
			staricon9.SetActive(true);
			staricon10.SetActive(true);
			
			clubnames1 = worldmaster.GetComponent<worlddata>().team32name;
			clubico1 = worldmaster.GetComponent<worlddata>().team32flag;
			clubnames2 = worldmaster.GetComponent<worlddata>().team36name;
			clubico2 = worldmaster.GetComponent<worlddata>().team36flag;
			clubnames3 = worldmaster.GetComponent<worlddata>().team38name;
			clubico3 = worldmaster.GetComponent<worlddata>().team38flag;
			clubnames4 = worldmaster.GetComponent<worlddata>().team31name;
			clubico4 = worldmaster.GetComponent<worlddata>().team31flag;
			clubnames5 = worldmaster.GetComponent<worlddata>().team40name;
			clubico5 = worldmaster.GetComponent<worlddata>().team40flag;
			clubnames6 = worldmaster.GetComponent<worlddata>().team30name;
			clubico6 = worldmaster.GetComponent<worlddata>().team30flag;
			clubnames7 = worldmaster.GetComponent<worlddata>().team42name;
			clubico7 = worldmaster.GetComponent<worlddata>().team42flag;
			clubnames8 = worldmaster.GetComponent<worlddata>().team29name;
			clubico8 = worldmaster.GetComponent<worlddata>().team29flag;
			clubnames9 = worldmaster.GetComponent<worlddata>().team33name;
			clubico9 = worldmaster.GetComponent<worlddata>().team33flag;
			clubnames10 = worldmaster.GetComponent<worlddata>().team34name;
			clubico10 = worldmaster.GetComponent<worlddata>().team34flag;
		}
	}


	/// <summary>
	/// Writes each slot into the row that matches its rank, in four passes of ten checks per row:
	/// flags, goals, names, then points. Row N receives the slot whose rank is 10 minus N. If two
	/// slots share a rank, the later one in slot order overwrites the earlier. A rank that no slot
	/// holds leaves its row showing its earlier contents.
	/// </summary>
	void showleaguestuff(){
		
		// Flags are loaded by name from Resources as flags/flag plus the slot's flag number. If no
		// such asset exists, Resources.Load returns null and the row's texture is cleared.
		if(club1rank == 9){
			flagclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if(club2rank == 9){
			flagclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if(club3rank == 9){
			flagclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if(club4rank == 9){
			flagclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if(club5rank == 9){
			flagclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if(club6rank == 9){
			flagclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if(club7rank == 9){
			flagclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if(club8rank == 9){
			flagclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if(club9rank == 9){
			flagclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico9, typeof(Texture)) as Texture;
		}
		if(club10rank == 9){
			flagclub1.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico10, typeof(Texture)) as Texture;
		}


		// Rank 8 fills the second row, and each lower rank moves one row down, ending with rank 0
		// in flagclub10.
		if(club1rank == 8){
			flagclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if(club2rank == 8){
			flagclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if(club3rank == 8){
			flagclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if(club4rank == 8){
			flagclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if(club5rank == 8){
			flagclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if(club6rank == 8){
			flagclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if(club7rank == 8){
			flagclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if(club8rank == 8){
			flagclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if(club9rank == 8){
			flagclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico9, typeof(Texture)) as Texture;
		}
		if(club10rank == 8){
			flagclub2.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico10, typeof(Texture)) as Texture;
		}


		if(club1rank == 7){
			flagclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if(club2rank == 7){
			flagclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if(club3rank == 7){
			flagclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if(club4rank == 7){
			flagclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if(club5rank == 7){
			flagclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if(club6rank == 7){
			flagclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if(club7rank == 7){
			flagclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if(club8rank == 7){
			flagclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if(club9rank == 7){
			flagclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico9, typeof(Texture)) as Texture;
		}
		if(club10rank == 7){
			flagclub3.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico10, typeof(Texture)) as Texture;
		}


		if(club1rank == 6){
			flagclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if(club2rank == 6){
			flagclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if(club3rank == 6){
			flagclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if(club4rank == 6){
			flagclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if(club5rank == 6){
			flagclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if(club6rank == 6){
			flagclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if(club7rank == 6){
			flagclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if(club8rank == 6){
			flagclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if(club9rank == 6){
			flagclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico9, typeof(Texture)) as Texture;
		}
		if(club10rank == 6){
			flagclub4.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico10, typeof(Texture)) as Texture;
		}


		if(club1rank == 5){
			flagclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if(club2rank == 5){
			flagclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if(club3rank == 5){
			flagclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if(club4rank == 5){
			flagclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if(club5rank == 5){
			flagclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if(club6rank == 5){
			flagclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if(club7rank == 5){
			flagclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if(club8rank == 5){
			flagclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if(club9rank == 5){
			flagclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico9, typeof(Texture)) as Texture;
		}
		if(club10rank == 5){
			flagclub5.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico10, typeof(Texture)) as Texture;
		}


		if(club1rank == 4){
			flagclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if(club2rank == 4){
			flagclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if(club3rank == 4){
			flagclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if(club4rank == 4){
			flagclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if(club5rank == 4){
			flagclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if(club6rank == 4){
			flagclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if(club7rank == 4){
			flagclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if(club8rank == 4){
			flagclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if(club9rank == 4){
			flagclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico9, typeof(Texture)) as Texture;
		}
		if(club10rank == 4){
			flagclub6.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico10, typeof(Texture)) as Texture;
		}


		if(club1rank == 3){
			flagclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if(club2rank == 3){
			flagclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if(club3rank == 3){
			flagclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if(club4rank == 3){
			flagclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if(club5rank == 3){
			flagclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if(club6rank == 3){
			flagclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if(club7rank == 3){
			flagclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if(club8rank == 3){
			flagclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if(club9rank == 3){
			flagclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico9, typeof(Texture)) as Texture;
		}
		if(club10rank == 3){
			flagclub7.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico10, typeof(Texture)) as Texture;
		}


		if(club1rank == 2){
			flagclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if(club2rank == 2){
			flagclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if(club3rank == 2){
			flagclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if(club4rank == 2){
			flagclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if(club5rank == 2){
			flagclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if(club6rank == 2){
			flagclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if(club7rank == 2){
			flagclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if(club8rank == 2){
			flagclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if(club9rank == 2){
			flagclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico9, typeof(Texture)) as Texture;
		}
		if(club10rank == 2){
			flagclub8.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico10, typeof(Texture)) as Texture;
		}


		if(club1rank == 1){
			flagclub9.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if(club2rank == 1){
			flagclub9.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if(club3rank == 1){
			flagclub9.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if(club4rank == 1){
			flagclub9.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if(club5rank == 1){
			flagclub9.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if(club6rank == 1){
			flagclub9.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if(club7rank == 1){
			flagclub9.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if(club8rank == 1){
			flagclub9.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if(club9rank == 1){
			flagclub9.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico9, typeof(Texture)) as Texture;
		}
		if(club10rank == 1){
			flagclub9.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico10, typeof(Texture)) as Texture;
		}


		if(club1rank == 0){
			flagclub10.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico1, typeof(Texture)) as Texture;
		}
		if(club2rank == 0){
			flagclub10.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico2, typeof(Texture)) as Texture;
		}
		if(club3rank == 0){
			flagclub10.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico3, typeof(Texture)) as Texture;
		}
		if(club4rank == 0){
			flagclub10.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico4, typeof(Texture)) as Texture;
		}
		if(club5rank == 0){
			flagclub10.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico5, typeof(Texture)) as Texture;
		}
		if(club6rank == 0){
			flagclub10.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico6, typeof(Texture)) as Texture;
		}
		if(club7rank == 0){
			flagclub10.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico7, typeof(Texture)) as Texture;
		}
		if(club8rank == 0){
			flagclub10.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico8, typeof(Texture)) as Texture;
		}
		if(club9rank == 0){
			flagclub10.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico9, typeof(Texture)) as Texture;
		}
		if(club10rank == 0){
			flagclub10.GetComponent<UITexture>().mainTexture = Resources.Load("flags/flag" + clubico10, typeof(Texture)) as Texture;
		}

		// Goals become text by concatenation with an empty string. The value shown is the same
		// clubNgoals figure used for tie-breaking, such as 53 for slot 1 in neutral region 1 with
		// grouppath 0.
		if(club1rank == 9){
			clubgoals1.text = "" + club1goals;
		}
		if(club2rank == 9){
			clubgoals1.text = "" + club2goals;
		}
		if(club3rank == 9){
			clubgoals1.text = "" + club3goals;
		}
		if(club4rank == 9){
			clubgoals1.text = "" + club4goals;
		}
		if(club5rank == 9){
			clubgoals1.text = "" + club5goals;
		}
		if(club6rank == 9){
			clubgoals1.text = "" + club6goals;
		}
		if(club7rank == 9){
			clubgoals1.text = "" + club7goals;
		}
		if(club8rank == 9){
			clubgoals1.text = "" + club8goals;
		}
		if(club9rank == 9){
			clubgoals1.text = "" + club9goals;
		}
		if(club10rank == 9){
			clubgoals1.text = "" + club10goals;
		}


		if(club1rank == 8){
			clubgoals2.text = "" + club1goals;
		}
		if(club2rank == 8){
			clubgoals2.text = "" + club2goals;
		}
		if(club3rank == 8){
			clubgoals2.text = "" + club3goals;
		}
		if(club4rank == 8){
			clubgoals2.text = "" + club4goals;
		}
		if(club5rank == 8){
			clubgoals2.text = "" + club5goals;
		}
		if(club6rank == 8){
			clubgoals2.text = "" + club6goals;
		}
		if(club7rank == 8){
			clubgoals2.text = "" + club7goals;
		}
		if(club8rank == 8){
			clubgoals2.text = "" + club8goals;
		}
		if(club9rank == 8){
			clubgoals2.text = "" + club9goals;
		}
		if(club10rank == 8){
			clubgoals2.text = "" + club10goals;
		}


		if(club1rank == 7){
			clubgoals3.text = "" + club1goals;
		}
		if(club2rank == 7){
			clubgoals3.text = "" + club2goals;
		}
		if(club3rank == 7){
			clubgoals3.text = "" + club3goals;
		}
		if(club4rank == 7){
			clubgoals3.text = "" + club4goals;
		}
		if(club5rank == 7){
			clubgoals3.text = "" + club5goals;
		}
		if(club6rank == 7){
			clubgoals3.text = "" + club6goals;
		}
		if(club7rank == 7){
			clubgoals3.text = "" + club7goals;
		}
		if(club8rank == 7){
			clubgoals3.text = "" + club8goals;
		}
		if(club9rank == 7){
			clubgoals3.text = "" + club9goals;
		}
		if(club10rank == 7){
			clubgoals3.text = "" + club10goals;
		}


		if(club1rank == 6){
			clubgoals4.text = "" + club1goals;
		}
		if(club2rank == 6){
			clubgoals4.text = "" + club2goals;
		}
		if(club3rank == 6){
			clubgoals4.text = "" + club3goals;
		}
		if(club4rank == 6){
			clubgoals4.text = "" + club4goals;
		}
		if(club5rank == 6){
			clubgoals4.text = "" + club5goals;
		}
		if(club6rank == 6){
			clubgoals4.text = "" + club6goals;
		}
		if(club7rank == 6){
			clubgoals4.text = "" + club7goals;
		}
		if(club8rank == 6){
			clubgoals4.text = "" + club8goals;
		}
		if(club9rank == 6){
			clubgoals4.text = "" + club9goals;
		}
		if(club10rank == 6){
			clubgoals4.text = "" + club10goals;
		}


		if(club1rank == 5){
			clubgoals5.text = "" + club1goals;
		}
		if(club2rank == 5){
			clubgoals5.text = "" + club2goals;
		}
		if(club3rank == 5){
			clubgoals5.text = "" + club3goals;
		}
		if(club4rank == 5){
			clubgoals5.text = "" + club4goals;
		}
		if(club5rank == 5){
			clubgoals5.text = "" + club5goals;
		}
		if(club6rank == 5){
			clubgoals5.text = "" + club6goals;
		}
		if(club7rank == 5){
			clubgoals5.text = "" + club7goals;
		}
		if(club8rank == 5){
			clubgoals5.text = "" + club8goals;
		}
		if(club9rank == 5){
			clubgoals5.text = "" + club9goals;
		}
		if(club10rank == 5){
			clubgoals5.text = "" + club10goals;
		}

		if(club1rank == 4){
			clubgoals6.text = "" + club1goals;
		}
		if(club2rank == 4){
			clubgoals6.text = "" + club2goals;
		}
		if(club3rank == 4){
			clubgoals6.text = "" + club3goals;
		}
		if(club4rank == 4){
			clubgoals6.text = "" + club4goals;
		}
		if(club5rank == 4){
			clubgoals6.text = "" + club5goals;
		}
		if(club6rank == 4){
			clubgoals6.text = "" + club6goals;
		}
		if(club7rank == 4){
			clubgoals6.text = "" + club7goals;
		}
		if(club8rank == 4){
			clubgoals6.text = "" + club8goals;
		}
		if(club9rank == 4){
			clubgoals6.text = "" + club9goals;
		}
		if(club10rank == 4){
			clubgoals6.text = "" + club10goals;
		}


		if(club1rank == 3){
			clubgoals7.text = "" + club1goals;
		}
		if(club2rank == 3){
			clubgoals7.text = "" + club2goals;
		}
		if(club3rank == 3){
			clubgoals7.text = "" + club3goals;
		}
		if(club4rank == 3){
			clubgoals7.text = "" + club4goals;
		}
		if(club5rank == 3){
			clubgoals7.text = "" + club5goals;
		}
		if(club6rank == 3){
			clubgoals7.text = "" + club6goals;
		}
		if(club7rank == 3){
			clubgoals7.text = "" + club7goals;
		}
		if(club8rank == 3){
			clubgoals7.text = "" + club8goals;
		}
		if(club9rank == 3){
			clubgoals7.text = "" + club9goals;
		}
		if(club10rank == 3){
			clubgoals7.text = "" + club10goals;
		}


		if(club1rank == 2){
			clubgoals8.text = "" + club1goals;
		}
		if(club2rank == 2){
			clubgoals8.text = "" + club2goals;
		}
		if(club3rank == 2){
			clubgoals8.text = "" + club3goals;
		}
		if(club4rank == 2){
			clubgoals8.text = "" + club4goals;
		}
		if(club5rank == 2){
			clubgoals8.text = "" + club5goals;
		}
		if(club6rank == 2){
			clubgoals8.text = "" + club6goals;
		}
		if(club7rank == 2){
			clubgoals8.text = "" + club7goals;
		}
		if(club8rank == 2){
			clubgoals8.text = "" + club8goals;
		}
		if(club9rank == 2){
			clubgoals8.text = "" + club9goals;
		}
		if(club10rank == 2){
			clubgoals8.text = "" + club10goals;
		}


		if(club1rank == 1){
			clubgoals9.text = "" + club1goals;
		}
		if(club2rank == 1){
			clubgoals9.text = "" + club2goals;
		}
		if(club3rank == 1){
			clubgoals9.text = "" + club3goals;
		}
		if(club4rank == 1){
			clubgoals9.text = "" + club4goals;
		}
		if(club5rank == 1){
			clubgoals9.text = "" + club5goals;
		}
		if(club6rank == 1){
			clubgoals9.text = "" + club6goals;
		}
		if(club7rank == 1){
			clubgoals9.text = "" + club7goals;
		}
		if(club8rank == 1){
			clubgoals9.text = "" + club8goals;
		}
		if(club9rank == 1){
			clubgoals9.text = "" + club9goals;
		}
		if(club10rank == 1){
			clubgoals9.text = "" + club10goals;
		}


		if(club1rank == 0){
			clubgoals10.text = "" + club1goals;
		}
		if(club2rank == 0){
			clubgoals10.text = "" + club2goals;
		}
		if(club3rank == 0){
			clubgoals10.text = "" + club3goals;
		}
		if(club4rank == 0){
			clubgoals10.text = "" + club4goals;
		}
		if(club5rank == 0){
			clubgoals10.text = "" + club5goals;
		}
		if(club6rank == 0){
			clubgoals10.text = "" + club6goals;
		}
		if(club7rank == 0){
			clubgoals10.text = "" + club7goals;
		}
		if(club8rank == 0){
			clubgoals10.text = "" + club8goals;
		}
		if(club9rank == 0){
			clubgoals10.text = "" + club9goals;
		}
		if(club10rank == 0){
			clubgoals10.text = "" + club10goals;
		}
		


		// Names come from clubnames1..10. A null name becomes an empty label, because string
		// concatenation treats null as an empty string.
		if(club1rank == 9){
			clubname1.text = "" + clubnames1;
		}
		if(club2rank == 9){
			clubname1.text = "" + clubnames2;
		}
		if(club3rank == 9){
			clubname1.text = "" + clubnames3;
		}
		if(club4rank == 9){
			clubname1.text = "" + clubnames4;
		}
		if(club5rank == 9){
			clubname1.text = "" + clubnames5;
		}
		if(club6rank == 9){
			clubname1.text = "" + clubnames6;
		}
		if(club7rank == 9){
			clubname1.text = "" + clubnames7;
		}
		if(club8rank == 9){
			clubname1.text = "" + clubnames8;
		}
		if(club9rank == 9){
			clubname1.text = "" + clubnames9;
		}
		if(club10rank == 9){
			clubname1.text = "" + clubnames10;
		}


		if(club1rank == 8){
			clubname2.text = "" + clubnames1;
		}
		if(club2rank == 8){
			clubname2.text = "" + clubnames2;
		}
		if(club3rank == 8){
			clubname2.text = "" + clubnames3;
		}
		if(club4rank == 8){
			clubname2.text = "" + clubnames4;
		}
		if(club5rank == 8){
			clubname2.text = "" + clubnames5;
		}
		if(club6rank == 8){
			clubname2.text = "" + clubnames6;
		}
		if(club7rank == 8){
			clubname2.text = "" + clubnames7;
		}
		if(club8rank == 8){
			clubname2.text = "" + clubnames8;
		}
		if(club9rank == 8){
			clubname2.text = "" + clubnames9;
		}
		if(club10rank == 8){
			clubname2.text = "" + clubnames10;
		}


		if(club1rank == 7){
			clubname3.text = "" + clubnames1;
		}
		if(club2rank == 7){
			clubname3.text = "" + clubnames2;
		}
		if(club3rank == 7){
			clubname3.text = "" + clubnames3;
		}
		if(club4rank == 7){
			clubname3.text = "" + clubnames4;
		}
		if(club5rank == 7){
			clubname3.text = "" + clubnames5;
		}
		if(club6rank == 7){
			clubname3.text = "" + clubnames6;
		}
		if(club7rank == 7){
			clubname3.text = "" + clubnames7;
		}
		if(club8rank == 7){
			clubname3.text = "" + clubnames8;
		}
		if(club9rank == 7){
			clubname3.text = "" + clubnames9;
		}
		if(club10rank == 7){
			clubname3.text = "" + clubnames10;
		}


		if(club1rank == 6){
			clubname4.text = "" + clubnames1;
		}
		if(club2rank == 6){
			clubname4.text = "" + clubnames2;
		}
		if(club3rank == 6){
			clubname4.text = "" + clubnames3;
		}
		if(club4rank == 6){
			clubname4.text = "" + clubnames4;
		}
		if(club5rank == 6){
			clubname4.text = "" + clubnames5;
		}
		if(club6rank == 6){
			clubname4.text = "" + clubnames6;
		}
		if(club7rank == 6){
			clubname4.text = "" + clubnames7;
		}
		if(club8rank == 6){
			clubname4.text = "" + clubnames8;
		}
		if(club9rank == 6){
			clubname4.text = "" + clubnames9;
		}
		if(club10rank == 6){
			clubname4.text = "" + clubnames10;
		}


		if(club1rank == 5){
			clubname5.text = "" + clubnames1;
		}
		if(club2rank == 5){
			clubname5.text = "" + clubnames2;
		}
		if(club3rank == 5){
			clubname5.text = "" + clubnames3;
		}
		if(club4rank == 5){
			clubname5.text = "" + clubnames4;
		}
		if(club5rank == 5){
			clubname5.text = "" + clubnames5;
		}
		if(club6rank == 5){
			clubname5.text = "" + clubnames6;
		}
		if(club7rank == 5){
			clubname5.text = "" + clubnames7;
		}
		if(club8rank == 5){
			clubname5.text = "" + clubnames8;
		}
		if(club9rank == 5){
			clubname5.text = "" + clubnames9;
		}
		if(club10rank == 5){
			clubname5.text = "" + clubnames10;
		}


		if(club1rank == 4){
			clubname6.text = "" + clubnames1;
		}
		if(club2rank == 4){
			clubname6.text = "" + clubnames2;
		}
		if(club3rank == 4){
			clubname6.text = "" + clubnames3;
		}
		if(club4rank == 4){
			clubname6.text = "" + clubnames4;
		}
		if(club5rank == 4){
			clubname6.text = "" + clubnames5;
		}
		if(club6rank == 4){
			clubname6.text = "" + clubnames6;
		}
		if(club7rank == 4){
			clubname6.text = "" + clubnames7;
		}
		if(club8rank == 4){
			clubname6.text = "" + clubnames8;
		}
		if(club9rank == 4){
			clubname6.text = "" + clubnames9;
		}
		if(club10rank == 4){
			clubname6.text = "" + clubnames10;
		}


		if(club1rank == 3){
			clubname7.text = "" + clubnames1;
		}
		if(club2rank == 3){
			clubname7.text = "" + clubnames2;
		}
		if(club3rank == 3){
			clubname7.text = "" + clubnames3;
		}
		if(club4rank == 3){
			clubname7.text = "" + clubnames4;
		}
		if(club5rank == 3){
			clubname7.text = "" + clubnames5;
		}
		if(club6rank == 3){
			clubname7.text = "" + clubnames6;
		}
		if(club7rank == 3){
			clubname7.text = "" + clubnames7;
		}
		if(club8rank == 3){
			clubname7.text = "" + clubnames8;
		}
		if(club9rank == 3){
			clubname7.text = "" + clubnames9;
		}
		if(club10rank == 3){
			clubname7.text = "" + clubnames10;
		}


		if(club1rank == 2){
			clubname8.text = "" + clubnames1;
		}
		if(club2rank == 2){
			clubname8.text = "" + clubnames2;
		}
		if(club3rank == 2){
			clubname8.text = "" + clubnames3;
		}
		if(club4rank == 2){
			clubname8.text = "" + clubnames4;
		}
		if(club5rank == 2){
			clubname8.text = "" + clubnames5;
		}
		if(club6rank == 2){
			clubname8.text = "" + clubnames6;
		}
		if(club7rank == 2){
			clubname8.text = "" + clubnames7;
		}
		if(club8rank == 2){
			clubname8.text = "" + clubnames8;
		}
		if(club9rank == 2){
			clubname8.text = "" + clubnames9;
		}
		if(club10rank == 2){
			clubname8.text = "" + clubnames10;
		}


		if(club1rank == 1){
			clubname9.text = "" + clubnames1;
		}
		if(club2rank == 1){
			clubname9.text = "" + clubnames2;
		}
		if(club3rank == 1){
			clubname9.text = "" + clubnames3;
		}
		if(club4rank == 1){
			clubname9.text = "" + clubnames4;
		}
		if(club5rank == 1){
			clubname9.text = "" + clubnames5;
		}
		if(club6rank == 1){
			clubname9.text = "" + clubnames6;
		}
		if(club7rank == 1){
			clubname9.text = "" + clubnames7;
		}
		if(club8rank == 1){
			clubname9.text = "" + clubnames8;
		}
		if(club9rank == 1){
			clubname9.text = "" + clubnames9;
		}
		if(club10rank == 1){
			clubname9.text = "" + clubnames10;
		}


		if(club1rank == 0){
			clubname10.text = "" + clubnames1;
		}
		if(club2rank == 0){
			clubname10.text = "" + clubnames2;
		}
		if(club3rank == 0){
			clubname10.text = "" + clubnames3;
		}
		if(club4rank == 0){
			clubname10.text = "" + clubnames4;
		}
		if(club5rank == 0){
			clubname10.text = "" + clubnames5;
		}
		if(club6rank == 0){
			clubname10.text = "" + clubnames6;
		}
		if(club7rank == 0){
			clubname10.text = "" + clubnames7;
		}
		if(club8rank == 0){
			clubname10.text = "" + clubnames8;
		}
		if(club9rank == 0){
			clubname10.text = "" + clubnames9;
		}
		if(club10rank == 0){
			clubname10.text = "" + clubnames10;
		}
		


		// The points shown are the clubNpts totals. In the grouppath-0 region-1 example, rows 4 to
		// 7 (slots 5, 9, 10 and 3) all read 12, although their tie-break copies were 14, 14, 13
		// and 12.
		if(club1rank == 9){
			clubpoints1.text = "" + club1pts;
		}
		if(club2rank == 9){
			clubpoints1.text = "" + club2pts;
		}
		if(club3rank == 9){
			clubpoints1.text = "" + club3pts;
		}
		if(club4rank == 9){
			clubpoints1.text = "" + club4pts;
		}
		if(club5rank == 9){
			clubpoints1.text = "" + club5pts;
		}
		if(club6rank == 9){
			clubpoints1.text = "" + club6pts;
		}
		if(club7rank == 9){
			clubpoints1.text = "" + club7pts;
		}
		if(club8rank == 9){
			clubpoints1.text = "" + club8pts;
		}
		if(club9rank == 9){
			clubpoints1.text = "" + club9pts;
		}
		if(club10rank == 9){
			clubpoints1.text = "" + club10pts;
		}

		if(club1rank == 8){
			clubpoints2.text = "" + club1pts;
		}
		if(club2rank == 8){
			clubpoints2.text = "" + club2pts;
		}
		if(club3rank == 8){
			clubpoints2.text = "" + club3pts;
		}
		if(club4rank == 8){
			clubpoints2.text = "" + club4pts;
		}
		if(club5rank == 8){
			clubpoints2.text = "" + club5pts;
		}
		if(club6rank == 8){
			clubpoints2.text = "" + club6pts;
		}
		if(club7rank == 8){
			clubpoints2.text = "" + club7pts;
		}
		if(club8rank == 8){
			clubpoints2.text = "" + club8pts;
		}
		if(club9rank == 8){
			clubpoints2.text = "" + club9pts;
		}
		if(club10rank == 8){
			clubpoints2.text = "" + club10pts;
		}

		if(club1rank == 7){
			clubpoints3.text = "" + club1pts;
		}
		if(club2rank == 7){
			clubpoints3.text = "" + club2pts;
		}
		if(club3rank == 7){
			clubpoints3.text = "" + club3pts;
		}
		if(club4rank == 7){
			clubpoints3.text = "" + club4pts;
		}
		if(club5rank == 7){
			clubpoints3.text = "" + club5pts;
		}
		if(club6rank == 7){
			clubpoints3.text = "" + club6pts;
		}
		if(club7rank == 7){
			clubpoints3.text = "" + club7pts;
		}
		if(club8rank == 7){
			clubpoints3.text = "" + club8pts;
		}
		if(club9rank == 7){
			clubpoints3.text = "" + club9pts;
		}
		if(club10rank == 7){
			clubpoints3.text = "" + club10pts;
		}


		if(club1rank == 6){
			clubpoints4.text = "" + club1pts;
		}
		if(club2rank == 6){
			clubpoints4.text = "" + club2pts;
		}
		if(club3rank == 6){
			clubpoints4.text = "" + club3pts;
		}
		if(club4rank == 6){
			clubpoints4.text = "" + club4pts;
		}
		if(club5rank == 6){
			clubpoints4.text = "" + club5pts;
		}
		if(club6rank == 6){
			clubpoints4.text = "" + club6pts;
		}
		if(club7rank == 6){
			clubpoints4.text = "" + club7pts;
		}
		if(club8rank == 6){
			clubpoints4.text = "" + club8pts;
		}
		if(club9rank == 6){
			clubpoints4.text = "" + club9pts;
		}
		if(club10rank == 6){
			clubpoints4.text = "" + club10pts;
		}


		if(club1rank == 5){
			clubpoints5.text = "" + club1pts;
		}
		if(club2rank == 5){
			clubpoints5.text = "" + club2pts;
		}
		if(club3rank == 5){
			clubpoints5.text = "" + club3pts;
		}
		if(club4rank == 5){
			clubpoints5.text = "" + club4pts;
		}
		if(club5rank == 5){
			clubpoints5.text = "" + club5pts;
		}
		if(club6rank == 5){
			clubpoints5.text = "" + club6pts;
		}
		if(club7rank == 5){
			clubpoints5.text = "" + club7pts;
		}
		if(club8rank == 5){
			clubpoints5.text = "" + club8pts;
		}
		if(club9rank == 5){
			clubpoints5.text = "" + club9pts;
		}
		if(club10rank == 5){
			clubpoints5.text = "" + club10pts;
		}


		if(club1rank == 4){
			clubpoints6.text = "" + club1pts;
		}
		if(club2rank == 4){
			clubpoints6.text = "" + club2pts;
		}
		if(club3rank == 4){
			clubpoints6.text = "" + club3pts;
		}
		if(club4rank == 4){
			clubpoints6.text = "" + club4pts;
		}
		if(club5rank == 4){
			clubpoints6.text = "" + club5pts;
		}
		if(club6rank == 4){
			clubpoints6.text = "" + club6pts;
		}
		if(club7rank == 4){
			clubpoints6.text = "" + club7pts;
		}
		if(club8rank == 4){
			clubpoints6.text = "" + club8pts;
		}
		if(club9rank == 4){
			clubpoints6.text = "" + club9pts;
		}
		if(club10rank == 4){
			clubpoints6.text = "" + club10pts;
		}


		if(club1rank == 3){
			clubpoints7.text = "" + club1pts;
		}
		if(club2rank == 3){
			clubpoints7.text = "" + club2pts;
		}
		if(club3rank == 3){
			clubpoints7.text = "" + club3pts;
		}
		if(club4rank == 3){
			clubpoints7.text = "" + club4pts;
		}
		if(club5rank == 3){
			clubpoints7.text = "" + club5pts;
		}
		if(club6rank == 3){
			clubpoints7.text = "" + club6pts;
		}
		if(club7rank == 3){
			clubpoints7.text = "" + club7pts;
		}
		if(club8rank == 3){
			clubpoints7.text = "" + club8pts;
		}
		if(club9rank == 3){
			clubpoints7.text = "" + club9pts;
		}
		if(club10rank == 3){
			clubpoints7.text = "" + club10pts;
		}


		if(club1rank == 2){
			clubpoints8.text = "" + club1pts;
		}
		if(club2rank == 2){
			clubpoints8.text = "" + club2pts;
		}
		if(club3rank == 2){
			clubpoints8.text = "" + club3pts;
		}
		if(club4rank == 2){
			clubpoints8.text = "" + club4pts;
		}
		if(club5rank == 2){
			clubpoints8.text = "" + club5pts;
		}
		if(club6rank == 2){
			clubpoints8.text = "" + club6pts;
		}
		if(club7rank == 2){
			clubpoints8.text = "" + club7pts;
		}
		if(club8rank == 2){
			clubpoints8.text = "" + club8pts;
		}
		if(club9rank == 2){
			clubpoints8.text = "" + club9pts;
		}
		if(club10rank == 2){
			clubpoints8.text = "" + club10pts;
		}


		if(club1rank == 1){
			clubpoints9.text = "" + club1pts;
		}
		if(club2rank == 1){
			clubpoints9.text = "" + club2pts;
		}
		if(club3rank == 1){
			clubpoints9.text = "" + club3pts;
		}
		if(club4rank == 1){
			clubpoints9.text = "" + club4pts;
		}
		if(club5rank == 1){
			clubpoints9.text = "" + club5pts;
		}
		if(club6rank == 1){
			clubpoints9.text = "" + club6pts;
		}
		if(club7rank == 1){
			clubpoints9.text = "" + club7pts;
		}
		if(club8rank == 1){
			clubpoints9.text = "" + club8pts;
		}
		if(club9rank == 1){
			clubpoints9.text = "" + club9pts;
		}
		if(club10rank == 1){
			clubpoints9.text = "" + club10pts;
		}


		if(club1rank == 0){
			clubpoints10.text = "" + club1pts;
		}
		if(club2rank == 0){
			clubpoints10.text = "" + club2pts;
		}
		if(club3rank == 0){
			clubpoints10.text = "" + club3pts;
		}
		if(club4rank == 0){
			clubpoints10.text = "" + club4pts;
		}
		if(club5rank == 0){
			clubpoints10.text = "" + club5pts;
		}
		if(club6rank == 0){
			clubpoints10.text = "" + club6pts;
		}
		if(club7rank == 0){
			clubpoints10.text = "" + club7pts;
		}
		if(club8rank == 0){
			clubpoints10.text = "" + club8pts;
		}
		if(club9rank == 0){
			clubpoints10.text = "" + club9pts;
		}
		if(club10rank == 0){
			clubpoints10.text = "" + club10pts;
		}
	}



	/// <summary>
	/// Turns points into ten table positions. It copies clubNpts into clubNpoints and breaks equal
	/// points in favour of more goals by adding 1 to the copy. Each slot is then ranked by how many
	/// others it strictly beats on the copies. Slots still left on the same rank are pushed apart.
	/// Only the rank fields are kept; the adjusted copies are not used outside this method.
	/// </summary>
	void fixleaguestandings(){
		// The copies let the tie-break add bonus points without touching the totals that
		// showleaguestuff displays.
		club1points = club1pts;
		club2points = club2pts;
		club3points = club3pts;
		club4points = club4pts;
		club5points = club5pts;
		club6points = club6pts;
		club7points = club7pts;
		club8points = club8pts;
		club9points = club9pts;
		club10points = club10pts;

		// Ranks must start at 0 on every call, because the counting below only adds to them. Left
		// at their old values they would climb past 9.
		club1rank = 0;
		club2rank = 0;
		club3rank = 0;
		club4rank = 0;
		club5rank = 0;
		club6rank = 0;
		club7rank = 0;
		club8rank = 0;
		club9rank = 0;
		club10rank = 0;


		// Pairwise tie-break, run for every ordered pair in slot order. If two copies are equal,
		// the slot with more goals gains 1; equal goals change nothing. Each +1 applies at once,
		// so later checks see the new value and a bonus can create or remove ties. For neutral
		// region 1 with grouppath 0, points 27, 9, 12, 3, 12, 6, 15, 21, 12, 12 and goals 53, 26,
		// 8, 3, 27, 5, 17, 33, 18, 16 end as 27, 9, 12, 3, 14, 6, 15, 21, 14, 13.
		if(club1points == club2points){
			if(club1goals > club2goals){
				club1points = club1points + 1;
			}
			if(club1goals < club2goals){
				club2points = club2points + 1;
			}
		}
		if(club1points == club3points){
			if(club1goals > club3goals){
				club1points = club1points + 1;
			}
			if(club1goals < club3goals){
				club3points = club3points + 1;
			}
		}
		if(club1points == club4points){
			if(club1goals > club4goals){
				club1points = club1points + 1;
			}
			if(club1goals < club4goals){
				club4points = club4points + 1;
			}
		}
		if(club1points == club5points){
			if(club1goals > club5goals){
				club1points = club1points + 1;
			}
			if(club1goals < club5goals){
				club5points = club5points + 1;
			}
		}
		if(club1points == club6points){
			if(club1goals > club6goals){
				club1points = club1points + 1;
			}
			if(club1goals < club6goals){
				club6points = club6points + 1;
			}
		}
		if(club1points == club7points){
			if(club1goals > club7goals){
				club1points = club1points + 1;
			}
			if(club1goals < club7goals){
				club7points = club7points + 1;
			}
		}
		if(club1points == club8points){
			if(club1goals > club8goals){
				club1points = club1points + 1;
			}
			if(club1goals < club8goals){
				club8points = club8points + 1;
			}
		}
		if(club1points == club9points){
			if(club1goals > club9goals){
				club1points = club1points + 1;
			}
			if(club1goals < club9goals){
				club9points = club9points + 1;
			}
		}
		if(club1points == club10points){
			if(club1goals > club10goals){
				club1points = club1points + 1;
			}
			if(club1goals < club10goals){
				club10points = club10points + 1;
			}
		}


		// Each pair is checked a second time from the other side, so a tie that only appeared
		// through a later bonus can still be broken here. Pairs whose goals are also equal stay
		// tied.
		if(club2points == club1points){
			if(club2goals > club1goals){
				club2points = club2points + 1;
			}
			if(club2goals < club1goals){
				club1points = club1points + 1;
			}
		}
		if(club2points == club3points){
			if(club2goals > club3goals){
				club2points = club2points + 1;
			}
			if(club2goals < club3goals){
				club3points = club3points + 1;
			}
		}
		if(club2points == club4points){
			if(club2goals > club4goals){
				club2points = club2points + 1;
			}
			if(club2goals < club4goals){
				club4points = club4points + 1;
			}
		}
		if(club2points == club5points){
			if(club2goals > club5goals){
				club2points = club2points + 1;
			}
			if(club2goals < club5goals){
				club5points = club5points + 1;
			}
		}
		if(club2points == club6points){
			if(club2goals > club6goals){
				club2points = club2points + 1;
			}
			if(club2goals < club6goals){
				club6points = club6points + 1;
			}
		}
		if(club2points == club7points){
			if(club2goals > club7goals){
				club2points = club2points + 1;
			}
			if(club2goals < club7goals){
				club7points = club7points + 1;
			}
		}
		if(club2points == club8points){
			if(club2goals > club8goals){
				club2points = club2points + 1;
			}
			if(club2goals < club8goals){
				club8points = club8points + 1;
			}
		}
		if(club2points == club9points){
			if(club2goals > club9goals){
				club2points = club2points + 1;
			}
			if(club2goals < club9goals){
				club9points = club9points + 1;
			}
		}
		if(club2points == club10points){
			if(club2goals > club10goals){
				club2points = club2points + 1;
			}
			if(club2goals < club10goals){
				club10points = club10points + 1;
			}
		}


		if(club3points == club1points){
			if(club3goals > club1goals){
				club3points = club3points + 1;
			}
			if(club3goals < club1goals){
				club1points = club1points + 1;
			}
		}
		if(club3points == club2points){
			if(club3goals > club2goals){
				club3points = club3points + 1;
			}
			if(club3goals < club2goals){
				club2points = club2points + 1;
			}
		}
		if(club3points == club4points){
			if(club3goals > club4goals){
				club3points = club3points + 1;
			}
			if(club3goals < club4goals){
				club4points = club4points + 1;
			}
		}
		// In the traced example this block raises slot 5 from 12 to 13 over slot 3 (27 goals
		// against 8). The slot-3 block had already done the same for slots 9 and 10.
		if(club3points == club5points){
			if(club3goals > club5goals){
				club3points = club3points + 1;
			}
			if(club3goals < club5goals){
				club5points = club5points + 1;
			}
		}
		if(club3points == club6points){
			if(club3goals > club6goals){
				club3points = club3points + 1;
			}
			if(club3goals < club6goals){
				club6points = club6points + 1;
			}
		}
		if(club3points == club7points){
			if(club3goals > club7goals){
				club3points = club3points + 1;
			}
			if(club3goals < club7goals){
				club7points = club7points + 1;
			}
		}
		if(club3points == club8points){
			if(club3goals > club8goals){
				club3points = club3points + 1;
			}
			if(club3goals < club8goals){
				club8points = club8points + 1;
			}
		}
		if(club3points == club9points){
			if(club3goals > club9goals){
				club3points = club3points + 1;
			}
			if(club3goals < club9goals){
				club9points = club9points + 1;
			}
		}
		if(club3points == club10points){
			if(club3goals > club10goals){
				club3points = club3points + 1;
			}
			if(club3goals < club10goals){
				club10points = club10points + 1;
			}
		}


		if(club4points == club1points){
			if(club4goals > club1goals){
				club4points = club4points + 1;
			}
			if(club4goals < club1goals){
				club1points = club1points + 1;
			}
		}
		if(club4points == club2points){
			if(club4goals > club2goals){
				club4points = club4points + 1;
			}
			if(club4goals < club2goals){
				club2points = club2points + 1;
			}
		}
		if(club4points == club3points){
			if(club4goals > club3goals){
				club4points = club4points + 1;
			}
			if(club4goals < club3goals){
				club3points = club3points + 1;
			}
		}
		if(club4points == club5points){
			if(club4goals > club5goals){
				club4points = club4points + 1;
			}
			if(club4goals < club5goals){
				club5points = club5points + 1;
			}
		}
		if(club4points == club6points){
			if(club4goals > club6goals){
				club4points = club4points + 1;
			}
			if(club4goals < club6goals){
				club6points = club6points + 1;
			}
		}
		if(club4points == club7points){
			if(club4goals > club7goals){
				club4points = club4points + 1;
			}
			if(club4goals < club7goals){
				club7points = club7points + 1;
			}
		}
		if(club4points == club8points){
			if(club4goals > club8goals){
				club4points = club4points + 1;
			}
			if(club4goals < club8goals){
				club8points = club8points + 1;
			}
		}
		if(club4points == club9points){
			if(club4goals > club9goals){
				club4points = club4points + 1;
			}
			if(club4goals < club9goals){
				club9points = club9points + 1;
			}
		}
		if(club4points == club10points){
			if(club4goals > club10goals){
				club4points = club4points + 1;
			}
			if(club4goals < club10goals){
				club10points = club10points + 1;
			}
		}


		if(club5points == club1points){
			if(club5goals > club1goals){
				club5points = club5points + 1;
			}
			if(club5goals < club1goals){
				club1points = club1points + 1;
			}
		}
		if(club5points == club2points){
			if(club5goals > club2goals){
				club5points = club5points + 1;
			}
			if(club5goals < club2goals){
				club2points = club2points + 1;
			}
		}
		if(club5points == club3points){
			if(club5goals > club3goals){
				club5points = club5points + 1;
			}
			if(club5goals < club3goals){
				club3points = club3points + 1;
			}
		}
		if(club5points == club4points){
			if(club5goals > club4goals){
				club5points = club5points + 1;
			}
			if(club5goals < club4goals){
				club4points = club4points + 1;
			}
		}
		if(club5points == club6points){
			if(club5goals > club6goals){
				club5points = club5points + 1;
			}
			if(club5goals < club6goals){
				club6points = club6points + 1;
			}
		}
		if(club5points == club7points){
			if(club5goals > club7goals){
				club5points = club5points + 1;
			}
			if(club5goals < club7goals){
				club7points = club7points + 1;
			}
		}
		if(club5points == club8points){
			if(club5goals > club8goals){
				club5points = club5points + 1;
			}
			if(club5goals < club8goals){
				club8points = club8points + 1;
			}
		}
		if(club5points == club9points){
			if(club5goals > club9goals){
				club5points = club5points + 1;
			}
			if(club5goals < club9goals){
				club9points = club9points + 1;
			}
		}
		if(club5points == club10points){
			if(club5goals > club10goals){
				club5points = club5points + 1;
			}
			if(club5goals < club10goals){
				club10points = club10points + 1;
			}
		}


		if(club6points == club1points){
			if(club6goals > club1goals){
				club6points = club6points + 1;
			}
			if(club6goals < club1goals){
				club1points = club1points + 1;
			}
		}
		if(club6points == club2points){
			if(club6goals > club2goals){
				club6points = club6points + 1;
			}
			if(club6goals < club2goals){
				club2points = club2points + 1;
			}
		}
		if(club6points == club3points){
			if(club6goals > club3goals){
				club6points = club6points + 1;
			}
			if(club6goals < club3goals){
				club3points = club3points + 1;
			}
		}
		if(club6points == club4points){
			if(club6goals > club4goals){
				club6points = club6points + 1;
			}
			if(club6goals < club4goals){
				club4points = club4points + 1;
			}
		}
		if(club6points == club5points){
			if(club6goals > club5goals){
				club6points = club6points + 1;
			}
			if(club6goals < club5goals){
				club5points = club5points + 1;
			}
		}
		if(club6points == club7points){
			if(club6goals > club7goals){
				club6points = club6points + 1;
			}
			if(club6goals < club7goals){
				club7points = club7points + 1;
			}
		}
		if(club6points == club8points){
			if(club6goals > club8goals){
				club6points = club6points + 1;
			}
			if(club6goals < club8goals){
				club8points = club8points + 1;
			}
		}
		if(club6points == club9points){
			if(club6goals > club9goals){
				club6points = club6points + 1;
			}
			if(club6goals < club9goals){
				club9points = club9points + 1;
			}
		}
		if(club6points == club10points){
			if(club6goals > club10goals){
				club6points = club6points + 1;
			}
			if(club6goals < club10goals){
				club10points = club10points + 1;
			}
		}


		if(club7points == club1points){
			if(club7goals > club1goals){
				club7points = club7points + 1;
			}
			if(club7goals < club1goals){
				club1points = club1points + 1;
			}
		}
		if(club7points == club2points){
			if(club7goals > club2goals){
				club7points = club7points + 1;
			}
			if(club7goals < club2goals){
				club2points = club2points + 1;
			}
		}
		if(club7points == club3points){
			if(club7goals > club3goals){
				club7points = club7points + 1;
			}
			if(club7goals < club3goals){
				club3points = club3points + 1;
			}
		}
		if(club7points == club4points){
			if(club7goals > club4goals){
				club7points = club7points + 1;
			}
			if(club7goals < club4goals){
				club4points = club4points + 1;
			}
		}
		if(club7points == club5points){
			if(club7goals > club5goals){
				club7points = club7points + 1;
			}
			if(club7goals < club5goals){
				club5points = club5points + 1;
			}
		}
		if(club7points == club6points){
			if(club7goals > club6goals){
				club7points = club7points + 1;
			}
			if(club7goals < club6goals){
				club6points = club6points + 1;
			}
		}
		if(club7points == club8points){
			if(club7goals > club8goals){
				club7points = club7points + 1;
			}
			if(club7goals < club8goals){
				club8points = club8points + 1;
			}
		}
		if(club7points == club9points){
			if(club7goals > club9goals){
				club7points = club7points + 1;
			}
			if(club7goals < club9goals){
				club9points = club9points + 1;
			}
		}
		if(club7points == club10points){
			if(club7goals > club10goals){
				club7points = club7points + 1;
			}
			if(club7goals < club10goals){
				club10points = club10points + 1;
			}
		}


		if(club8points == club1points){
			if(club8goals > club1goals){
				club8points = club8points + 1;
			}
			if(club8goals < club1goals){
				club1points = club1points + 1;
			}
		}
		if(club8points == club2points){
			if(club8goals > club2goals){
				club8points = club8points + 1;
			}
			if(club8goals < club2goals){
				club2points = club2points + 1;
			}
		}
		if(club8points == club3points){
			if(club8goals > club3goals){
				club8points = club8points + 1;
			}
			if(club8goals < club3goals){
				club3points = club3points + 1;
			}
		}
		if(club8points == club4points){
			if(club8goals > club4goals){
				club8points = club8points + 1;
			}
			if(club8goals < club4goals){
				club4points = club4points + 1;
			}
		}
		if(club8points == club5points){
			if(club8goals > club5goals){
				club8points = club8points + 1;
			}
			if(club8goals < club5goals){
				club5points = club5points + 1;
			}
		}
		if(club8points == club6points){
			if(club8goals > club6goals){
				club8points = club8points + 1;
			}
			if(club8goals < club6goals){
				club6points = club6points + 1;
			}
		}
		if(club8points == club7points){
			if(club8goals > club7goals){
				club8points = club8points + 1;
			}
			if(club8goals < club7goals){
				club7points = club7points + 1;
			}
		}
		if(club8points == club9points){
			if(club8goals > club9goals){
				club8points = club8points + 1;
			}
			if(club8goals < club9goals){
				club9points = club9points + 1;
			}
		}
		if(club8points == club10points){
			if(club8goals > club10goals){
				club8points = club8points + 1;
			}
			if(club8goals < club10goals){
				club10points = club10points + 1;
			}
		}


		if(club9points == club1points){
			if(club9goals > club1goals){
				club9points = club9points + 1;
			}
			if(club9goals < club1goals){
				club1points = club1points + 1;
			}
		}
		if(club9points == club2points){
			if(club9goals > club2goals){
				club9points = club9points + 1;
			}
			if(club9goals < club2goals){
				club2points = club2points + 1;
			}
		}
		if(club9points == club3points){
			if(club9goals > club3goals){
				club9points = club9points + 1;
			}
			if(club9goals < club3goals){
				club3points = club3points + 1;
			}
		}
		if(club9points == club4points){
			if(club9goals > club4goals){
				club9points = club9points + 1;
			}
			if(club9goals < club4goals){
				club4points = club4points + 1;
			}
		}
		if(club9points == club5points){
			if(club9goals > club5goals){
				club9points = club9points + 1;
			}
			if(club9goals < club5goals){
				club5points = club5points + 1;
			}
		}
		if(club9points == club6points){
			if(club9goals > club6goals){
				club9points = club9points + 1;
			}
			if(club9goals < club6goals){
				club6points = club6points + 1;
			}
		}
		if(club9points == club7points){
			if(club9goals > club7goals){
				club9points = club9points + 1;
			}
			if(club9goals < club7goals){
				club7points = club7points + 1;
			}
		}
		if(club9points == club8points){
			if(club9goals > club8goals){
				club9points = club9points + 1;
			}
			if(club9goals < club8goals){
				club8points = club8points + 1;
			}
		}
		// In the traced example this check raises slot 9 from 13 to 14 over slot 10 (18 goals
		// against 16). That makes slot 9 equal to slot 5's 14 after their comparison has already
		// run, so the tie survives into the ranking.
		if(club9points == club10points){
			if(club9goals > club10goals){
				club9points = club9points + 1;
			}
			if(club9goals < club10goals){
				club10points = club10points + 1;
			}
		}


		if(club10points == club1points){
			if(club10goals > club1goals){
				club10points = club10points + 1;
			}
			if(club10goals < club1goals){
				club1points = club1points + 1;
			}
		}
		if(club10points == club2points){
			if(club10goals > club2goals){
				club10points = club10points + 1;
			}
			if(club10goals < club2goals){
				club2points = club2points + 1;
			}
		}
		if(club10points == club3points){
			if(club10goals > club3goals){
				club10points = club10points + 1;
			}
			if(club10goals < club3goals){
				club3points = club3points + 1;
			}
		}
		if(club10points == club4points){
			if(club10goals > club4goals){
				club10points = club10points + 1;
			}
			if(club10goals < club4goals){
				club4points = club4points + 1;
			}
		}
		if(club10points == club5points){
			if(club10goals > club5goals){
				club10points = club10points + 1;
			}
			if(club10goals < club5goals){
				club5points = club5points + 1;
			}
		}
		if(club10points == club6points){
			if(club10goals > club6goals){
				club10points = club10points + 1;
			}
			if(club10goals < club6goals){
				club6points = club6points + 1;
			}
		}
		if(club10points == club7points){
			if(club10goals > club7goals){
				club10points = club10points + 1;
			}
			if(club10goals < club7goals){
				club7points = club7points + 1;
			}
		}
		if(club10points == club8points){
			if(club10goals > club8goals){
				club10points = club10points + 1;
			}
			if(club10goals < club8goals){
				club8points = club8points + 1;
			}
		}
		if(club10points == club9points){
			if(club10goals > club9goals){
				club10points = club10points + 1;
			}
			if(club10goals < club9goals){
				club9points = club9points + 1;
			}
		}



		
		// A slot's rank is the number of other slots with strictly fewer adjusted points, so 9
		// means it beats all the others and equal copies get equal ranks. The trace yields 9, 2,
		// 3, 0, 5, 1, 7, 8, 5 and 4 for slots 1 to 10. Slots 5 and 9 share 5, and rank 6 is
		// unused.
		if(club1points > club2points){
			club1rank = club1rank + 1;
		}
		if(club1points > club3points){
			club1rank = club1rank + 1;
		}
		if(club1points > club4points){
			club1rank = club1rank + 1;
		}
		if(club1points > club5points){
			club1rank = club1rank + 1;
		}
		if(club1points > club6points){
			club1rank = club1rank + 1;
		}
		if(club1points > club7points){
			club1rank = club1rank + 1;
		}
		if(club1points > club8points){
			club1rank = club1rank + 1;
		}
		if(club1points > club9points){
			club1rank = club1rank + 1;
		}
		if(club1points > club10points){
			club1rank = club1rank + 1;
		}



		
		// The comparison order differs from slot to slot, which has no effect because each
		// comparison only adds to a count.
		if(club2points > club1points){
			club2rank = club2rank + 1;
		}
		if(club2points > club3points){
			club2rank = club2rank + 1;
		}
		if(club2points > club4points){
			club2rank = club2rank + 1;
		}
		if(club2points > club5points){
			club2rank = club2rank + 1;
		}
		if(club2points > club6points){
			club2rank = club2rank + 1;
		}
		if(club2points > club7points){
			club2rank = club2rank + 1;
		}
		if(club2points > club8points){
			club2rank = club2rank + 1;
		}
		if(club2points > club9points){
			club2rank = club2rank + 1;
		}
		if(club2points > club10points){
			club2rank = club2rank + 1;
		}



		
		if(club3points > club2points){
			club3rank = club3rank + 1;
		}
		if(club3points > club1points){
			club3rank = club3rank + 1;
		}
		if(club3points > club4points){
			club3rank = club3rank + 1;
		}
		if(club3points > club5points){
			club3rank = club3rank + 1;
		}
		if(club3points > club6points){
			club3rank = club3rank + 1;
		}
		if(club3points > club7points){
			club3rank = club3rank + 1;
		}
		if(club3points > club8points){
			club3rank = club3rank + 1;
		}
		if(club3points > club9points){
			club3rank = club3rank + 1;
		}
		if(club3points > club10points){
			club3rank = club3rank + 1;
		}



		
		if(club4points > club2points){
			club4rank = club4rank + 1;
		}
		if(club4points > club1points){
			club4rank = club4rank + 1;
		}
		if(club4points > club3points){
			club4rank = club4rank + 1;
		}
		if(club4points > club5points){
			club4rank = club4rank + 1;
		}
		if(club4points > club6points){
			club4rank = club4rank + 1;
		}
		if(club4points > club7points){
			club4rank = club4rank + 1;
		}
		if(club4points > club8points){
			club4rank = club4rank + 1;
		}
		if(club4points > club9points){
			club4rank = club4rank + 1;
		}
		if(club4points > club10points){
			club4rank = club4rank + 1;
		}



		
		if(club5points > club2points){
			club5rank = club5rank + 1;
		}
		if(club5points > club1points){
			club5rank = club5rank + 1;
		}
		if(club5points > club3points){
			club5rank = club5rank + 1;
		}
		if(club5points > club4points){
			club5rank = club5rank + 1;
		}
		if(club5points > club6points){
			club5rank = club5rank + 1;
		}
		if(club5points > club7points){
			club5rank = club5rank + 1;
		}
		if(club5points > club8points){
			club5rank = club5rank + 1;
		}
		if(club5points > club9points){
			club5rank = club5rank + 1;
		}
		if(club5points > club10points){
			club5rank = club5rank + 1;
		}



		
		if(club6points > club2points){
			club6rank = club6rank + 1;
		}
		if(club6points > club1points){
			club6rank = club6rank + 1;
		}
		if(club6points > club3points){
			club6rank = club6rank + 1;
		}
		if(club6points > club4points){
			club6rank = club6rank + 1;
		}
		if(club6points > club5points){
			club6rank = club6rank + 1;
		}
		if(club6points > club7points){
			club6rank = club6rank + 1;
		}
		if(club6points > club8points){
			club6rank = club6rank + 1;
		}
		if(club6points > club9points){
			club6rank = club6rank + 1;
		}
		if(club6points > club10points){
			club6rank = club6rank + 1;
		}



		
		if(club7points > club2points){
			club7rank = club7rank + 1;
		}
		if(club7points > club1points){
			club7rank = club7rank + 1;
		}
		if(club7points > club3points){
			club7rank = club7rank + 1;
		}
		if(club7points > club4points){
			club7rank = club7rank + 1;
		}
		if(club7points > club6points){
			club7rank = club7rank + 1;
		}
		if(club7points > club5points){
			club7rank = club7rank + 1;
		}
		if(club7points > club8points){
			club7rank = club7rank + 1;
		}
		if(club7points > club9points){
			club7rank = club7rank + 1;
		}
		if(club7points > club10points){
			club7rank = club7rank + 1;
		}



		
		if(club8points > club2points){
			club8rank = club8rank + 1;
		}
		if(club8points > club1points){
			club8rank = club8rank + 1;
		}
		if(club8points > club3points){
			club8rank = club8rank + 1;
		}
		if(club8points > club4points){
			club8rank = club8rank + 1;
		}
		if(club8points > club6points){
			club8rank = club8rank + 1;
		}
		if(club8points > club5points){
			club8rank = club8rank + 1;
		}
		if(club8points > club7points){
			club8rank = club8rank + 1;
		}
		if(club8points > club9points){
			club8rank = club8rank + 1;
		}
		if(club8points > club10points){
			club8rank = club8rank + 1;
		}



		
		if(club9points > club2points){
			club9rank = club9rank + 1;
		}
		if(club9points > club1points){
			club9rank = club9rank + 1;
		}
		if(club9points > club3points){
			club9rank = club9rank + 1;
		}
		if(club9points > club4points){
			club9rank = club9rank + 1;
		}
		if(club9points > club6points){
			club9rank = club9rank + 1;
		}
		if(club9points > club5points){
			club9rank = club9rank + 1;
		}
		if(club9points > club7points){
			club9rank = club9rank + 1;
		}
		if(club9points > club8points){
			club9rank = club9rank + 1;
		}
		if(club9points > club10points){
			club9rank = club9rank + 1;
		}


		
		if(club10points > club2points){
			club10rank = club10rank + 1;
		}
		if(club10points > club1points){
			club10rank = club10rank + 1;
		}
		if(club10points > club3points){
			club10rank = club10rank + 1;
		}
		if(club10points > club4points){
			club10rank = club10rank + 1;
		}
		if(club10points > club6points){
			club10rank = club10rank + 1;
		}
		if(club10points > club5points){
			club10rank = club10rank + 1;
		}
		if(club10points > club7points){
			club10rank = club10rank + 1;
		}
		if(club10points > club8points){
			club10rank = club10rank + 1;
		}
		if(club10points > club9points){
			club10rank = club10rank + 1;
		}



		
		// A slot whose rank equals another's goes through its clubloop, which raises it until it
		// is clear. Slots are handled in slot order, so the lower-numbered slot of a tied pair
		// moves up, and the later one stays once it is no longer shared. In the trace, slot 5
		// moves from 5 to the free rank 6 and slot 9 keeps 5, giving 9, 2, 3, 0, 6, 1, 7, 8, 5, 4.
		if(club1rank == club2rank || club1rank == club3rank || club1rank == club4rank || club1rank == club5rank || club1rank == club6rank || club1rank == club7rank || club1rank == club8rank || club1rank == club9rank || club1rank == club10rank){
			clubloop1();
		}		
		if(club2rank == club1rank || club2rank == club3rank || club2rank == club4rank || club2rank == club5rank || club2rank == club6rank || club2rank == club7rank || club2rank == club8rank || club2rank == club9rank || club2rank == club10rank){
			clubloop2();
		}		
		if(club3rank == club1rank || club3rank == club2rank || club3rank == club4rank || club3rank == club5rank || club3rank == club6rank || club3rank == club7rank || club3rank == club8rank || club3rank == club9rank || club3rank == club10rank){
			clubloop3();
		}		
		if(club4rank == club1rank || club4rank == club2rank || club4rank == club3rank || club4rank == club5rank || club4rank == club6rank || club4rank == club7rank || club4rank == club8rank || club4rank == club9rank || club4rank == club10rank){
			clubloop4();
		}		
		if(club5rank == club1rank || club5rank == club2rank || club5rank == club3rank || club5rank == club4rank || club5rank == club6rank || club5rank == club7rank || club5rank == club8rank || club5rank == club9rank || club5rank == club10rank){
			clubloop5();
		}		
		if(club6rank == club1rank || club6rank == club2rank || club6rank == club3rank || club6rank == club4rank || club6rank == club5rank || club6rank == club7rank || club6rank == club8rank || club6rank == club9rank || club6rank == club10rank){
			clubloop6();
		}		
		if(club7rank == club1rank || club7rank == club2rank || club7rank == club3rank || club7rank == club4rank || club7rank == club5rank || club7rank == club6rank || club7rank == club8rank || club7rank == club9rank || club7rank == club10rank){
			clubloop7();
		}		
		if(club8rank == club1rank || club8rank == club2rank || club8rank == club3rank || club8rank == club4rank || club8rank == club5rank || club8rank == club6rank || club8rank == club7rank || club8rank == club9rank || club8rank == club10rank){
			clubloop8();
		}		
		if(club9rank == club1rank || club9rank == club2rank || club9rank == club3rank || club9rank == club4rank || club9rank == club5rank || club9rank == club6rank || club9rank == club7rank || club9rank == club8rank || club9rank == club10rank){
			clubloop9();
		}		
		if(club10rank == club1rank || club10rank == club2rank || club10rank == club3rank || club10rank == club4rank || club10rank == club5rank || club10rank == club6rank || club10rank == club7rank || club10rank == club8rank || club10rank == club9rank){
			clubloop10();
		}


		
	}

	/// <summary>
	/// Raises slot 1's rank by one and repeats while it still equals the rank of any of slots 2 to
	/// 8. Slots 9 and 10 are not part of this recheck, unlike the first check in
	/// fixleaguestandings. With slots 1 and 2 on 3 and slot 3 on 4, slot 1 goes to 4, then 5.
	/// </summary>
	void clubloop1(){
		club1rank = club1rank + 1;
		if(club1rank == club2rank || club1rank == club3rank || club1rank == club4rank || club1rank == club5rank || club1rank == club6rank || club1rank == club7rank || club1rank == club8rank){
			clubloop1();
		}		
	}
	/// <summary>
	/// Same rule for slot 2: each step adds 1, and the recheck covers slots 1 and 3 to 8 only.
	/// </summary>
	void clubloop2(){
		club2rank = club2rank + 1;
		if(club2rank == club1rank || club2rank == club3rank || club2rank == club4rank || club2rank == club5rank || club2rank == club6rank || club2rank == club7rank || club2rank == club8rank){
			clubloop2();
		}		
	}
	void clubloop3(){
		club3rank = club3rank + 1;
		if(club3rank == club1rank || club3rank == club2rank || club3rank == club4rank || club3rank == club5rank || club3rank == club6rank || club3rank == club7rank || club3rank == club8rank){
			clubloop3();
		}		
	}
	/// <summary>
	/// Same rule for slot 4, rechecked against slots 1 to 3 and 5 to 8.
	/// </summary>
	void clubloop4(){
	club4rank = club4rank + 1;
	if(club4rank == club1rank || club4rank == club2rank || club4rank == club3rank || club4rank == club5rank || club4rank == club6rank || club4rank == club7rank || club4rank == club8rank){
		clubloop4();
	}		
	}
	void clubloop5(){
		club5rank = club5rank + 1;
		if(club5rank == club1rank || club5rank == club2rank || club5rank == club3rank || club5rank == club4rank || club5rank == club6rank || club5rank == club7rank || club5rank == club8rank){
			clubloop5();
		}		
	}
	void clubloop6(){
		club6rank = club6rank + 1;
		if(club6rank == club1rank || club6rank == club2rank || club6rank == club3rank || club6rank == club4rank || club6rank == club5rank || club6rank == club7rank || club6rank == club8rank ){
			clubloop6();
		}		
	}
	void clubloop7(){
		club7rank = club7rank + 1;
		if(club7rank == club1rank || club7rank == club2rank || club7rank == club3rank || club7rank == club4rank || club7rank == club5rank || club7rank == club6rank || club7rank == club8rank){
			clubloop7();
		}		
	}
	/// <summary>
	/// Slot 8's recheck covers slots 1 to 7 only.
	/// </summary>
	void clubloop8(){
		club8rank = club8rank + 1;
		if(club8rank == club1rank || club8rank == club2rank || club8rank == club3rank || club8rank == club4rank || club8rank == club5rank || club8rank == club6rank || club8rank == club7rank){
			clubloop8();
		}		
	}
	/// <summary>
	/// Slot 9's recheck covers all nine other slots, slot 10 included.
	/// </summary>
	void clubloop9(){
		club9rank = club9rank + 1;
		if(club9rank == club1rank || club9rank == club2rank || club9rank == club3rank || club9rank == club4rank || club9rank == club5rank || club9rank == club6rank || club9rank == club7rank || club9rank == club8rank || club9rank == club10rank){
			clubloop9();
		}		
	}
	/// <summary>
	/// Slot 10 also rechecks all nine others. It is handled last in fixleaguestandings, so it moves
	/// only if its rank still matches another slot after the earlier slots have moved.
	/// </summary>
	void clubloop10(){
		club10rank = club10rank + 1;
		if(club10rank == club1rank || club10rank == club2rank || club10rank == club3rank || club10rank == club4rank || club10rank == club5rank || club10rank == club6rank || club10rank == club7rank || club10rank == club8rank || club10rank == club9rank){
			clubloop10();
		}		
	}
}
