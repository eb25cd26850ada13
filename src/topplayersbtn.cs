/*
 * Clicking stores regionnr in clubmaster.tempvalue1, then activates the on object.
 */
using UnityEngine;

public class topplayersbtn : MonoBehaviour {

	public int regionnr;
	public GameObject on;

	void OnClick () {
	     clubmaster.tempvalue1 = regionnr;
		 on.SetActive(true);
	}
    
}
