/*
 * Hides ballinnetenemy whenever a collider tagged "ball" enters this trigger.
 */
using UnityEngine;

public class turnoffmygoalnet : MonoBehaviour {
	
	public GameObject ballinnetenemy;
	
	void OnTriggerEnter2D(Collider2D other) {
		
		if (other.tag == "ball") {
			ballinnetenemy.SetActive(false);		
		}	
		
	}
	
}
