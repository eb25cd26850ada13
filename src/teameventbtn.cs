/*
 * Books one of the friendly offers prepared by the clubeventmain on friendlymaster. It copies the
 * chosen slot's opponent id and tier into shared club state, marks the event as used, and swaps
 * its on and off objects.
 */
using UnityEngine;

public class teameventbtn : MonoBehaviour {

	public GameObject friendlymaster;
	public int arrangeid;
	public GameObject on;
	public GameObject off;
	int compid;
	int opponentid;

	void OnClick() {

		clubdata.homearena=0;

		// arrangeid selects slot 1, 2 or 3. Any other value leaves curopponent unchanged but still
		// marks the event as used.
		if (arrangeid == 1) {
			clubdata.curopponent=friendlymaster.GetComponent<clubeventmain>().opponentid;
			clubmaster.tempvalue3=friendlymaster.GetComponent<clubeventmain>().comptier;
		}

		if (arrangeid == 2) {
			clubdata.curopponent=friendlymaster.GetComponent<clubeventmain>().opponentid2;
			clubmaster.tempvalue3=friendlymaster.GetComponent<clubeventmain>().comptier2;
		}

		if (arrangeid == 3) {
			clubdata.curopponent=friendlymaster.GetComponent<clubeventmain>().opponentid3;
			clubmaster.tempvalue3=friendlymaster.GetComponent<clubeventmain>().comptier3;
		}



		// Setting clubeventpop to 99 and practice5 to 1 stops clubeventmain from generating offers
		// on its next enable.
		clubmaster.clubeventpop = 99;
		clubdata.practice5=1;

		on.SetActive (true);
		off.SetActive (false);

	}
}
