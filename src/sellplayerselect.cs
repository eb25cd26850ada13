/*
 * Stores clickid as the sellplayermain selection, then toggles that object off and on so its
 * OnEnable runs again.
 */
using UnityEngine;

public class sellplayerselect : MonoBehaviour {

public GameObject skillboxparent;

public int clickid;


private void OnClick() {

    this.skillboxparent.GetComponent<sellplayermain>().sellplayer = this.clickid;
	this.skillboxparent.SetActive(false);	
	this.skillboxparent.SetActive(true);
}
}
