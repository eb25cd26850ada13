/*
 * Moves a car across the screen from left to right while it rocks. Enabling the object starts two
 * coroutines side by side: one drives mytoonbody and one tilts body by ±0.5 degrees every 0.1
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class caridleleft : MonoBehaviour { 

public GameObject mytoonbody;  
public GameObject body;

	void OnEnable(){        	
	StartCoroutine("shake"); 
    StartCoroutine("thewalk"); 
	}

public IEnumerator thewalk()
	{	
	// A zero duration snaps the car off-screen to x = -2000 before the timed crossing starts.
	TweenPosition.Begin(mytoonbody.gameObject, 0f, new Vector3(-2000,-214,0));
	float toonspeedtime1 = Random.Range(10f, 20f);
	TweenPosition.Begin(mytoonbody.gameObject, toonspeedtime1, new Vector3(2000,-214,0));
	
	yield return new WaitForSeconds(toonspeedtime1);
	// After a random 10 to 20 seconds the crossing is over, so the car is hidden.
	StopCoroutine("thewalk");
	mytoonbody.SetActive(false);
	}

	public IEnumerator shake()
	{
	TweenRotation.Begin(body.gameObject, 0f,  Quaternion.Euler(0f, 0f, -0.5f));
	yield return new WaitForSeconds(0.1f);
	TweenRotation.Begin(body.gameObject, 0f,  Quaternion.Euler(0f, 0f, 0.5f));
	yield return new WaitForSeconds(0.1f);
	StartCoroutine("shake");
	}
}
