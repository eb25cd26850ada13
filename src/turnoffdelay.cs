/*
 * Deactivates the item object one second after this component is enabled, once for each enable.
 */
using UnityEngine;
using System.Collections;

public class turnoffdelay : MonoBehaviour {

	public GameObject item;
	
	void OnEnable () {
		StartCoroutine("play");
	}

	public IEnumerator play () {

		yield return new WaitForSeconds (1f);
		
		item.SetActive (false);

		StopCoroutine("play");
		
	}

}
