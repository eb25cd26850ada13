/*
 * A debug-menu button whose configured spelarid picks one action on click. Values 1 to 10 step
 * that player's class through 1, 2, 3. Values 11 and 12 raise or lower every stat of players 1 to
 * 5 by one, and 13 and 14 do the same for players 6 to 10. It then switches debugmenyn off and on
 * again. Player data lives in static fields on scoremaster and clubdata, so every button instance
 * edits the same shared state.
 */
using UnityEngine;

public class changeposbtn : MonoBehaviour
{

	/// <summary>
	/// Set per button instance. It picks the branch; a value outside 1 to 14 changes nothing but
	/// still re-toggles the menu.
	/// </summary>
	public int  spelarid;
	/// <summary>
	/// Must be assigned, because OnClick dereferences it unconditionally at the end.
	/// </summary>
	public GameObject  debugmenyn;
	
	void OnClick ()
{
	// Classes cycle upward with a reset only above 3, so 3 becomes 4 and then 1. A value of 0
	// becomes 1, but a negative class just climbs by one without resetting.
	if (spelarid == 1) //changepos
	{ 
		scoremaster.player1class ++ ;
			if (scoremaster.player1class  > 3)
		scoremaster.player1class   = 1;
		}

	
	if (spelarid == 2) 
		{
		scoremaster.player2class ++ ;
			if (scoremaster.player2class  > 3)
		scoremaster.player2class   = 1;
		}

	
	if (spelarid == 3) 
		{
		scoremaster.player3class ++ ;
			if (scoremaster.player3class  > 3)
		scoremaster.player3class   = 1;
		}
	
	if (spelarid == 4) 
		{
		scoremaster.player4class ++ ;
			if (scoremaster.player4class  > 3)
		scoremaster.player4class   = 1;
		}
	
	if (spelarid == 5) 
		{
		scoremaster.player5class ++ ;
			if (scoremaster.player5class  > 3)
		scoremaster.player5class   = 1;
		}
	
	if (spelarid == 6) 
		{
		scoremaster.player6class ++ ;
			if (scoremaster.player6class  > 3)
		scoremaster.player6class   = 1;
		}
	
	if (spelarid == 7) 
		{
		scoremaster.player7class ++ ;
			if (scoremaster.player7class  > 3)
		scoremaster.player7class   = 1;
		}
	
	if (spelarid == 8) 
		{
		scoremaster.player8class ++ ;
			if (scoremaster.player8class  > 3)
		scoremaster.player8class   = 1;
		}
	
	if (spelarid == 9) 
		{
		scoremaster.player9class ++ ;
			if (scoremaster.player9class  > 3)
		scoremaster.player9class   = 1;
		}
	
	if (spelarid == 10) 
		{
		scoremaster.player10class ++ ;
			if (scoremaster.player10class  > 3)
		scoremaster.player10class   = 1;
		}
	
	// The special stat for players 1 to 5 is kept on clubdata, not scoremaster, so both classes
	// change together here. Nothing clamps these stats, so repeated clicks grow them without
	// limit.
	if (spelarid == 11) //playerbuff
		{
		scoremaster.player1speed ++ ;
		scoremaster.player1kick ++ ;
		scoremaster.player1sta ++ ;
		scoremaster.player1body ++ ;
		clubdata.playerspecial1 ++ ;

		scoremaster.player2speed ++ ;
		scoremaster.player2kick ++ ;
		scoremaster.player2sta ++ ;
		scoremaster.player2body ++ ;
		clubdata.playerspecial2 ++ ;
		
		scoremaster.player3speed ++ ;
		scoremaster.player3kick ++ ;
		scoremaster.player3sta ++ ;
		scoremaster.player3body ++ ;
		clubdata.playerspecial3 ++ ;
		
		scoremaster.player4speed ++ ;
		scoremaster.player4kick ++ ;
		scoremaster.player4sta ++ ;
		scoremaster.player4body ++ ;
		clubdata.playerspecial4 ++ ;
		
		scoremaster.player5speed ++ ;
		scoremaster.player5kick ++ ;
		scoremaster.player5sta ++ ;
		scoremaster.player5body ++ ;
		clubdata.playerspecial5 ++ ;
		}
	// This branch mirrors 11 exactly, so one click of each restores the original values. Nothing
	// here stops stats from dropping below zero.
	if (spelarid == 12) 
		{
		scoremaster.player1speed -- ;
		scoremaster.player1kick -- ;
		scoremaster.player1sta -- ;
		scoremaster.player1body -- ;
		clubdata.playerspecial1 -- ;
		
		scoremaster.player2speed -- ;
		scoremaster.player2kick -- ;
		scoremaster.player2sta -- ;
		scoremaster.player2body -- ;
		clubdata.playerspecial2 -- ;
		
		scoremaster.player3speed -- ;
		scoremaster.player3kick -- ;
		scoremaster.player3sta -- ;
		scoremaster.player3body -- ;
		clubdata.playerspecial3 -- ;
		
		scoremaster.player4speed -- ;
		scoremaster.player4kick -- ;
		scoremaster.player4sta -- ;
		scoremaster.player4body -- ;
		clubdata.playerspecial4 -- ;
		
		scoremaster.player5speed -- ;
		scoremaster.player5kick -- ;
		scoremaster.player5sta -- ;
		scoremaster.player5body -- ;
		clubdata.playerspecial5 -- ;
		}
	
	// Unlike players 1 to 5, the special stat for players 6 to 10 lives on scoremaster.
	if (spelarid == 13) 
		{
		scoremaster.player6speed ++ ;
		scoremaster.player6kick ++ ;
		scoremaster.player6sta ++ ;
		scoremaster.player6body ++ ;
		scoremaster.playerspecial6 ++ ;
		
		scoremaster.player7speed ++ ;
		scoremaster.player7kick ++ ;
		scoremaster.player7sta ++ ;
		scoremaster.player7body ++ ;
		scoremaster.playerspecial7 ++ ;
		
		scoremaster.player8speed ++ ;
		scoremaster.player8kick ++ ;
		scoremaster.player8sta ++ ;
		scoremaster.player8body ++ ;
		scoremaster.playerspecial8 ++ ;
		
		scoremaster.player9speed ++ ;
		scoremaster.player9kick ++ ;
		scoremaster.player9sta ++ ;
		scoremaster.player9body ++ ;
		scoremaster.playerspecial9 ++ ;
		
		scoremaster.player10speed ++ ;
		scoremaster.player10kick ++ ;
		scoremaster.player10sta ++ ;
		scoremaster.player10body ++ ;
		scoremaster.playerspecial10 ++ ;
		}
	// This branch is the exact inverse of 13.
	if (spelarid == 14) 
		{
		scoremaster.player6speed -- ;
		scoremaster.player6kick -- ;
		scoremaster.player6sta -- ;
		scoremaster.player6body -- ;
		scoremaster.playerspecial6 -- ;
		
		scoremaster.player7speed -- ;
		scoremaster.player7kick -- ;
		scoremaster.player7sta -- ;
		scoremaster.player7body -- ;
		scoremaster.playerspecial7 -- ;
		
		scoremaster.player8speed -- ;
		scoremaster.player8kick -- ;
		scoremaster.player8sta -- ;
		scoremaster.player8body -- ;
		scoremaster.playerspecial8 -- ;
		
		scoremaster.player9speed -- ;
		scoremaster.player9kick -- ;
		scoremaster.player9sta -- ;
		scoremaster.player9body -- ;
		scoremaster.playerspecial9 -- ;
		
		scoremaster.player10speed -- ;
		scoremaster.player10kick -- ;
		scoremaster.player10sta -- ;
		scoremaster.player10body -- ;
		scoremaster.playerspecial10 -- ;
		}
	
	// Deactivating and reactivating the object makes Unity run OnDisable and then OnEnable on it
	// and its active children. Any refresh logic there sees the new values. This runs for every
	// spelarid, including ones that changed nothing.
	debugmenyn.SetActive (false);
	debugmenyn.SetActive (true);
}



}
