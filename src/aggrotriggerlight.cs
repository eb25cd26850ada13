/*
 * Sets flags on playerbody's playeranimlight when an object tagged ball enters or leaves this
 * trigger.
 */
using UnityEngine;

public class aggrotriggerlight : MonoBehaviour {

	private playeranimlight playerai;
	public GameObject playerbody;
	
	void OnEnable(){
		playerai = playerbody.GetComponent<playeranimlight>();
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "ball"){
			
			// Entry is ignored while action is true, but exit always sets stoprunball.
			if(playerai.action == false){
				
				playerai.runball = true;
			}
		}
	}
	
	void OnTriggerExit2D(Collider2D other)
	{
		if (other.tag == "ball"){
			
			playerai.stoprunball = true;
			
		}
	}
}
