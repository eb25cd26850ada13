/*
 * Grants a loan chosen by loanid, adding the same amount to credits and loans, then opens the
 * story event and hides its own window.
 */
using UnityEngine;

public class takeloanbtn : MonoBehaviour
{
	public GameObject thiswindow;
	public GameObject storyevent;
	public int loanid;

	void OnClick()
	{		
		//$1000 small business loan.
		if (loanid == 1)
		{
			clubdata.credits +=1000;
			clubdata.loans += 1000;
		}

		//$10,000 medium business loan.
		if (loanid == 2)
		{
			clubdata.credits +=10000;
			clubdata.loans += 10000;
		}

		//$100,000 large business loan.
		if (loanid == 3)
		{
			clubdata.credits +=100000;
			clubdata.loans += 100000;
		}
	
		// Any other loanid moves no money but still runs these resets and window swaps.
		clubdata.signdocument = 0;
		clubmaster.popupcategory = 99;
		storyevent.SetActive (true);
		thiswindow.SetActive (false);
	}
}
