using UnityEngine;

public class clickplayerbtn : MonoBehaviour {
	public GameObject openprofile;
	public int playerid;

		//when btn clicked
	void OnClick () {
		clubmaster.tempvalue1=playerid;//sends correct playerid to next view				
		// Deactivating first makes reactivation re-run OnEnable, even if already open.
		openprofile.SetActive(false);
		openprofile.SetActive(true);
	}
	
}
