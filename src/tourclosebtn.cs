/*
 * Sets updatetours on the clubmaster attached to clubscript, then hides thiswindow.
 */
using UnityEngine;

public class tourclosebtn : MonoBehaviour {
	
public GameObject thiswindow;
public GameObject clubscript;
	
private clubmaster tourupdate;

void OnClick () {


tourupdate = clubscript.GetComponent<clubmaster>();
tourupdate.updatetours = true;
	
thiswindow.SetActive(false);


	}

}
