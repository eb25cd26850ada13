/*
 * Mirror of enemygoaltrigger: a ball entering sets team1score on the scoremaster held by
 * controlbind and deactivates both goal objects.
 */
using UnityEngine;

public class mygoaltrigger : MonoBehaviour {
	public GameObject ball;
	public GameObject mygoal;
	public GameObject enemygoal;
	private scoremaster gamecontrol;
	public GameObject controlbind;
	
	public bool contact;
	
	
	public enemygoaltrigger enemygoalai;
	
	
	void OnEnable() {
		
		contact = false;
		
		
		gamecontrol = controlbind.GetComponent<scoremaster>();
		
	}
	
	void OnTriggerEnter2D(Collider2D other) {
		
		
		if (other.tag == "ball") {
			
			// contact is also set on enemygoaltrigger, so a ball reaching the other goal afterward
			// scores nothing until each trigger's OnEnable clears its own flag.
			if(!contact) {
			
			contact = true;
			enemygoalai.contact = true;
			gamecontrol.team1score = true;
			
			enemygoal.SetActive(false);
			mygoal.SetActive(false);
			}
			
			
			
			
			
			
			
			
			
			
			
			
		}
		
		
	}
	
}
