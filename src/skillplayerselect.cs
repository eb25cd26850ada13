using UnityEngine;

public class skillplayerselect : MonoBehaviour {

public GameObject skillboxparent;

public int clickid;


/// <summary>
/// Chooses the player the coach screen shows. Turning the screen off and on re-runs OnEnable on
/// it and its portrait, so they all pick up the new selection.
/// </summary>
private void OnClick() {

    this.skillboxparent.GetComponent<skillparent>().currentspecial = this.clickid;
	this.skillboxparent.SetActive(false);	
	this.skillboxparent.SetActive(true);
}
}
