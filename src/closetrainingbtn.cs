/*
 * On click, turns off all six training sound objects and then hides closethis, so none of those
 * sounds is left active after the panel closes.
 */
using UnityEngine;

public class closetrainingbtn : MonoBehaviour {
	public GameObject closethis;
	public GameObject soundlearn;
	public GameObject soundrest;
	public GameObject soundkick;
	public GameObject soundspeed;
	public GameObject soundstamina;
	public GameObject soundbody;

	void OnClick(){
		soundlearn.SetActive(false);
		soundrest.SetActive(false);
		soundkick.SetActive(false);
		soundspeed.SetActive(false);
		soundstamina.SetActive(false);
		soundbody.SetActive(false);
		closethis.SetActive(false);
	}
}
