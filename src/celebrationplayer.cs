/*
 * Keeps a character looking alive with random idle motion. Enabling the object starts five
 * separate coroutines for eyes, breathing, legs, head and arms. Each one picks random targets,
 * waits a random time and then restarts itself by name, so the loops never end.
 */
using UnityEngine;
using System.Collections;

public class celebrationplayer : MonoBehaviour { 

public GameObject mytoonbody;  
public GameObject head;
public GameObject eyes; 
public GameObject outfit; 
public GameObject frontleg;
public GameObject backleg;
public GameObject botharms;

public GameObject fronthair;
public GameObject backhair;

	void OnEnable(){        	
	alive(); 
	}

	void alive(){
	StartCoroutine("eyesanim"); 
    StartCoroutine("breath");
    StartCoroutine("legs");         
    StartCoroutine("headidle");
	StartCoroutine("arms");      	
	}

	public IEnumerator eyesanim()
	{		
	TweenScale.Begin(eyes.gameObject, 0f , new Vector3(1f,1f,1f));		
	float diceeyetime = Random.Range(1f, 5f);
	yield return new WaitForSeconds(diceeyetime);
	// Integer Random.Range leaves out the upper bound, so eyedice is 0 or 1. A 0 squints the eyes
	// to 75% height and a 1 closes them, and the reset at the start of the next pass opens them
	// again.
	int eyedice = Random.Range(0,2);
	if (eyedice == 0)
		{
		TweenScale.Begin(eyes.gameObject, 0f ,new Vector3(1f,0.75f,1f));	
		}
	if (eyedice == 1)
		{
		TweenScale.Begin(eyes.gameObject, 0f ,new Vector3(0f,0f,1f));
		}	
	yield return new WaitForSeconds(1f);
	// The 1 to 5 second wait plus this 1 second makes each blink cycle last 2 to 6 seconds.
	StopCoroutine("eyesanim");
	StartCoroutine("eyesanim");
	}

	public IEnumerator breath()
	{		
	float dicerotationbreath = Random.Range(-3f, 3f);
	TweenRotation.Begin(mytoonbody.gameObject, 0f ,  Quaternion.Euler(0f, 0f,dicerotationbreath));
	float dicescalebreath1 = Random.Range(0.93f, 1f);
	float dicescalebreath2 = Random.Range(0.93f, 1f);
	// The outfit's width and height are scaled separately between 93% and 100%, for example 0.95
	// by 0.98, so each breath swells unevenly.
	TweenScale.Begin(outfit.gameObject, 0.3f ,new Vector3(dicescalebreath1,dicescalebreath2,1f));
	float dicebreath = Random.Range(1f, 2f);
	yield return new WaitForSeconds(dicebreath);
	StopCoroutine("breath");
	StartCoroutine("breath");
	}

public IEnumerator legs()
	{		
	float dicerotationleg = Random.Range(-2f, 2f);
	// Both legs get the same angle so they sway together. A second pose follows before the
	// restart, so one cycle lasts 1 to 3 seconds.
	TweenRotation.Begin(frontleg.gameObject, 0f ,  Quaternion.Euler(0f, 0f,dicerotationleg));
	TweenRotation.Begin(backleg.gameObject, 0f ,  Quaternion.Euler(0f, 0f,dicerotationleg));		
	float dicelegstime = Random.Range(0.5f, 1.5f);
	yield return new WaitForSeconds(dicelegstime);
	dicerotationleg = Random.Range(-2f, 2f);
	TweenRotation.Begin(frontleg.gameObject, 0f ,  Quaternion.Euler(0f, 0f,dicerotationleg));
	TweenRotation.Begin(backleg.gameObject, 0f ,  Quaternion.Euler(0f, 0f,dicerotationleg));
	dicelegstime = Random.Range(0.5f, 1.5f);
	yield return new WaitForSeconds(dicelegstime);
	StopCoroutine("legs");
	StartCoroutine("legs");
	}


public IEnumerator headidle()
	{		
	yield return new WaitForSeconds(0.1f);
	float toonspeedtime = Random.Range(2f, 4f);
	float toonpositionx = Random.Range(0f, 8f);
	float toonpositiony = Random.Range(0f, 3f);
	// The tween's duration equals the wait that follows, so each head drift ends before the next
	// target is picked.
	TweenPosition.Begin(head.gameObject, toonspeedtime, new Vector3(toonpositionx,toonpositiony,0));
	float headrotation = Random.Range(-5f, 5f);
	TweenRotation.Begin(head.gameObject, 0f ,  Quaternion.Euler(0f, 0f,headrotation));
	yield return new WaitForSeconds(toonspeedtime);
	StopCoroutine("headidle");
	StartCoroutine("headidle");
	}

public IEnumerator arms()
	{		
	float frontarmpositionx = Random.Range(-2f, 2f);
	float frontarmpositiony = Random.Range(-5f, -15f);		
	float dicerotationarm1 = Random.Range(-3f, 3f);
	TweenRotation.Begin(botharms.gameObject, 0f ,  Quaternion.Euler(0f, 0f,dicerotationarm1));
	// The arms slide over half a second, move up to 2 units sideways and tilt by at most 3
	// degrees.
	TweenPosition.Begin(botharms.gameObject, 0.5f, new Vector3(frontarmpositionx,frontarmpositiony,0));		
	float dicearmstime = Random.Range(0.5f, 1.5f);
	yield return new WaitForSeconds(dicearmstime);
	frontarmpositionx = Random.Range(-2f, 2f);
	frontarmpositiony = Random.Range(-5f, -15f);		
	dicerotationarm1 = Random.Range(-3f, 3f);
	TweenRotation.Begin(botharms.gameObject, 0f ,  Quaternion.Euler(0f, 0f,dicerotationarm1));
	TweenPosition.Begin(botharms.gameObject, 0.5f, new Vector3(frontarmpositionx,frontarmpositiony,0));
	dicearmstime = Random.Range(0.5f, 1.5f);
	yield return new WaitForSeconds(dicearmstime);
	StopCoroutine("arms");
	StartCoroutine("arms");	
	}


}
