/*
 * On enable, resets the score speed setting and time scale, slides the score panel into place and
 * hides closetactic.
 */
using UnityEngine;

public class scoreuifix : MonoBehaviour {

	public GameObject scoreui, closetactic;

	void OnEnable () {

		scoremaster.speedsetting = 1;
		Time.timeScale = 1.0f;

		TweenPosition.Begin (scoreui.gameObject, 0.5f, new Vector3 (-2, -299, 235));
		closetactic.SetActive (false);

	}

}
