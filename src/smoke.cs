/*
 * Plays one smoke puff per enable. The puff grows from zero, rises 30 units over 2 s, starts
 * fading at 1.5 s and is switched off at 2 s.
 */
using UnityEngine;
using System.Collections;

public class smoke : MonoBehaviour {

	public GameObject smoken;

	/// <summary>
	/// Resets scale, position and alpha at once, so a puff that is enabled again restarts from the
	/// same state.
	/// </summary>
	void OnEnable () {

		TweenScale.Begin (smoken.gameObject, 0, new Vector3 (0, 0, 1));
		TweenPosition.Begin (smoken.gameObject, 0, new Vector3 (60, 120, 0));
		TweenAlpha.Begin (smoken.gameObject, 0, 1);
		StartCoroutine ("loop");
	
	}

	public IEnumerator loop () {

		TweenScale.Begin (smoken.gameObject, 2, new Vector3 (1, 1, 1));
		TweenPosition.Begin (smoken.gameObject, 2, new Vector3 (60, 150, 0));

		// Fading starts 0.5 s before the 2 s tweens end, so the puff reaches zero alpha as it
		// reaches full size.
		yield return new WaitForSeconds(1.5f);
		TweenAlpha.Begin (smoken.gameObject, 0.5f, 0);

		yield return new WaitForSeconds(0.5f);
		StopCoroutine("loop");
		smoken.SetActive(false);
	}
}
