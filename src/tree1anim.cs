/*
 * Sways a tree when saveslotinfo.othersettings4 is 0 at enable. Each cycle tweens it to a random
 * scale, tilt and offset over half a random period, then back to rest over the full period, and
 * then the cycle starts again.
 */
using UnityEngine;
using System.Collections;

public class tree1anim : MonoBehaviour {

	public GameObject tree;
	private float speedtime;
	private float scalex;
	private float scaley;
	private float rotate;
	private float posx;
	private float posy;

	void OnEnable () {
		// The setting is checked only on enable, so changing it later has no effect until the
		// object is enabled again.
		if (saveslotinfo.othersettings4 == 0) {
			StartCoroutine ("play");		
		}
	}

	public IEnumerator play () {

		// For example a speedtime of 4 gives 2 s out and 4 s back, or 6 s per cycle.
		speedtime = Random.Range (2f, 5f);

		scalex = Random.Range (0.9f, 1.1f);
		scaley = Random.Range (0.9f, 1.1f);

		rotate = Random.Range (0f, 15f);

		posx = Random.Range (-5f, 5f);
		posy = Random.Range (-5f, 5f);

		TweenScale.Begin (tree.gameObject, speedtime / 2f, new Vector3 (scalex, scaley, 1f));
		TweenRotation.Begin (tree.gameObject, speedtime / 2f, Quaternion.Euler (new Vector3 (0f, 0f, rotate)));
		TweenPosition.Begin (tree.gameObject, speedtime / 2f, new Vector3 (posx, posy, 0f));

		yield return new WaitForSeconds (speedtime / 2f);

		TweenScale.Begin (tree.gameObject, speedtime, new Vector3 (1f, 1f, 1f));
		TweenRotation.Begin (tree.gameObject, speedtime, Quaternion.Euler (new Vector3 (0f, 0f, 0f)));
		TweenPosition.Begin (tree.gameObject, speedtime, new Vector3 (0f, 0f, 0f));

		yield return new WaitForSeconds (speedtime);
				
		StopCoroutine ("play");
		StartCoroutine ("play");
		
	}

}
