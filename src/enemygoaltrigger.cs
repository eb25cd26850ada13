/*
 * When an object tagged ball enters this trigger, sets team2score on the scoremaster held by
 * controlbind and deactivates both goal objects.
 */
using UnityEngine;

public class enemygoaltrigger : MonoBehaviour {
	
	public GameObject ball;
	public GameObject mygoal;
	public GameObject enemygoal;
	private scoremaster gamecontrol;
	public GameObject controlbind;
	
	public bool contact;
	
	public mygoaltrigger mygoalai;
	
	
	void OnEnable() {
		
		contact = false;
		
		
		gamecontrol = controlbind.GetComponent<scoremaster>();
		
	}
	
	void OnTriggerEnter2D(Collider2D other) {
		
		
		if (other.tag == "ball") {
			
			// Both goal triggers set each other's contact, so only the first goal reached scores
			// until OnEnable clears the flag again.
			if(!contact) {
				contact = true;
				mygoalai.contact = true;
			
				gamecontrol.team2score = true;
				mygoal.SetActive(false);
				enemygoal.SetActive(false);
			}
			
			
			
			
			
			
			
			
			
		}
		
		
	}
	
}
