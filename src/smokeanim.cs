/*
 * Turns on two smoke objects 1.5 s apart and repeats the pattern every 3 s while it runs.
 */
using UnityEngine;
using System.Collections;

public class smokeanim : MonoBehaviour {

	public GameObject smoke1, smoke2;

	/// <summary>
	/// Turning both off first makes the first SetActive(true) a real activation, so their own
	/// OnEnable runs.
	/// </summary>
	void OnEnable () {

		smoke1.SetActive (false);
		smoke2.SetActive (false);

		StartCoroutine ("loop");
		
	}

	public IEnumerator loop () {

		// SetActive(true) on an object that is still active does not call its OnEnable again, so
		// only objects switched off since the last pass replay.
		smoke1.SetActive (true);

		yield return new WaitForSeconds(1.5f);
		smoke2.SetActive (true);  

		yield return new WaitForSeconds(1.5f);
		StopCoroutine("loop");
		StartCoroutine ("loop");
	}
}
