using UnityEngine;

/// <summary>
/// The menu's button for the waiting document: it opens the contract of players 1 to 5, the
/// mayor's lease (10) or the sponsor (11), or the loans against debt (13).
/// </summary>
public class signdocbtn : MonoBehaviour {

	public GameObject contractwindow;
	public GameObject documentwindow;
	public GameObject loanwindow;

	void OnClick () {
		if (clubdata.signdocument > 0 && clubdata.signdocument < 6) {contractwindow.SetActive(true);}
		if (clubdata.signdocument == 10 || clubdata.signdocument == 11) {documentwindow.SetActive(true);}
		if (clubdata.signdocument == 13) {loanwindow.SetActive(true);}
	}

}
