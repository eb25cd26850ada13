/*
 * When enabled, it looks up each of five players' playeranim and plays a grow, hold and shrink
 * tween on the fire object, then deactivates fire about one second later. While active, a 2D
 * trigger contact with a tagged player sets that player's performknockedout2 flag.
 */
using UnityEngine;
using System.Collections;

public class ballfiretrigger2 : MonoBehaviour {
	public playeranim playerai1;
	public playeranim playerai2;
	public playeranim playerai3;
	public playeranim playerai4;
	public playeranim playerai5;
	public GameObject player1;
	public GameObject player2;
	public GameObject player3;
	public GameObject player4;
	public GameObject player5;
	public GameObject fire;

	void OnEnable(){
		// Components are fetched on every enable, and before the coroutine starts.
		playerai1 = player1.GetComponent<playeranim> ();
		playerai2 = player2.GetComponent<playeranim> ();
		playerai3 = player3.GetComponent<playeranim> ();
		playerai4 = player4.GetComponent<playeranim> ();
		playerai5 = player5.GetComponent<playeranim> ();

		StartCoroutine ("turnoff");
		}
	/// <summary>
	/// Each tag check is independent; a contact only affects the player whose index matches the
	/// tag.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		if(other.tag=="FPlayer1")
		{
			// Every blocking flag must be false, so a stunned, targeted, tired, busy or tackling
			// player is left alone.
			if(playerai1.stunned==false && playerai1.targeted==false
			   && playerai1.tired==false && playerai1.busy==false
			   && playerai1.intackle==false){
			
				playerai1.performknockedout2=true;
			}
		}	


		if(other.tag=="FPlayer2")
		{	if(playerai2.stunned==false && playerai2.targeted==false
			   && playerai2.tired==false && playerai2.busy==false
			   && playerai2.intackle==false){				
				playerai2.performknockedout2=true;
			}
		}
		if(other.tag=="FPlayer3")
		{	if(playerai3.stunned==false && playerai3.targeted==false
			   && playerai3.tired==false && playerai3.busy==false
			   && playerai3.intackle==false){
				playerai3.performknockedout2=true;

			}
		}	if(other.tag=="FPlayer4")
		{
			if(playerai4.stunned==false && playerai4.targeted==false
			   && playerai4.tired==false && playerai4.busy==false
			   && playerai4.intackle==false){
				
				playerai4.performknockedout2=true;
			}
		}
		if(other.tag=="FPlayer5")
		{	if(playerai5.stunned==false && playerai5.targeted==false
			   && playerai5.tired==false && playerai5.busy==false
			   && playerai5.intackle==false){
				
				playerai5.performknockedout2=true;
			}
		}

		}
	public IEnumerator turnoff(){

		// The zero-duration tween snaps the scale to 0 on x and y, with z kept at 1. The 0.2
		// second tween then grows it to full size.
		TweenScale.Begin (fire.gameObject, 0f, new Vector3 (0f,0f,1f));
		TweenScale.Begin (fire.gameObject, 0.2f, new Vector3 (1f,1f,1f));
		// With ignoreTimeScale false, the tween follows Time.timeScale, as the WaitForSeconds
		// calls do.
		fire.GetComponent<TweenScale>().ignoreTimeScale=false;

		yield return new WaitForSeconds (0.8f);
		TweenScale.Begin (fire.gameObject, 0f, new Vector3 (1f,1f,1f));
		TweenScale.Begin (fire.gameObject, 0.2f, new Vector3 (0f,0f,1f));
		fire.GetComponent<TweenScale> ().ignoreTimeScale = false;

	yield return new WaitForSeconds (0.2f);
		fire.SetActive (false);
		StopCoroutine ("turnoff");

		}
	}
