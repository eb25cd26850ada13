/*
 * Each enable sets gotomatch true on the clubmaster component attached to clubscript.
 */
using UnityEngine;


public class gototraingame : MonoBehaviour {

public GameObject clubscript;
private clubmaster goplayleague;

private void OnEnable() {
		goplayleague = this.clubscript.GetComponent<clubmaster>();
		goplayleague.gotomatch = true;
}

}
