/*
 * Turns on crowd1 at once and crowd2 five seconds later, once per enable.
 */
using UnityEngine;
using System.Collections;

public class soundcrowd : MonoBehaviour {

	public GameObject crowd1, crowd2;

	void OnEnable () {

		// Switching both off first makes each later SetActive(true) a fresh activation.
		crowd1.SetActive (false);
		crowd2.SetActive (false);

		StartCoroutine ("play");
	
	}

	public IEnumerator play () {

		crowd1.SetActive (true);
		yield return new WaitForSeconds (5.0f);
		crowd2.SetActive (true);

		StopCoroutine ("play");
	}
}
