/*
 * Makes a player chase the ball or an enemy when either enters this 2D trigger, by setting flags
 * on the playeranim component of playerbody. On enable it reads this player's class from
 * scoremaster using playerid. An enemy entering the trigger only matters when that class is 3: a
 * target number is then written to scoremaster's slot for this player before runplayer is set.
 */
using UnityEngine;

public class aggrotrigger : MonoBehaviour {


	public int playerid;
	playeranim playerai;
	public GameObject playerbody;
	public int target;
	int playerclass;
	
	// Use this for initialization
	void OnEnable () {
		loadconfig ();
	}

	/// <summary>
	/// OnEnable calls this, so the class is read again each time the object is enabled. A playerid
	/// outside 1 to 5 leaves playerclass at its last value, which starts at 0, so no enemy chase
	/// can start.
	/// </summary>
	void loadconfig(){
		playerai = playerbody.GetComponent<playeranim>();
		if (playerid == 1) {
			playerclass = scoremaster.player1class;
		}
		if (playerid == 2) {
			playerclass = scoremaster.player2class;
		}
		if (playerid == 3) {
			playerclass = scoremaster.player3class;
		}
		if (playerid == 4) {
			playerclass = scoremaster.player4class;
		}
		if (playerid == 5) {
			playerclass = scoremaster.player5class;
		}
	}

	/// <summary>
	/// Writes target into the scoremaster slot for this playerid; ids outside 1 to 5 write nothing.
	/// </summary>
	void picktarget(){
			if (playerid == 1) {
				scoremaster.playertarget1 = target;
			}
			if (playerid == 2) {
			scoremaster.playertarget2 = target;
			}
			if (playerid == 3) {
			scoremaster.playertarget3 = target;
			}
			if (playerid == 4) {
			scoremaster.playertarget4 = target;
			}
			if (playerid == 5) {
			scoremaster.playertarget5 = target;
			}
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		// The ball chase needs none of the state flags set, but ignores the player's class.
		if (other.tag == "ball" && !playerai.action && !playerai.stunned && !playerai.targeted && !playerai.busy && !playerai.tired && !playerai.intackle) {
			playerai.runball = true;
			}

		
		if(other.tag == "FPlayer1")
		{
						
		}
		if(other.tag == "FPlayer2")
		{
			
		}
		if(other.tag == "FPlayer3")
		{
			
		}
		if(other.tag == "FPlayer4")
		{
			
		}
		if(other.tag == "FPlayer5")
		{
			
		}
		// Enemy tags 1 to 5 map to targets 6 to 10, so FEnemy3 gives 8.
		if(other.tag == "FEnemy1" && !playerai.action && !playerai.stunned && !playerai.targeted && !playerai.tired && !playerai.busy && !playerai.intackle && playerclass == 3)
		{
			target = 6;
			picktarget();
			playerai.runplayer = true;
		}
		
		if(other.tag == "FEnemy2" && !playerai.action && !playerai.stunned && !playerai.targeted && !playerai.tired && !playerai.busy && !playerai.intackle && playerclass == 3)
		{
			target = 7;
			picktarget();
			playerai.runplayer = true;
		}
		
		if(other.tag == "FEnemy3" && !playerai.action && !playerai.stunned && !playerai.targeted && !playerai.tired && !playerai.busy && !playerai.intackle && playerclass == 3)
		{
			target = 8;
			picktarget();
			playerai.runplayer = true;
		}
		
		if(other.tag == "FEnemy4" && !playerai.action && !playerai.stunned && !playerai.targeted && !playerai.tired && !playerai.busy && !playerai.intackle && playerclass == 3)
		{
			target = 9;
			picktarget();
			playerai.runplayer = true;
		}
		
		if(other.tag == "FEnemy5" && !playerai.action && !playerai.stunned && !playerai.targeted && !playerai.tired && !playerai.busy && !playerai.intackle && playerclass == 3)
		{
			target = 10;
			picktarget();
			playerai.runplayer = true;
		}

	}

	void OnTriggerExit2D(Collider2D other)
	{
	}




}
