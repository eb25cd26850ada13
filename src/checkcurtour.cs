/*
 * Each time it is enabled, sets up a panel from the retry cup id held by the clubeventmain
 * component on teameventparent: id 0 shows the no-tournament text, and ids 1 to 4 show a cup name,
 * that cup's trophy icon and the cup sign.
 */
using UnityEngine;

public class checkcurtour : MonoBehaviour {
	public GameObject teameventparent;
	public UILabel cupname;
	public GameObject cupsign;
	public GameObject notourtext;
	public GameObject trophyico1;
	public GameObject trophyico2;
	public GameObject trophyico3;
	public GameObject trophyico4;
	public GameObject trophyico5;
	int cupid;
	
	void OnEnable () {
		cupid = teameventparent.GetComponent<clubeventmain>().cupretryid;
		// Every part is hidden first, so any other id leaves the panel blank.
		cupsign.SetActive(false);
		notourtext.SetActive(false);
		trophyico1.SetActive(false);
		trophyico2.SetActive(false);
		trophyico3.SetActive(false);
		trophyico4.SetActive(false);
		trophyico5.SetActive(false);
		if (cupid == 0){
			notourtext.SetActive(true);
		}
		if (cupid == 1){
			cupname.text = "地方杯";
			trophyico1.SetActive(true);
			cupsign.SetActive(true);
		}
		if (cupid == 2){
			cupname.text = "地区杯";
			trophyico2.SetActive(true);
			cupsign.SetActive(true);
		}
		if (cupid == 3){
			cupname.text = "挑战者杯";
			trophyico3.SetActive(true);
			cupsign.SetActive(true);
		}
		if (cupid == 4){
			cupname.text = "国际杯";
			trophyico4.SetActive(true);
			cupsign.SetActive(true);
		}
	}
}
