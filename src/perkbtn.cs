/*
 * On click, applies one perk to the static clubdata fields, then switches its on object on and its
 * off object off.
 */
using UnityEngine;

public class perkbtn : MonoBehaviour {

	public int perknr;

	public GameObject on;
	public GameObject off;

	void OnClick() {

		// Perk 5 is a random pick: Random.Range(1,5) yields 1 to 4. The result overwrites perknr,
		// so later clicks reuse that same perk instead of rolling again.
		if (perknr == 5) {
			perknr=Random.Range(1,5);
		}

		if (perknr == 1) {
			clubdata.promotion1=2;
		}

		if (perknr == 2) {
			clubdata.playerkick3=2;
			clubdata.playerspeed3=2;
			clubdata.playersta3=2;
			clubdata.playerbody3=2;
			
			clubdata.playerkick2=2;
			clubdata.playerspeed2=2;
			clubdata.playersta2=2;
			clubdata.playerbody2=2;

			clubdata.playerkick1=2;
			clubdata.playerspeed1=2;
			clubdata.playersta1=2;
			clubdata.playerbody1=2;
		}

		if (perknr == 3) {
			clubdata.clubshop1=1;
			clubdata.totalproducts=50;
		}

		if (perknr == 4) {
			clubdata.managerskill1=1;
			clubdata.managerskill2=1;
			clubdata.managerskill3=1;
			clubdata.managerskill4=1;
			clubdata.managerskill5=1;
		}

		on.SetActive (true);
		off.SetActive (false);

	}
}
