/*
 * On enable, leaves disableruta2 active only while clubdata.clubshop1 is zero or below.
 */
using UnityEngine;

public class opsdisablemain : MonoBehaviour {


public GameObject disableruta2;

private void OnEnable() {  		
		this.disableruta2.SetActive(true);
		
		if (clubdata.clubshop1 > 0) {
		this.disableruta2.SetActive(false);
		}
}
}
