/*
 * Awards a goal through scoremaster on entering an enemygoalarea or mygoalarea trigger, then sets
 * both goal triggers' contact and deactivates both goal objects.
 */
using UnityEngine;

public class backupgoalchecker : MonoBehaviour {
	
	public mygoaltrigger mygoalai;
	public enemygoaltrigger enemygoalai;
	public GameObject controlbind;
	private scoremaster gamecontrol;
	public GameObject mygoal;
	public GameObject enemygoal;
	
	void OnEnable(){
		gamecontrol = controlbind.GetComponent<scoremaster>();
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		// Both branches set both contact flags true, so while they stay true neither branch can
		// award another score.
		if (other.tag == "enemygoalarea" && mygoalai.contact == false){
			
			mygoalai.contact = true;
			enemygoalai.contact = true;
			gamecontrol.team1score = true;
			
			enemygoal.SetActive(false);
			mygoal.SetActive(false);
			
		}
		
		
		if (other.tag == "mygoalarea" && enemygoalai.contact == false){
			
			mygoalai.contact = true;
			enemygoalai.contact = true;
			gamecontrol.team2score = true;
			
			enemygoal.SetActive(false);
			mygoal.SetActive(false);
			
		}
		
		
	}
}
