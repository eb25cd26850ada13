/*
 * When enabled, shows thing at full alpha at once, then fades it out over 0.5 seconds and
 * deactivates it.
 */
using UnityEngine;
using System.Collections;

public class clubfader : MonoBehaviour {

	public GameObject thing;

	void OnEnable () {
		StartCoroutine ("fade");
	}

	public IEnumerator fade(){

		TweenAlpha.Begin(thing.gameObject, 0, 1);

		yield return new WaitForSeconds(0.5f);

		TweenAlpha.Begin(thing.gameObject, 0.5f, 0);

		yield return new WaitForSeconds(0.5f);
		
		thing.SetActive(false);
	}
}
