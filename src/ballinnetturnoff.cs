/*
 * When enabled, waits one second of scaled time, then deactivates the net object.
 */
using UnityEngine;
using System.Collections;

public class ballinnetturnoff : MonoBehaviour {
	public GameObject net;

	void OnEnable(){
		StartCoroutine ("turnoff");
		}
	
	public IEnumerator turnoff(){
		yield return new WaitForSeconds (1.0f);
		net.SetActive (false);
		StopCoroutine ("turnoff");
	}
}
