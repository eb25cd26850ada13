/*
 * Sets one request flag on clubscript's negotiatslider, chosen by dealnr 1 to 3; other values do
 * nothing.
 */
using UnityEngine;

public class negotiatebtn : MonoBehaviour {
	
	public GameObject clubscript;
	private negotiatslider updateday;
	public int dealnr;
	
	void OnClick () {
		updateday = clubscript.GetComponent<negotiatslider>();
		if(dealnr == 1){updateday. sendoffer = true;}
		if(dealnr == 2){updateday.increasepay=true;}
		if(dealnr == 3){updateday.decreasepay=true;}
	}

}
