/*
 * On enable, fills two labels with stock against a capacity and with a delivery time, both chosen
 * by the clubshop1 level from 1 to 5.
 */
using UnityEngine;

public class orderfactorymain : MonoBehaviour
{
	public UILabel shoplabel;
	public UILabel timelabel;
	private int maxcap;
	private int deliverytime;

	void OnEnable () 
	{
		if (clubdata.clubshop1 == 1)
		{maxcap = 100;
			deliverytime = 10;}
		if (clubdata.clubshop1 == 2)
		{maxcap = 500;
			deliverytime = 8;}
		if (clubdata.clubshop1 == 3)
		{maxcap = 1000;
			deliverytime = 6;}
		if (clubdata.clubshop1 == 4)
		{maxcap = 5000;
			deliverytime = 5;}
		if (clubdata.clubshop1 == 5)
		{maxcap = 10000;
			deliverytime = 3;}

		// Levels outside 1 to 5 leave maxcap and deliverytime at their earlier values, which are 0
		// on the first enable.
		shoplabel.text = clubdata.totalproducts + "/ " + maxcap + "";
		timelabel.text = deliverytime + " days";
	}
}
