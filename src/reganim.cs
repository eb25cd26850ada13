/*
 * Plays a short effect on enable, then hands off to four bubble objects. OnEnable makes both
 * textures transparent at once, fades them in over 0.1 s and starts reg. reg slides the textures
 * toward each other for 0.5 s, then slides them back while fading out for 0.5 s. It then activates
 * the bubbles and deactivates regen.
 */
using UnityEngine;
using System.Collections;

public class reganim : MonoBehaviour {
	
	public GameObject regen;
	public GameObject regentex1;
	public GameObject regentex2;
	public GameObject bubble1;
	public GameObject bubble2;
	public GameObject bubble3;
	public GameObject bubble4;

	void OnEnable () {
		TweenAlpha.Begin(regentex1, 0, 0);
		TweenAlpha.Begin(regentex2, 0, 0);
		TweenAlpha.Begin(regentex1, 0.1f, 1);
		TweenAlpha.Begin(regentex2, 0.1f, 1);
		// With ignoreTimeScale false the tweens run on scaled time, so pausing or slowing the game
		// also pauses or slows the effect.
		regentex1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		regentex2.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		StartCoroutine("reg");
	}

	public IEnumerator reg () {
		// A duration of 0 snaps the textures to y 80 and y 0 before the 0.5 s moves to y 35 and y
		// 45.
		TweenPosition.Begin(regentex1, 0, new Vector3(0, 80, 0));
		TweenPosition.Begin(regentex2, 0, new Vector3(0, 0, 0));
		TweenPosition.Begin(regentex1, 0.5f, new Vector3(0, 35, 0));
		TweenPosition.Begin(regentex2, 0.5f, new Vector3(0, 45, 0));
		regentex1.GetComponent<TweenPosition>().ignoreTimeScale = false;
		regentex2.GetComponent<TweenPosition>().ignoreTimeScale = false;
		yield return new WaitForSeconds (0.5f);
		TweenPosition.Begin(regentex1, 0.5f, new Vector3(0, 80, 0));
		TweenPosition.Begin(regentex2, 0.5f, new Vector3(0, 0, 0));
		regentex1.GetComponent<TweenPosition>().ignoreTimeScale = false;
		regentex2.GetComponent<TweenPosition>().ignoreTimeScale = false;
		TweenAlpha.Begin(regentex1, 0.5f, 0);
		TweenAlpha.Begin(regentex2, 0.5f, 0);
		regentex1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		regentex2.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		yield return new WaitForSeconds (0.5f);
		bubble1.SetActive(true);
		bubble2.SetActive(true);
		bubble3.SetActive(true);
		bubble4.SetActive(true);
		regen.SetActive(false);
		StopCoroutine("reg");
	}
}
