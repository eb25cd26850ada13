/*
 * On each enable, snaps thing to transparent at (0, 169, 235) and starts Up. Up fades thing in
 * over 0.2 seconds while moving it toward y 346 over 5 seconds, and fades it out after 2 seconds.
 * A second later it clears clubmaster.currentmsg and deactivates thing.
 */
using UnityEngine;
using System.Collections;

public class saveuimsg : MonoBehaviour {

	public GameObject thing;

	void OnEnable () {
		TweenAlpha.Begin(thing.gameObject, 0, 0);
		// ignoreTimeScale false ties each tween to Time.timeScale, matching the scaled
		// WaitForSeconds pauses.
		thing.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		TweenPosition.Begin(thing.gameObject, 0, new Vector3(0, 169, 235));
		thing.GetComponent<TweenPosition>().ignoreTimeScale = false;
		StartCoroutine("Up");
	}

	public IEnumerator Up () 
	{	
		//up		
		TweenAlpha.Begin(thing.gameObject, 0.2f, 1f);
		thing.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		TweenPosition.Begin(thing.gameObject, 5f, new Vector3(0, 346, 235));
		thing.GetComponent<TweenPosition>().ignoreTimeScale = false;
		yield return new WaitForSeconds(2f);
		
		TweenAlpha.Begin(thing.gameObject, 0.2f, 0);
		thing.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		yield return new WaitForSeconds(1f);

		clubmaster.currentmsg = 0;
		
		StopCoroutine("Up");

		thing.SetActive(false);
	}
	
}
