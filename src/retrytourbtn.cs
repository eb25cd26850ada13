/*
 * Restarts a cup tournament on click, using the retry cup id read from the clubeventmain component
 * on teameventparent. For ids 1 to 4 it writes that cup's settings into static clubdata fields:
 * competition status, starting stage, home arena, a random right-bracket number, and cleared
 * scores and brackets. It then shows that cup's object and hides teameventparent. Cup 4 also draws
 * three group values, and the roll helpers must run in the order 2, 3, 4 because each later roll
 * is compared against the earlier results.
 */
using UnityEngine;

public class retrytourbtn : MonoBehaviour {
	public GameObject teameventparent;
	public GameObject cup1;
	public GameObject cup2;
	public GameObject cup3;
	public GameObject cup4;
	int cupid;
	
	void OnClick () {
		// Both changes happen on every click before the cup id is read, even when no cup branch
		// matches.
		clubdata.practice5 = 1;
		if (clubdata.signdocument == 88){
			clubdata.signdocument = 0;
		}
		cupid = teameventparent.GetComponent<clubeventmain>().cupretryid;
		if (cupid == 1){
			clubdata.activelog1 = 12;
			clubdata.compstatus = 1;
			clubdata.tourwinner = 1;
			// Cups 1-3 have no group stage: cups 1 and 2 start at the semifinal (stage 8), cup 3 at
			// the quarterfinal (stage 5), where the bracket and the match results take them up.
			clubdata.ligaomgang = 8;
			clubdata.homearena = 1;
			// Integer Random.Range excludes its upper bound, so the bracket number is 1 to 20.
			clubdata.rightbracket = Random.Range (1,21);
			clubdata.ligatyp = 1;
			clubdata.leftscore1 = 0;
			clubdata.leftscore2 = 0;
			clubdata.leftscore3 = 0;
			clubdata.leftscore4 = 0;
			clubdata.leftscore5 = 0;
			clubdata.leftscore6 = 0;
			clubdata.leftscore7 = 0;
			clubdata.rightscore7 = 0;
			clubdata.leftbracket7 = 0;
			clubdata.rightbracket7 = 0;
			cup1.SetActive(true);
		}
		if (cupid == 2){
			clubdata.activelog1 = 12;
			clubdata.compstatus = 2;
			clubdata.tourwinner = 1;
			clubdata.ligaomgang = 8;
			clubdata.homearena = 1;
			clubdata.rightbracket = Random.Range (1,21);
			clubdata.ligatyp = 2;
			clubdata.leftscore1 = 0;
			clubdata.leftscore2 = 0;
			clubdata.leftscore3 = 0;
			clubdata.leftscore4 = 0;
			clubdata.leftscore5 = 0;
			clubdata.leftscore6 = 0;
			clubdata.leftscore7 = 0;
			clubdata.rightscore7 = 0;
			clubdata.leftbracket7 = 0;
			clubdata.rightbracket7 = 0;
			cup2.SetActive(true);
		}
		if (cupid == 3){
			clubdata.activelog1 = 12;
			clubdata.compstatus = 3;
			clubdata.tourwinner = 0;
			clubdata.ligaomgang = 5;
			clubdata.homearena = 1;
			clubdata.rightbracket = Random.Range (1,21);
			clubdata.ligatyp = 3;
			clubdata.leftscore1 = 0;
			clubdata.leftscore2 = 0;
			clubdata.leftscore3 = 0;
			clubdata.leftscore4 = 0;
			clubdata.leftscore5 = 0;
			clubdata.leftscore6 = 0;
			clubdata.leftscore7 = 0;
			clubdata.rightscore7 = 0;
			clubdata.leftbracket7 = 0;
			clubdata.rightbracket7 = 0;
			cup3.SetActive(true);
		}
		if (cupid == 4){
			clubdata.activelog1 = 12;
			clubdata.compstatus = 4;
			clubdata.tourwinner = 0;
			// Cup 4 alone starts at stage 0, and it also clears the four teams' points and goals
			// fields and draws the group values.
			clubdata.ligaomgang = 0;
			clubdata.homearena = 1;
			clubdata.rightbracket = Random.Range (1,21);
			clubdata.ligatyp = 4;
			clubdata.ligateam1pts = 0;
			clubdata.ligateam2pts = 0;
			clubdata.ligateam3pts = 0;
			clubdata.ligateam4pts = 0;
			clubdata.ligateam1goals = 0;
			clubdata.ligateam2goals = 0;
			clubdata.ligateam3goals = 0;
			clubdata.ligateam4goals = 0;
			clubdata.ligateam1goals = 0;
			rolltourgroup2 ();
			rolltourgroup3 ();
			rolltourgroup4 ();
			clubdata.leftscore1 = 0;
			clubdata.leftscore2 = 0;
			clubdata.leftscore3 = 0;
			clubdata.leftscore4 = 0;
			clubdata.leftscore5 = 0;
			clubdata.leftscore6 = 0;
			clubdata.leftscore7 = 0;
			clubdata.rightscore7 = 0;
			clubdata.leftbracket7 = 0;
			clubdata.rightbracket7 = 0;
			cup4.SetActive(true);
		}
		// Runs on every click, whatever cupid was.
		teameventparent.SetActive(false);
	}
	
	void rolltourgroup2 (){
		clubdata.tourgroup2 = Random.Range (1,11);
	}
	void rolltourgroup3 (){
		clubdata.tourgroup3 = Random.Range (1,11);
		if (clubdata.tourgroup3 == clubdata.tourgroup2){
			rolltourgroup3 ();
		}
	}
	/// <summary>
	/// The second check reads whatever value a reroll in the first check left behind, and every
	/// call that returns leaves a value unlike both, so tourgroup4 ends distinct from tourgroup2
	/// and tourgroup3; each try succeeds with a chance of 8 in 10.
	/// </summary>
	void rolltourgroup4 () {
		clubdata.tourgroup4 = Random.Range (1,11);
		if (clubdata.tourgroup4 == clubdata.tourgroup2){
			rolltourgroup4 ();
		}
		if (clubdata.tourgroup4 == clubdata.tourgroup3){
			rolltourgroup4 ();
		}
	}
}
