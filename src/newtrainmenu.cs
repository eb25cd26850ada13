/*
 * When this menu is enabled, it hides six sound objects and, for each of five player slots, shows
 * either the slot's "on" or "off" object according to the matching clubdata.playertoon value.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class newtrainmenu : MonoBehaviour {

public GameObject player1on;
public GameObject player1off;
public GameObject player2on;
public GameObject player2off;
public GameObject player3on;
public GameObject player3off;
public GameObject player4on;
public GameObject player4off;
public GameObject player5on;
public GameObject player5off;

private int playerskin;
private int playerface;

//sound gameobjects
public GameObject soundlearn;
public GameObject soundrest;
public GameObject soundkick;
public GameObject soundspeed;
public GameObject soundstamina;
public GameObject soundbody;

/// <summary>
/// Unity calls this each time the object becomes active, so the slots are refreshed whenever the
/// menu reopens.
/// </summary>
void OnEnable () {

// Every sound object starts inactive when the menu opens.
soundlearn.SetActive(false);
soundrest.SetActive(false);
soundkick.SetActive(false);
soundspeed.SetActive(false);
soundstamina.SetActive(false);
soundbody.SetActive(false);

	// A value above zero shows the slot's "on" object.
	if (clubdata.playertoon1 > 0)
	{
		player1on.SetActive(true);
		player1off.SetActive(false);
	}	
	if (clubdata.playertoon2 > 0)
	{
		player2on.SetActive(true);
		player2off.SetActive(false);	
	}	
	if (clubdata.playertoon3 > 0)
	{
		player3on.SetActive(true);
		player3off.SetActive(false);
	}
	if (clubdata.playertoon4 > 0)
	{
		player4on.SetActive(true);
		player4off.SetActive(false);	
	}	
	if (clubdata.playertoon5 > 0)
	{
		player5on.SetActive(true);
		player5off.SetActive(false);	
	}	
	
	// Exactly zero shows the "off" object; a negative value passes neither test, so both objects
	// keep their previous state.
	if (clubdata.playertoon1 == 0)
	{
		player1off.SetActive(true);
		player1on.SetActive(false);
	}	
	if (clubdata.playertoon2 == 0)
	{
		player2off.SetActive(true);
		player2on.SetActive(false);	
	}	
	if (clubdata.playertoon3 == 0)
	{
		player3off.SetActive(true);
		player3on.SetActive(false);
	}
	if (clubdata.playertoon4 == 0)
	{
		player4off.SetActive(true);
		player4on.SetActive(false);
	}	
	if (clubdata.playertoon5 == 0)
	{
		player5off.SetActive(true);
		player5on.SetActive(false);
	}

}
//end of enable

}
