/*
 * Hides ballinnetmy whenever a collider tagged "ball" enters this trigger.
 */
using UnityEngine;

public class turnoffenemygoalnet : MonoBehaviour {
	
	public GameObject ballinnetmy;

	void OnTriggerEnter2D(Collider2D other) {

		if (other.tag == "ball") {
			ballinnetmy.SetActive(false);		
		}	

	}

}
