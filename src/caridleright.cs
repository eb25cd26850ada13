/*
 * Moves the car from right to left. It snaps to x = 2000, tweens to x = -2000 over a random 10 to
 * 20 seconds and then hides mytoonbody, while body rocks the whole time.
 */
using UnityEngine;
using System.Collections;

public class caridleright : MonoBehaviour { 

public GameObject mytoonbody;  
public GameObject body;

	void OnEnable(){        	
	StartCoroutine("shake"); 
    StartCoroutine("thewalk"); 
	}

public IEnumerator thewalk()
	{	
	TweenPosition.Begin(mytoonbody.gameObject, 0f, new Vector3(2000,-214,0));
	float toonspeedtime1 = Random.Range(10f, 20f);
	TweenPosition.Begin(mytoonbody.gameObject, toonspeedtime1, new Vector3(-2000,-214,0));
	
	yield return new WaitForSeconds(toonspeedtime1);
	StopCoroutine("thewalk");
	mytoonbody.SetActive(false);
	}

	public IEnumerator shake()
	{
	TweenRotation.Begin(body.gameObject, 0f,  Quaternion.Euler(0f, 0f, 0.5f));
	yield return new WaitForSeconds(0.1f);
	TweenRotation.Begin(body.gameObject, 0f,  Quaternion.Euler(0f, 0f, -0.5f));
	yield return new WaitForSeconds(0.1f);
	// Each pass starts a new shake and then ends, so the rocking loops for as long as the
	// coroutines run.
	StartCoroutine("shake");
	}

}
