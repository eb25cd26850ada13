/*
 * On enable, sets thing fully opaque at once, waits a second, fades it out over one second, then
 * deactivates it.
 */
using UnityEngine;
using System.Collections;

public class morningfader : MonoBehaviour {
	
	public GameObject thing;
	
	void OnEnable () {
		StartCoroutine("fade");
	}
	
	public IEnumerator fade () 
	{	
		
		//down
		TweenAlpha.Begin(thing.gameObject, 0, 1.0f);
		yield return new WaitForSeconds(1.0f);
		
		TweenAlpha.Begin(thing.gameObject, 1.0f, 0);
		yield return new WaitForSeconds(1.0f);
		thing.SetActive(false);
		
	}
	
}
