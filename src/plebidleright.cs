/*
 * Walks a figure right to left along y -214 and then hides its body. OnEnable starts thewalk,
 * which snaps the body to x 2000, launches three self-repeating coroutines for body sway with
 * glove swings, leg swings and head drift, and tweens the body to x -2000. Each repeating
 * coroutine ends by starting a new copy of itself by name, so all three run alongside the
 * crossing.
 */
using UnityEngine;
using System.Collections;

public class plebidleright : MonoBehaviour {
	public GameObject mytoonbody, head, leg1, leg2, frontglove, backglove;

	void OnEnable(){
		StartCoroutine ("thewalk");
	}

	public IEnumerator thewalk(){
		//start in position
		TweenPosition.Begin (mytoonbody.gameObject, 0, new Vector3 (2000.0f, -214.0f, 0.0f));

		//determine how long the toon takes to walk around
		StartCoroutine ("walk");
		StartCoroutine ("legs");
		StartCoroutine ("headidle");
		// Float Random.Range includes both ends, so 4000 units over 30 to 60 seconds is about 133
		// down to 67 units per second.
		float toonspeedtime1 = Random.Range (30f, 60f);
		TweenPosition.Begin (mytoonbody.gameObject, toonspeedtime1, new Vector3 (-2000.0f, -214.0f, 0.0f));

		// Waiting the tween's full duration lets the body reach x -2000 before it is hidden.
		yield return new WaitForSeconds (toonspeedtime1);

		//exit
		StopCoroutine("thewalk");
		mytoonbody.SetActive (false);
	}

	public IEnumerator walk(){
		// Zero-duration tweens snap a starting pose, then the body leans to +7 degrees over 0.2 s
		// while the gloves move toward negative x.
		TweenRotation.Begin (mytoonbody.gameObject, 0, Quaternion.Euler (0, 0, 1));
		TweenRotation.Begin (mytoonbody.gameObject, 0.2f, Quaternion.Euler (0, 0, 7));
		TweenRotation.Begin (frontglove.gameObject, 0, Quaternion.Euler (0, 0, 30));
		TweenPosition.Begin (frontglove.gameObject, 0.2f, new Vector3 (-5.0f, -32.0f, 0.0f));
		TweenRotation.Begin (backglove.gameObject, 0, Quaternion.Euler (0, 0, 0));
		TweenPosition.Begin (backglove.gameObject, 0.2f, new Vector3 (-10.0f, -20.0f, 0.0f));
		yield return new WaitForSeconds (0.2f);

		// The body settles back to 1 degree in 0.1 s while the gloves take the full 0.2 s wait, so
		// the cycle still lasts 0.4 s.
		TweenRotation.Begin (mytoonbody.gameObject, 0.1f, Quaternion.Euler (0, 0, 1));
		TweenRotation.Begin (frontglove.gameObject, 0, Quaternion.Euler (0, 0, 30));
		TweenPosition.Begin (frontglove.gameObject, 0.2f, new Vector3 (5.0f, -32.0f, 0.0f));
		TweenRotation.Begin (backglove.gameObject, 0, Quaternion.Euler (0, 0, 0));
		TweenPosition.Begin (backglove.gameObject, 0.2f, new Vector3 (-20.0f, -20.0f, 0.0f));
		yield return new WaitForSeconds (0.2f);

		StartCoroutine ("walk");
	}

	public IEnumerator legs(){
		// The legs trade places between -65/1 and -1/65 degrees, 0.5 s each way, so a full stride
		// takes 1 s.
		TweenRotation.Begin (leg1.gameObject, 0.5f, Quaternion.Euler (0, 0, -65));
		TweenRotation.Begin (leg2.gameObject, 0.5f, Quaternion.Euler (0, 0, 1));
		yield return new WaitForSeconds (0.5f);

		TweenRotation.Begin (leg1.gameObject, 0.5f, Quaternion.Euler (0, 0, -1));
		TweenRotation.Begin (leg2.gameObject, 0.5f, Quaternion.Euler (0, 0, 65));
		yield return new WaitForSeconds (0.5f);

		StartCoroutine ("legs");
	}

	public IEnumerator headidle(){
		float toonspeedtime = Random.Range (2f, 4f);
		// The head drifts to a random point at x -15..-7 and y 15..22; waiting the same 2 to 4 s
		// lets each drift finish before the next.
		float toonpositionx = Random.Range (-15F, -7F);
		float toonpositiony = Random.Range (15F, 22F);

		TweenPosition.Begin (head.gameObject, toonspeedtime, new Vector3 (toonpositionx, toonpositiony, 0.0f));
		yield return new WaitForSeconds (toonspeedtime);

		StartCoroutine ("headidle");
	}
}
