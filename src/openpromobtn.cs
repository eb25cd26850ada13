/*
 * Writes promoid into clubmaster.tempvalue1, then shows on and hides off.
 */
using UnityEngine;

public class openpromobtn : MonoBehaviour {
	
public int promoid;
public GameObject on;
public GameObject off;

void OnClick(){

clubmaster.tempvalue1 = promoid;
on.SetActive(true);
off.SetActive(false);

}

}
