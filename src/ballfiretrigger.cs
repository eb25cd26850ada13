using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Fire zone that knocks out opponents it touches and switches its own object off after about one
/// second.
/// </summary>
public class ballfiretrigger : MonoBehaviour
{
	public enemyanim enemyai1;	//enemy ai.
	public enemyanim enemyai2;	//enemy ai.
	public enemyanim enemyai3;	//enemy ai.
	public enemyanim enemyai4;	//enemy ai.
	public enemyanim enemyai5;	//enemy ai.
	
	public GameObject enemy1;	//enemy.
	public GameObject enemy2;	//enemy.
	public GameObject enemy3;	//enemy.
	public GameObject enemy4;	//enemy.
	public GameObject enemy5;	//enemy.
	public GameObject fire;	//fire.
	
	/// <summary>
	/// Runs on every activation, so reactivating the fire object replays the full grow and shrink
	/// cycle.
	/// </summary>
	void OnEnable()
	{
		enemyai1 = enemy1.GetComponent<enemyanim>();	//get enemy ai.
		enemyai2 = enemy2.GetComponent<enemyanim>();	//get enemy ai.
		enemyai3 = enemy3.GetComponent<enemyanim>();	//get enemy ai.
		enemyai4 = enemy4.GetComponent<enemyanim>();	//get enemy ai.
		enemyai5 = enemy5.GetComponent<enemyanim>();	//get enemy ai.
		
		StartCoroutine("turnoff");	//turn off.
	}
	
	void OnTriggerEnter2D (Collider2D other)	//trigger enter.
	{
		// Only entry is detected. An opponent who is stunned, targeted, tired, busy or tackling as
		// it enters is not hit later while it stays inside.
		if(other.tag == "FEnemy1" && !enemyai1.stunned && !enemyai1.targeted && !enemyai1.tired && !enemyai1.busy && !enemyai1.intackle)	//is enemy?
		{
			enemyai1.performknockedout2 = true;	//on status.
		}

		if(other.tag == "FEnemy2" && !enemyai2.stunned && !enemyai2.targeted && !enemyai2.tired && !enemyai2.busy && !enemyai2.intackle)	//is enemy?
		{
			enemyai2.performknockedout2 = true;	//on status.
		}

		if(other.tag == "FEnemy3" && !enemyai3.stunned && !enemyai3.targeted && !enemyai3.tired && !enemyai3.busy && !enemyai3.intackle)	//is enemy?
		{
			enemyai3.performknockedout2 = true;	//on status.
		}

		if(other.tag == "FEnemy4" && !enemyai4.stunned && !enemyai4.targeted && !enemyai4.tired && !enemyai4.busy && !enemyai4.intackle)	//is enemy?
		{
			enemyai4.performknockedout2 = true;	//on status.
		}

		if(other.tag == "FEnemy5" && !enemyai5.stunned && !enemyai5.targeted && !enemyai5.tired && !enemyai5.busy && !enemyai5.intackle)	//is enemy?
		{
			enemyai5.performknockedout2 = true;	//on status.
		}
	}

	/// <summary>
	/// Grows over 0.2s, holds until 0.8s, shrinks over 0.2s, then deactivates at 1.0s. Deactivation
	/// also ends this coroutine.
	/// </summary>
	public IEnumerator turnoff ()	//turn off.
	{
		// The zero-length tween snaps to zero scale, so growth starts from nothing even if the
		// last cycle was cut short.
		TweenScale.Begin(fire.gameObject, 0f, new Vector3(0f, 0f, 1f));	//tween.
		TweenScale.Begin(fire.gameObject, 0.2f, new Vector3(1f, 1f, 1f));	//tween.
		fire.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.8f);	//wait.
		
		TweenScale.Begin(fire.gameObject, 0f, new Vector3(1f, 1f, 1f));	//tween.
		TweenScale.Begin(fire.gameObject, 0.2f, new Vector3(0f, 0f, 1f));	//tween.
		fire.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.2f);	//wait.
		
		fire.SetActive(false);	//deactivate.
		
		StopCoroutine("turnoff");	//turn off.
	}
}
