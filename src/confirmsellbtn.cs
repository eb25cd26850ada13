/*
 * Confirms selling the selected player: the chosen slot sets the pending operation and name, then
 * the skill box is swapped for the story event.
 */
using UnityEngine;

public class confirmsellbtn : MonoBehaviour {

    public GameObject skillboxmaster;
    public GameObject storyevent;
    int playerid;

    void OnClick() {
        //find who is selected
        playerid = skillboxmaster.GetComponent<sellplayermain>().sellplayer;
        // Slots 1 to 5 map to operation codes 14 to 18 (slot 3 gives 16); each resets the day
        // count and sets popup category 30 with that player's name.
        if (playerid == 1) {
            clubdata.curoperation = 14;
            clubdata.operationdays = 0;
            clubmaster.tempstring1 = clubdata.playername1;
            clubmaster.popupcategory = 30;
        }

        if (playerid == 2) {
            clubdata.curoperation = 15;
            clubdata.operationdays = 0;
            clubmaster.tempstring1 = clubdata.playername2;
            clubmaster.popupcategory = 30;
        }

        if (playerid == 3) {
            clubdata.curoperation = 16;
            clubdata.operationdays = 0;
            clubmaster.tempstring1 = clubdata.playername3;
            clubmaster.popupcategory = 30;
        }

        if (playerid == 4) {
            clubdata.curoperation = 17;
            clubdata.operationdays = 0;
            clubmaster.tempstring1 = clubdata.playername4;
            clubmaster.popupcategory = 30;
        }

        if (playerid == 5) {
            clubdata.curoperation = 18;
            clubdata.operationdays = 0;
            clubmaster.tempstring1 = clubdata.playername5;
            clubmaster.popupcategory = 30;
        }

        // Runs for any slot, so a value outside 1 to 5 leaves club data unchanged but still swaps
        // the panels.
        skillboxmaster.SetActive(false);
        storyevent.SetActive(true);
    	
    }
}
