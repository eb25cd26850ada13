/*
 * Stores this button's recruitnr as the shared slot selection, then swaps panels.
 */
using UnityEngine;

public class openrecruitbtn : MonoBehaviour
{

	public int recruitnr;
	public GameObject on;
	public GameObject off;

	void OnClick()
	{
		clubmaster.tempvalue3 = recruitnr;
		
		on.SetActive(true);
		off.SetActive(false);

	}

}
