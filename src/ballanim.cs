using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Drives the ball's spin and squash from one-shot flags set elsewhere. Each flag is acted on in
/// the next Update and then cleared.
/// </summary>
public class ballanim : MonoBehaviour
{
	public GameObject ball;	//ball.
	public bool myspin;	//my spin?
	public bool enemyspin;	//enemy spin?
	public bool myfirespin;	//my fire ball spin?
	public bool enemyfirespin;	//fire ball spin?
	public bool stopball;	//stop ball?
	
	void OnEnable()
	{
		loadballconfig();	//load config.
	}
	
	void Update ()	//update.
	{
		playtriggers();	//play triggers.
	}

	void loadballconfig()	//load config.
	{
	}

	/// <summary>
	/// Flags are checked in a fixed order, and each branch stops all six coroutines before starting
	/// its own. So if several flags are set in one frame, the last one checked wins, and only one
	/// rotation loop and one squash effect run at a time.
	/// </summary>
	void playtriggers()	//play triggers.
	{
		// Eases the scale back to full over 0.1s and ends every effect. A rotation tween already
		// begun is left to finish on its own.
		if(this.stopball)	//true?
		{
			//original.
			TweenScale.Begin(ball.gameObject, 0.1f, new Vector3(1f, 1f, 1f));	//tween.
			ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
			
			// Stopping by name only works because every coroutine here is started by name.
			StopCoroutine("ballshoot");	//ball shoot.
			StopCoroutine("enemyballmoving");	//enemy ball moving.
			StopCoroutine("myballmoving");	//my ball moving.
			StopCoroutine("myballfiremoving");	//my ball fire moving.
			StopCoroutine("enemyballfiremoving");	//enemy ball fire moving.
			StopCoroutine("ballfireshoot");	//ball fire shoot.
			
			//stop.
			stopball = false;	//stop ball.
		}
		
		if(this.myspin)	//true?
		{
			StopCoroutine("ballshoot");	//ball shoot.
			StopCoroutine("myballmoving");	//my ball moving.
			StopCoroutine("enemyballmoving");	//enemy ball moving.
			StopCoroutine("myballfiremoving");	//my ball fire moving.
			StopCoroutine("enemyballfiremoving");	//enemy ball fire moving.
			StopCoroutine("ballfireshoot");	//ball fire shoot.
			
			StartCoroutine("ballshoot");	//ball shoot.
			StartCoroutine("myballmoving");	//my ball moving.
			
			myspin = false;	//spin.
		}
		
		if(this.enemyspin)	//true?
		{
			StopCoroutine("ballshoot");	//ball shoot.
			StopCoroutine("enemyballmoving");	//enemy ball moving.
			StopCoroutine("myballmoving");	//my ball moving.
			StopCoroutine("myballfiremoving");	//my ball fire moving.
			StopCoroutine("enemyballfiremoving");	//enemy ball fire moving.
			StopCoroutine("ballfireshoot");	//ball fire shoot.
			
			StartCoroutine("ballshoot");	//ball shoot.
			StartCoroutine("enemyballmoving");	//enemy ball moving.
			
			enemyspin = false;	//spin.
		}
		
		if(this.myfirespin)	//true?
		{
			StopCoroutine("ballfireshoot");	//ball fire shoot.
			StopCoroutine("myballfiremoving");	//my ball fire moving.
			StopCoroutine("ballshoot");	//ball shoot.
			StopCoroutine("myballmoving");	//my ball moving.
			StopCoroutine("enemyballmoving");	//enemy ball moving.
			StopCoroutine("enemyballfiremoving");	//enemy ball fire moving.
			
			StartCoroutine("ballfireshoot");	//ball fire shoot.
			StartCoroutine("myballfiremoving");	//my ball fire moving.
			
			myfirespin = false;	//spin.
		}
		
		if(this.enemyfirespin)	//true?
		{
			StopCoroutine("ballfireshoot");	//ball fire shoot.
			StopCoroutine("enemyballfiremoving");	//enemy ball fire moving.
			StopCoroutine("ballshoot");	//ball shoot.
			StopCoroutine("myballmoving");	//my ball moving.
			StopCoroutine("enemyballmoving");	//enemy ball moving.
			StopCoroutine("myballfiremoving");	//my ball fire moving.
			
			StartCoroutine("ballfireshoot");	//ball fire shoot.
			StartCoroutine("enemyballfiremoving");	//enemy ball fire moving.
			
			enemyfirespin = false;	//spin.
		}
	}

	/// <summary>
	/// Swings the ball from -1 to +1 degree each second and restarts itself by name, so it runs
	/// until a StopCoroutine by that name ends it.
	/// </summary>
	public IEnumerator myballmoving ()	//my ball moving.
	{
		// The zero-length tween snaps the ball to -1 degree so each swing starts from the same
		// angle. The enemy version mirrors the direction.
		TweenRotation.Begin(ball.gameObject, 0f, Quaternion.Euler(0f, 0f, -1f));	//tween.
		TweenRotation.Begin(ball.gameObject, 1f, Quaternion.Euler(0f, 0f, 1f));	//tween.
		// Not ignoring time scale keeps the tween in step with WaitForSeconds, which is also
		// scaled, so both freeze together when time is paused.
		ball.GetComponent<TweenRotation>().ignoreTimeScale = false;	//timescale.
		
		// The wait matches the tween length, so the next swing starts as this one ends.
		yield return new WaitForSeconds (1f);	//wait.
		
		//loop.
		StartCoroutine("myballmoving");	//my ball moving.
	}

	public IEnumerator enemyballmoving ()	//enemy ball moving.
	{
		TweenRotation.Begin(ball.gameObject, 0f, Quaternion.Euler(0f, 0f, 1f));	//tween.
		TweenRotation.Begin(ball.gameObject, 1f, Quaternion.Euler(0f, 0f, -1f));	//tween.
		ball.GetComponent<TweenRotation>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (1f);	//wait.
		
		//loop.
		StartCoroutine("enemyballmoving");	//enemy ball moving.
	}

	/// <summary>
	/// Squashes the ball to 80% height and back in 0.2s steps, three squashes in all. The five
	/// waits make 1.0s, after which the scale snaps back to full.
	/// </summary>
	public IEnumerator ballshoot ()	//ball shoot.
	{
		TweenScale.Begin(ball.gameObject, 0.2f, new Vector3(1f, 0.8f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.2f);	//wait.
		
		//original.
		TweenScale.Begin(ball.gameObject, 0.2f, new Vector3(1f, 1f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.2f);	//wait.
		
		TweenScale.Begin(ball.gameObject, 0.2f, new Vector3(1f, 0.8f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.2f);	//wait.
		
		//original.
		TweenScale.Begin(ball.gameObject, 0.2f, new Vector3(1f, 1f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.2f);	//wait.
		
		TweenScale.Begin(ball.gameObject, 0.2f, new Vector3(1f, 0.8f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.2f);	//wait.
		
		//stop.
		TweenScale.Begin(ball.gameObject, 0f, new Vector3(1f, 1f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		StopCoroutine("ballshoot");	//ball shoot.
	}

	/// <summary>
	/// Same swing as myballmoving at twice the rate: one swing every 0.5s.
	/// </summary>
	public IEnumerator myballfiremoving ()	//my ball fire moving.
	{
		TweenRotation.Begin(ball.gameObject, 0f, Quaternion.Euler(0f, 0f, -1f));	//tween.
		TweenRotation.Begin(ball.gameObject, 0.5f, Quaternion.Euler(0f, 0f, 1f));	//tween.
		ball.GetComponent<TweenRotation>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.5f);	//wait.
		
		//loop.
		StartCoroutine("myballfiremoving");	//my ball fire moving.
	}

	public IEnumerator enemyballfiremoving ()	//enemy ball fire moving.
	{
		TweenRotation.Begin(ball.gameObject, 0f, Quaternion.Euler(0f, 0f, 1f));	//tween.
		TweenRotation.Begin(ball.gameObject, 0.5f, Quaternion.Euler(0f, 0f, -1f));	//tween.
		ball.GetComponent<TweenRotation>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.5f);	//wait.
		
		//loop.
		StartCoroutine("enemyballfiremoving");	//enemy ball fire moving.
	}

	/// <summary>
	/// Alternates 60% and 80% height every 0.1s for 0.5s, then eases back to full height over 0.1s
	/// inside a 0.5s hold, 1.0s in all.
	/// </summary>
	public IEnumerator ballfireshoot ()	//ball fire shoot.
	{
		TweenScale.Begin(ball.gameObject, 0.1f, new Vector3(1f, 0.6f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.1f);	//wait.
		
		TweenScale.Begin(ball.gameObject, 0.1f, new Vector3(1f, 0.8f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.1f);	//wait.
		
		TweenScale.Begin(ball.gameObject, 0.1f, new Vector3(1f, 0.6f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.1f);	//wait.
		
		TweenScale.Begin(ball.gameObject, 0.1f, new Vector3(1f, 0.8f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.1f);	//wait.
		
		TweenScale.Begin(ball.gameObject, 0.1f, new Vector3(1f, 0.6f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.1f);	//wait.
		
		//original.
		TweenScale.Begin(ball.gameObject, 0.1f, new Vector3(1f, 1f, 1f));	//tween.
		ball.GetComponent<TweenScale>().ignoreTimeScale = false;	//timescale.
		
		yield return new WaitForSeconds (0.5f);	//wait.

		StopCoroutine("ballfireshoot");	//ball fire shoot.
	}
}
