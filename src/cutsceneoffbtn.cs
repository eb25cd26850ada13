/*
 * Each click flips the static saveslotinfo.othersettings3 between 0 and 1 and shows it on the
 * label, where 0 reads ON.
 */
using UnityEngine;

public class cutsceneoffbtn : MonoBehaviour {

public GameObject debugmenyn;

public UILabel cutscenetext;

void OnClick () {
	
		if (saveslotinfo.othersettings3 == 0){
		saveslotinfo.othersettings3 = 1;
		}
		else
		{
		saveslotinfo.othersettings3 = 0;
		}

		if (saveslotinfo.othersettings3 == 0){
		cutscenetext.text = "ON";
		}
		if (saveslotinfo.othersettings3 == 1){
		cutscenetext.text = "OFF";
		}
			
	}


}
