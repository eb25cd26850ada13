/*
 * On click, sets homearena to 0, copies the opponent id and tier of the challengemain slot picked
 * by pickteam into clubdata.curopponent and clubmaster.tempvalue3, then shows on and hides off.
 */
using UnityEngine;

public class instantfriendlybtn : MonoBehaviour {

public GameObject friendlymaster;
public GameObject on;
public GameObject off;
private int arrangeid;
private int compid;
private int opponentid;

private void OnClick() {
clubdata.homearena = 0;    
this.arrangeid = this.friendlymaster.GetComponent<challengemain>().pickteam;
    
    // A pickteam value other than 1, 2 or 3 leaves curopponent and tempvalue3 as they were.
    if (arrangeid == 1) {
        clubdata.curopponent = friendlymaster.GetComponent<challengemain>().opponentid; 
        clubmaster.tempvalue3 = friendlymaster.GetComponent<challengemain>().comptier;
    } 
    if (arrangeid == 2) {
        clubdata.curopponent = friendlymaster.GetComponent<challengemain>().opponentid2; 
        clubmaster.tempvalue3 = friendlymaster.GetComponent<challengemain>().comptier2;
    } 
    if (arrangeid == 3) {
        clubdata.curopponent = friendlymaster.GetComponent<challengemain>().opponentid3; 
        clubmaster.tempvalue3 = friendlymaster.GetComponent<challengemain>().comptier3;
    } 
    on.SetActive(true);
    off.SetActive(false);

}
}
