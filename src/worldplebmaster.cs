/*
 * Periodically fills the scene with walking plebs on both sides, scaling both crowd size and spawn
 * frequency with clubdata.fans. OnEnable hides all 22 plebs and, only when
 * saveslotinfo.othersettings5 is 0, starts loop. Each loop pass picks a wait from a fan band,
 * sleeps, calls plebdice, and then starts itself again. plebdice uses the same band bounds to
 * choose one of eleven spawn methods, and each spawn method rolls left and right independently and
 * switches on a run of that side's plebs counted up from 1.
 */
using UnityEngine;
using System.Collections;

public class worldplebmaster : MonoBehaviour {
	/// <summary>
	/// Eleven plebs per side. Spawns always activate a run starting at 1, so the order of these
	/// references decides which figures appear at low fan counts and which ones only appear at high
	/// counts.
	/// </summary>
	public GameObject plebleft1, plebleft2, plebleft3, plebleft4, plebleft5, plebleft6, plebleft7, plebleft8, plebleft9, plebleft10, plebleft11, plebright1, plebright2, plebright3, plebright4, plebright5, plebright6, plebright7, plebright8, plebright9, plebright10, plebright11;

	/// <summary>
	/// The loop resets this wait from the fan band on every pass. Because it is a field, a pass in
	/// which no band matches reuses the previous value.
	/// </summary>
	private float toonspeedtime;
	/// <summary>
	/// Per-side rolls. Each spawn method overwrites both before reading them, so nothing carries
	/// over between calls.
	/// </summary>
	private int leftspawndice, rightspawndice;

	/// <summary>
	/// Hiding every pleb first means each activation begins with an empty scene before any
	/// spawning.
	/// </summary>
	void OnEnable(){
		plebleft1.SetActive (false); plebleft2.SetActive (false); plebleft3.SetActive (false); plebleft4.SetActive (false); plebleft5.SetActive (false);
		plebleft6.SetActive (false); plebleft7.SetActive (false); plebleft8.SetActive (false); plebleft9.SetActive (false); plebleft10.SetActive (false); plebleft11.SetActive (false);
		plebright1.SetActive (false); plebright2.SetActive (false); plebright3.SetActive (false); plebright4.SetActive (false); plebright5.SetActive (false);
		plebright6.SetActive (false); plebright7.SetActive (false); plebright8.SetActive (false); plebright9.SetActive (false); plebright10.SetActive (false); plebright11.SetActive (false);

		// A non-zero othersettings5 leaves all plebs hidden and never starts the loop.
		if(saveslotinfo.othersettings5 == 0){
			StartCoroutine ("loop");
		}
	}

	/// <summary>
	/// The fan bands map to wait ranges in seconds: 0 or less gives 60 to 125, and 1 to 19 gives 60
	/// to 120. The upper bound then drops by 5 per band down to 60 to 70 at 29760 and above. For
	/// example, 500 fans falls in the 300 to 619 band and waits 60 to 100 s.
	/// </summary>
	public IEnumerator loop(){
		// These are separate ifs rather than else-ifs, but their bounds never overlap, so at most
		// one assignment runs per pass.
		if(clubdata.fans <= 0){
			toonspeedtime = Random.Range (60f, 125f);
		}
		if(clubdata.fans >= 1 && clubdata.fans < 20){
			toonspeedtime = Random.Range (60f, 120f);
		}
		if(clubdata.fans >= 20 && clubdata.fans < 60){
			toonspeedtime = Random.Range (60f, 115f);
		}
		if(clubdata.fans >= 60 && clubdata.fans < 140){
			toonspeedtime = Random.Range (60f, 110f);
		}
		if(clubdata.fans >= 140 && clubdata.fans < 300){
			toonspeedtime = Random.Range (60f, 105f);
		}
		if(clubdata.fans >= 300 && clubdata.fans < 620){
			toonspeedtime = Random.Range (60f, 100f);
		}
		if(clubdata.fans >= 620 && clubdata.fans < 1860){
			toonspeedtime = Random.Range (60f, 95f);
		}
		if(clubdata.fans >= 1860 && clubdata.fans < 3720){
			toonspeedtime = Random.Range (60f, 90f);
		}
		if(clubdata.fans >= 3720 && clubdata.fans < 7440){
			toonspeedtime = Random.Range (60f, 85f);
		}
		if(clubdata.fans >= 7440 && clubdata.fans < 14880){
			toonspeedtime = Random.Range (60f, 80f);
		}
		if(clubdata.fans >= 14880 && clubdata.fans < 29760){
			toonspeedtime = Random.Range (60f, 75f);
		}
		if(clubdata.fans >= 29760){
			toonspeedtime = Random.Range (60f, 70f);
		}

		// Spawning comes only after this wait, so the first plebs appear at least 60 seconds after
		// enable.
		yield return new WaitForSeconds (toonspeedtime);

		// plebdice reads fans again here, so a fan change during the wait alters the crowd size
		// even though the wait came from the old band.
		plebdice ();

		// Launching a new loop by name repeats the wait-and-spawn cycle for as long as the object
		// stays active.
		StopCoroutine ("loop");
		StartCoroutine ("loop");
	}

	/// <summary>
	/// Tier k puts k-1 or k plebs on each side. For example, 150 fans selects spawn4, giving 3 or 4
	/// per side and 6 to 8 in total.
	/// </summary>
	private void plebdice(){
		//spawn plebs based on the club's fan count
		if(clubdata.fans <= 0){}
		if(clubdata.fans >= 1 && clubdata.fans < 20){spawn1 ();}
		if(clubdata.fans >= 20 && clubdata.fans < 60){spawn2 ();}
		if(clubdata.fans >= 60 && clubdata.fans < 140){spawn3 ();}
		if(clubdata.fans >= 140 && clubdata.fans < 300){spawn4 ();}
		if(clubdata.fans >= 300 && clubdata.fans < 620){spawn5 ();}
		if(clubdata.fans >= 620 && clubdata.fans < 1860){spawn6 ();}
		if(clubdata.fans >= 1860 && clubdata.fans < 3720){spawn7 ();}
		if(clubdata.fans >= 3720 && clubdata.fans < 7440){spawn8 ();}
		if(clubdata.fans >= 7440 && clubdata.fans < 14880){spawn9 ();}
		if(clubdata.fans >= 14880 && clubdata.fans < 29760){spawn10 ();}
		if(clubdata.fans >= 29760){spawn11 ();}
	}

	/// <summary>
	/// Tier for 1 to 19 fans, giving 0 or 1 pleb per side.
	/// </summary>
	private void spawn1(){
		// Integer Random.Range excludes its maximum, so each die is 1 or 2 with even odds. A roll
		// of 1 adds nobody and a roll of 2 adds pleb 1.
		leftspawndice = Random.Range (1, 3);
		rightspawndice = Random.Range (1, 3);

		if(leftspawndice == 1){	}
		if(leftspawndice == 2){
			plebleft1.SetActive (true);
		}
		if(rightspawndice == 1){}
		if(rightspawndice == 2){
			plebright1.SetActive (true);
		}
	}

	/// <summary>
	/// Tier for 20 to 59 fans. A roll of d switches on plebs 1 through d-1, so each side gets 1 or
	/// 2. Because the sides roll separately, totals of 2, 3 or 4 can occur.
	/// </summary>
	private void spawn2(){
		leftspawndice = Random.Range (2, 4);
		rightspawndice = Random.Range (2, 4);

		if(leftspawndice == 2){
			plebleft1.SetActive (true);
		}
		// Activating an already active pleb does not run its OnEnable again, so a figure still on
		// screen keeps its current walk.
		if(leftspawndice == 3){
			plebleft2.SetActive (true);
			plebleft1.SetActive (true);
		}
		if(rightspawndice == 2){
			plebright1.SetActive (true);
		}
		if(rightspawndice == 3){
			plebright2.SetActive (true);
			plebright1.SetActive (true);
		}
	}

	/// <summary>
	/// Tier for 60 to 139 fans, giving 2 or 3 plebs per side.
	/// </summary>
	private void spawn3(){
		leftspawndice = Random.Range (3, 5);
		rightspawndice = Random.Range (3, 5);

		// Nothing in this class turns a pleb off after OnEnable, so a smaller roll here never
		// reduces the number already active.
		if(leftspawndice == 3){
			plebleft2.SetActive (true);
			plebleft1.SetActive (true);
		}
		if(leftspawndice == 4){
			plebleft3.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
		}
		if(rightspawndice == 3){
			plebright2.SetActive (true);
			plebright1.SetActive (true);
		}
		if(rightspawndice == 4){
			plebright3.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
		}
	}

	/// <summary>
	/// Tier for 140 to 299 fans, giving 3 or 4 plebs per side. The higher roll adds pleb 4 to the
	/// same three that the lower roll shows.
	/// </summary>
	private void spawn4(){
		leftspawndice = Random.Range (4, 6);
		rightspawndice = Random.Range (4, 6);

		if(leftspawndice == 4){
			plebleft3.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
		}
		if(leftspawndice == 5){
			plebleft4.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
		}
		if(rightspawndice == 4){
			plebright3.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
		}
		if(rightspawndice == 5){
			plebright4.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
		}
	}

	/// <summary>
	/// Tier for 300 to 619 fans, giving 4 or 5 plebs per side.
	/// </summary>
	private void spawn5(){
		leftspawndice = Random.Range (5, 7);
		rightspawndice = Random.Range (5, 7);

		if(leftspawndice == 5){
			plebleft4.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
		}
		if(leftspawndice == 6){
			plebleft5.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
		}
		if(rightspawndice == 5){
			plebright4.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
		}
		if(rightspawndice == 6){
			plebright5.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
		}
	}

	/// <summary>
	/// Tier for 620 to 1859 fans, giving 5 or 6 plebs per side.
	/// </summary>
	private void spawn6(){
		leftspawndice = Random.Range (6, 8);
		rightspawndice = Random.Range (6, 8);

		if(leftspawndice == 6){
			plebleft5.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
		}
		if(leftspawndice == 7){
			plebleft6.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
			plebleft5.SetActive (true);
		}
		if(rightspawndice == 6){
			plebright5.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
		}
		if(rightspawndice == 7){
			plebright6.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
			plebright5.SetActive (true);
		}
	}

	/// <summary>
	/// Tier for 1860 to 3719 fans, giving 6 or 7 plebs per side. From 1860 upward each band's
	/// bounds double.
	/// </summary>
	private void spawn7(){
		leftspawndice = Random.Range (7, 9);
		rightspawndice = Random.Range (7, 9);

		if(leftspawndice == 7){
			plebleft6.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
			plebleft5.SetActive (true);
		}
		if(leftspawndice == 8){
			plebleft7.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
			plebleft5.SetActive (true);
			plebleft6.SetActive (true);
		}
		if(rightspawndice == 7){
			plebright6.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
			plebright5.SetActive (true);
		}
		if(rightspawndice == 8){
			plebright7.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
			plebright5.SetActive (true);
			plebright6.SetActive (true);
		}
	}

	/// <summary>
	/// Tier for 3720 to 7439 fans, giving 7 or 8 plebs per side.
	/// </summary>
	private void spawn8(){
		leftspawndice = Random.Range (8, 10);
		rightspawndice = Random.Range (8, 10);

		if(leftspawndice == 8){
			plebleft7.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
			plebleft5.SetActive (true);
			plebleft6.SetActive (true);
		}
		if(leftspawndice == 9){
			plebleft8.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
			plebleft5.SetActive (true);
			plebleft6.SetActive (true);
			plebleft7.SetActive (true);
		}
		if(rightspawndice == 8){
			plebright7.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
			plebright5.SetActive (true);
			plebright6.SetActive (true);
		}
		if(rightspawndice == 9){
			plebright8.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
			plebright5.SetActive (true);
			plebright6.SetActive (true);
			plebright7.SetActive (true);
		}
	}

	/// <summary>
	/// Tier for 7440 to 14879 fans, giving 8 or 9 plebs per side.
	/// </summary>
	private void spawn9(){
		leftspawndice = Random.Range (9, 11);
		rightspawndice = Random.Range (9, 11);

		if(leftspawndice == 9){
			plebleft8.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
			plebleft5.SetActive (true);
			plebleft6.SetActive (true);
			plebleft7.SetActive (true);
		}
		if(leftspawndice == 10){
			plebleft9.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
			plebleft5.SetActive (true);
			plebleft6.SetActive (true);
			plebleft7.SetActive (true);
			plebleft8.SetActive (true);
		}
		if(rightspawndice == 9){
			plebright8.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
			plebright5.SetActive (true);
			plebright6.SetActive (true);
			plebright7.SetActive (true);
		}
		if(rightspawndice == 10){
			plebright9.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
			plebright5.SetActive (true);
			plebright6.SetActive (true);
			plebright7.SetActive (true);
			plebright8.SetActive (true);
		}
	}

	/// <summary>
	/// Tier for 14880 to 29759 fans, giving 9 or 10 plebs per side.
	/// </summary>
	private void spawn10(){
		leftspawndice = Random.Range (10, 12);
		rightspawndice = Random.Range (10, 12);

		if(leftspawndice == 10){
			plebleft9.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
			plebleft5.SetActive (true);
			plebleft6.SetActive (true);
			plebleft7.SetActive (true);
			plebleft8.SetActive (true);
		}
		if(leftspawndice == 11){
			plebleft10.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
			plebleft5.SetActive (true);
			plebleft6.SetActive (true);
			plebleft7.SetActive (true);
			plebleft8.SetActive (true);
			plebleft9.SetActive (true);
		}
		if(rightspawndice == 10){
			plebright9.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
			plebright5.SetActive (true);
			plebright6.SetActive (true);
			plebright7.SetActive (true);
			plebright8.SetActive (true);
		}
		if(rightspawndice == 11){
			plebright10.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
			plebright5.SetActive (true);
			plebright6.SetActive (true);
			plebright7.SetActive (true);
			plebright8.SetActive (true);
			plebright9.SetActive (true);
		}
	}

	/// <summary>
	/// Tier for 29760 fans or more, giving 10 or 11 plebs per side. Both sides use the same band,
	/// so left and right never differ by more than one pleb.
	/// </summary>
	private void spawn11(){
		leftspawndice = Random.Range (11, 13);
		rightspawndice = Random.Range (11, 13);

		if(leftspawndice == 11){
			plebleft10.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
			plebleft5.SetActive (true);
			plebleft6.SetActive (true);
			plebleft7.SetActive (true);
			plebleft8.SetActive (true);
			plebleft9.SetActive (true);
		}
		if(leftspawndice == 12){
			// Only this branch reaches pleb 11, so a top roll on both sides is the one case with
			// all 22 plebs active.
			plebleft11.SetActive (true);
			plebleft10.SetActive (true);
			plebleft1.SetActive (true);
			plebleft2.SetActive (true);
			plebleft3.SetActive (true);
			plebleft4.SetActive (true);
			plebleft5.SetActive (true);
			plebleft6.SetActive (true);
			plebleft7.SetActive (true);
			plebleft8.SetActive (true);
			plebleft9.SetActive (true);
		}
		if(rightspawndice == 11){
			plebright10.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
			plebright5.SetActive (true);
			plebright6.SetActive (true);
			plebright7.SetActive (true);
			plebright8.SetActive (true);
			plebright9.SetActive (true);
		}
		if(rightspawndice == 12){
			plebright11.SetActive (true);
			plebright10.SetActive (true);
			plebright1.SetActive (true);
			plebright2.SetActive (true);
			plebright3.SetActive (true);
			plebright4.SetActive (true);
			plebright5.SetActive (true);
			plebright6.SetActive (true);
			plebright7.SetActive (true);
			plebright8.SetActive (true);
			plebright9.SetActive (true);
		}
	}
}
