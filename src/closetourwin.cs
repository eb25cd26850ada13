/*
 * On click, turns the music and nature objects back on and hides closethis.
 */
using UnityEngine;

public class closetourwin : MonoBehaviour {
	public GameObject music;
	public GameObject nature;
	public GameObject closethis;

	void OnClick(){
		music.SetActive(true);
		nature.SetActive(true);
		closethis.SetActive(false);
	}
}
