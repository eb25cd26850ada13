/*
 * On click, hides prematch and shows traininggame when homearena is 0 and arenatype is 8 or more,
 * otherwise traveling when homearena is 0 or 1.
 */
using UnityEngine;

public class gotogamebtn : MonoBehaviour {


public GameObject traveling;
public GameObject prematch;
public GameObject traininggame;

private void OnClick() {

if (clubdata.homearena == 0 && scoremaster.arenatype >= 8) { //traininggame
traininggame.SetActive(true);
} 

if (clubdata.homearena == 1) {
	this.traveling.SetActive(true);
} 
if (clubdata.homearena == 0 && scoremaster.arenatype < 8) {
	this.traveling.SetActive(true);
}    
this.prematch.SetActive(false);
}

}
