/*
 * Handles one button of the training menu. Depending on its inspector-set trainid, playerid and
 * intenseid, a click does one of four things for player slot 1–5: puts the player to rest, starts
 * a single-stat training, changes the intensity of the player's current training, or buys energy
 * with credits. Every branch reads and writes the static clubdata fields for that slot and reports
 * through infotext.content plus a clubmaster.currentmsg/messagetrigger pair. Successful actions
 * swap the on/off objects and close the menu; refusals leave the menu open. OnClick ends by
 * clamping all five energies to 0–100.
 */
using UnityEngine;

public class assigntrainbtn : MonoBehaviour
{

	public GameObject menu;
	public GameObject on;
	public GameObject off;
	/// <summary>
	/// Training code: 1–4 raise a stat, 13 is the rest branch, and 20 is the branch that plays
	/// soundlearn. The intensity path overwrites this field with the player's stored code, and the
	/// new value stays on the component.
	/// </summary>
	public int trainid;
	public int playerid;
	/// <summary>
	/// 0 selects plain training, 1–4 an intensity level for the current training, and 5, 6, 7 the
	/// 20-, 50- and 100-point energy purchases.
	/// </summary>
	public int intenseid;
	
	/// <summary>
	/// Scratch values reused on each click: the energy cost (fixed at 5), the player's current
	/// energy and the level of the stat being trained.
	/// </summary>
	int conditionprice;	
	int currentcon;
	int howmuch;
	
	public GameObject soundrest;
	public GameObject soundlearn;
	public GameObject soundkick;
	public GameObject soundspeed;
	public GameObject soundstamina;
	public GameObject soundbody;
	
	public GameObject conrestore1;
	public GameObject conrestore2;
	public GameObject conrestore3;


	void OnClick()
	{
		// Every effect object is switched off first, so only the ones this click turns on remain
		// active afterwards.
		soundlearn.SetActive(false);
		soundrest.SetActive(false);
		soundkick.SetActive(false); //脚法
		soundspeed.SetActive(false); //速度
		soundstamina.SetActive(false); //体力
		soundbody.SetActive(false); //体魄
		conrestore1.SetActive(false);
		conrestore2.SetActive(false);
		conrestore3.SetActive(false);


		//休息
		if(trainid == 13)
		{
			// Rest costs nothing and is not blocked by energy or stat level; it only sets the
			// slot's rest flag, which plain training and intensity changes clear back to 0.
			soundrest.SetActive(true);
			
			infotext.content = "球员正在休息…";
			clubmaster.currentmsg = 5;
			clubmaster.messagetrigger = 1;
			
			// During story step 2 the first rest completes goal3; messagetrigger is overwritten
			// from 1 to 3, so the order of these assignments matters.
			if(clubdata.story == 2 && clubdata.goal3 == 0)
			{
				clubdata.goal3++;
				clubmaster.messagetrigger = 3;
			}
			
			if(playerid == 1)
			{
				clubdata.playerrest1 = 1;
			}
			if(playerid == 2)
			{
				clubdata.playerrest2 = 1;
			}
			if(playerid == 3)
			{
				clubdata.playerrest3 = 1;
			}
			if(playerid == 4)
			{
				clubdata.playerrest4 = 1;
			}
			if(playerid == 5)
			{
				clubdata.playerrest5 = 1;
			}

			off.SetActive(false);
			on.SetActive(true);
			menu.SetActive(false);
		}

		//所有其他训练
		if(trainid != 13 && intenseid == 0)
		{
			// Each plain training costs 5 energy, read from the chosen slot below.
			conditionprice = 5;
			
			if(playerid == 1)
			{
				currentcon = clubdata.playerenergy1;
			}
			if(playerid == 2)
			{
				currentcon = clubdata.playerenergy2;
			}
			if(playerid == 3)
			{
				currentcon = clubdata.playerenergy3;
			}
			if(playerid == 4)
			{
				currentcon = clubdata.playerenergy4;
			}
			if(playerid == 5)
			{
				currentcon = clubdata.playerenergy5;
			}
			
			
			if(currentcon < conditionprice)
			{
				infotext.content = "体能不足…";
				clubmaster.currentmsg = 6;
				clubmaster.messagetrigger = 2;	
			}

			
			// currentcon > 4 is the same as currentcon >= 5, so exactly one of the two checks
			// runs; for example, energy 5 passes and ends at 0.
			if(currentcon > (conditionprice-1))
			{
				// trainid 1–4 select the playerkick, playerspeed, playersta or playerbody value of
				// the chosen slot as the level to check.
				if(trainid == 1 & playerid == 1)
				{
					howmuch = clubdata.playerkick1;
				}
				if(trainid == 2 & playerid == 1)
				{
					howmuch = clubdata.playerspeed1;
				}
				if(trainid == 3 & playerid == 1)
				{
					howmuch = clubdata.playersta1;
				}
				if(trainid == 4 & playerid == 1)
				{
					howmuch = clubdata.playerbody1;
				}
				
				
				if(trainid == 1 & playerid == 2)
				{
					howmuch = clubdata.playerkick2;
				}
				if(trainid == 2 & playerid == 2)
				{
					howmuch = clubdata.playerspeed2;
				}
				if(trainid == 3 & playerid == 2)
				{
					howmuch = clubdata.playersta2;
				}
				if(trainid == 4 & playerid == 2)
				{
					howmuch = clubdata.playerbody2;
				}
				
				if(trainid == 1 & playerid == 3)
				{
					howmuch = clubdata.playerkick3;
				}
				if(trainid == 2 & playerid == 3)
				{
					howmuch = clubdata.playerspeed3;
				}
				if(trainid == 3 & playerid == 3)
				{
					howmuch = clubdata.playersta3;
				}
				if(trainid == 4 & playerid == 3)
				{
					howmuch = clubdata.playerbody3;
				}
				
				if(trainid == 1 & playerid == 4)
				{
					howmuch = clubdata.playerkick4;
				}
				if(trainid == 2 & playerid == 4)
				{
					howmuch = clubdata.playerspeed4;
				}
				if(trainid == 3 & playerid == 4)
				{
					howmuch = clubdata.playersta4;
				}
				if(trainid == 4 & playerid == 4)
				{
					howmuch = clubdata.playerbody4;
				}
				
				if(trainid == 1 & playerid == 5)
				{
					howmuch = clubdata.playerkick5;
				}
				if(trainid == 2 & playerid == 5)
				{
					howmuch = clubdata.playerspeed5;
				}
				if(trainid == 3 & playerid == 5)
				{
					howmuch = clubdata.playersta5;
				}
				if(trainid == 4 & playerid == 5)
				{
					howmuch = clubdata.playerbody5;
				}
				
				// A stat at 20 or above counts as maxed: the training is refused and no energy is
				// spent. Below 20, energy is deducted, the training code is stored and the rest
				// flag is cleared.
				if(howmuch < 20)
				{
					clubmaster.currentmsg = 5;
					clubmaster.messagetrigger = 1;
					if(trainid == 1)
					{
						infotext.content = "脚法训练已开始…";
						soundkick.SetActive(true);
					}
					if(trainid == 2)
					{
						infotext.content = "速度训练已开始…";
						soundspeed.SetActive(true);
					}
					if(trainid == 3)
					{
						infotext.content = "体力训练已开始…";
						soundstamina.SetActive(true);
					}
					if(trainid == 4)
					{
						infotext.content = "体魄训练已开始…";
						soundbody.SetActive(true);
					}
					if(trainid == 20)
					{
						infotext.content = "学习已开始…";
						soundlearn.SetActive(true);
						if(clubdata.story == 11 && clubdata.goal2 == 0)
						{
							clubdata.goal2 ++;
							clubmaster.messagetrigger = 3;
						}
					}
					
					// The cost is deducted only after every check has passed; the clamp at the end
					// of OnClick keeps the result at or above 0.
					if(playerid == 1)
					{
						clubdata.playerenergy1 -= conditionprice;
					}
					if(playerid == 2)
					{
						clubdata.playerenergy2 -= conditionprice;
					}
					if(playerid == 3)
					{
						clubdata.playerenergy3 -= conditionprice;
					}
					if(playerid == 4)
					{
						clubdata.playerenergy4 -= conditionprice;
					}
					if(playerid == 5)
					{
						clubdata.playerenergy5 -= conditionprice;
					}
					
					// Story step 2 also counts the first kick training (goal1) and the first speed
					// training (goal2); each counts once because it must still be 0.
					if(trainid == 1 && clubdata.story == 2 && clubdata.goal1 == 0)
					{
						clubdata.goal1 ++;
						clubmaster.messagetrigger = 3;
					}
					if(trainid == 2 && clubdata.story == 2 && clubdata.goal2 == 0)
					{
						clubdata.goal2 ++;
						clubmaster.messagetrigger = 3;
					}

					// The intensity buttons read this stored code back later. Intensity only acts
					// when the stored code is one of 1–12 or 15–18.
					if(playerid == 1)
					{
						clubdata.playertrain1 = trainid;
					}
					if(playerid == 2)
					{
						clubdata.playertrain2 = trainid;
					}
					if(playerid == 3)
					{
						clubdata.playertrain3 = trainid;
					}
					if(playerid == 4)
					{
						clubdata.playertrain4 = trainid;
					}
					if(playerid == 5)
					{
						clubdata.playertrain5 = trainid;
					}

					// Starting a training ends rest for this slot.
					if(playerid == 1)
					{
						clubdata.playerrest1 = 0;
					}
					if(playerid == 2)
					{
						clubdata.playerrest2 = 0;
					}
					if(playerid == 3)
					{
						clubdata.playerrest3 = 0;
					}
					if(playerid == 4)
					{
						clubdata.playerrest4 = 0;
					}
					if(playerid == 5)
					{
						clubdata.playerrest5 = 0;
					}
					
					off.SetActive(false);
					on.SetActive(true);
					menu.SetActive(false);	
				}
				if(howmuch >= 20)
				{
					infotext.content = "球员已达最大等级…";
					clubmaster.currentmsg = 6;
					clubmaster.messagetrigger = 2;
					
				}
			}
		}


		//密集训练
		if(intenseid > 0 && intenseid < 5)
		{

			//设置训练
			if(playerid == 1)
			{
				// Intensity buttons ignore their own trainid and load the player's stored code
				// instead. No energy is checked or spent on this path.
				trainid = clubdata.playertrain1;
			}
			if(playerid == 2)
			{
				trainid = clubdata.playertrain2;
			}
			if(playerid == 3)
			{
				trainid = clubdata.playertrain3;
			}
			if(playerid == 4)
			{
				trainid = clubdata.playertrain4;
			}
			if(playerid == 5)
			{
				trainid = clubdata.playertrain5;
			}
		
			// Rest is cleared here, whatever the stored code turns out to be.
			if(playerid == 1)
			{
				clubdata.playerrest1 = 0;
			}
			if(playerid == 2)
			{
				clubdata.playerrest2 = 0;
			}
			if(playerid == 3)
			{
				clubdata.playerrest3 = 0;
			}
			if(playerid == 4)
			{
				clubdata.playerrest4 = 0;
			}
			if(playerid == 5)
			{
				clubdata.playerrest5 = 0;
			}
			
			//重置训练
			if(trainid == 5)
			{
				// Fold every stored level code back to its base training: 5–8, 9–12 and 15–18 each
				// map onto 1–4 in order, so 10 becomes 2. Codes outside these sets, such as 13 or
				// 20, stay as they are and match no branch below.
				trainid = 1;
			}
			if(trainid == 6)
			{
				trainid = 2;
			}
			if(trainid == 7)
			{
				trainid = 3;
			}
			if(trainid == 8)
			{
				trainid = 4;
			}
			if(trainid == 9)
			{
				trainid = 1;
			}
			if(trainid == 10)
			{
				trainid = 2;
			}
			if(trainid == 11)
			{
				trainid = 3;
			}
			if(trainid == 12)
			{
				trainid = 4;
			}
			if(trainid == 15)
			{
				trainid = 1;
			}
			if(trainid == 16)
			{
				trainid = 2;
			}
			if(trainid == 17)
			{
				trainid = 3;
			}
			if(trainid == 18)
			{
				trainid = 4;
			}
			
			//脚法
			if(intenseid == 1 && trainid == 1)
			{
				// Rebuild the code for the requested level as the base plus 0, 4, 8 or 14 for
				// intensity 1–4. For example, stored 10 folds to 2, and intensity 4 then gives 16.
				// The rewritten codes never equal a base tested later, so startintensetrain runs
				// at most once per click.
				trainid = 1;
				startintensetrain();
			}
			if(intenseid == 2 && trainid == 1)
			{
				trainid = 5;
				startintensetrain();
			}
			if(intenseid == 3 && trainid == 1)
			{
				trainid = 9;
				startintensetrain();
			}
			if(intenseid == 4 && trainid == 1)
			{
				trainid = 15;
				startintensetrain();
			}
			
			//速度
			if(intenseid == 1 && trainid == 2)
			{
				trainid = 2;
				startintensetrain();
			}
			if(intenseid == 2 && trainid == 2)
			{
				trainid = 6;
				startintensetrain();
			}
			if(intenseid == 3 && trainid == 2)
			{
				trainid = 10;
				startintensetrain();
			}
			if(intenseid == 4 && trainid == 2)
			{
				trainid = 16;
				startintensetrain();
			}
			
			//体力
			if(intenseid == 1 && trainid == 3)
			{
				trainid = 3;
				startintensetrain();
			}
			if(intenseid == 2 && trainid == 3)
			{
				trainid = 7;
				startintensetrain();
			}
			if(intenseid == 3 && trainid == 3)
			{
				trainid = 11;
				startintensetrain();
			}
			if(intenseid == 4 && trainid == 3)
			{
				trainid = 17;
				startintensetrain();
			}
			
			//体魄
			if(intenseid == 1 && trainid == 4)
			{
				trainid = 4;
				startintensetrain();
			}
			if(intenseid == 2 && trainid == 4)
			{
				trainid = 8;
				startintensetrain();
			}
			if(intenseid == 3 && trainid == 4)
			{
				trainid = 12;
				startintensetrain();
			}
			if(intenseid == 4 && trainid == 4)
			{
				trainid = 18;
				startintensetrain();
			}
			

		}

		//恢复20体能:200元	
		if(intenseid == 5)
		{
			// Credits exactly equal to the price are enough; for example, 200 credits buy 20
			// points and leave 0. Each tier turns on its own conrestore object.
			if(clubdata.credits < 200)
			{
				infotext.content = "没有足够资金购买…";
				clubmaster.currentmsg = 6;
				clubmaster.messagetrigger = 2;
			}
			if(clubdata.credits >= 200)
			{
				if(playerid == 1)
				{
					clubdata.playerenergy1 += 20;
				}
				if(playerid == 2)
				{
					clubdata.playerenergy2 += 20;
				}
				if(playerid == 3)
				{
					clubdata.playerenergy3 += 20;
				}
				if(playerid == 4)
				{
					clubdata.playerenergy4 += 20;
				}
				if(playerid == 5)
				{
					clubdata.playerenergy5 += 20;
				}
				
				clubdata.credits -= 200;
				infotext.content = "已恢复20%体能…";
				clubmaster.currentmsg = 5;
				clubmaster.messagetrigger = 1;
				
				
				conrestore1.SetActive(true);
				
				off.SetActive(false);
				on.SetActive(true);
				menu.SetActive(false);
			}
		}


		//恢复50体能:500元	
		if(intenseid == 6)
		{
			if(clubdata.credits < 500)
			{
				infotext.content = "没有足够资金购买…";
				clubmaster.currentmsg = 6;
				clubmaster.messagetrigger = 2;
			}
			if(clubdata.credits >= 500)
			{
				
				if(playerid == 1)
				{
					clubdata.playerenergy1 += 50;
				}
				if(playerid == 2)
				{
					clubdata.playerenergy2 += 50;
				}
				if(playerid == 3)
				{
					clubdata.playerenergy3 += 50;
				}
				if(playerid == 4)
				{
					clubdata.playerenergy4 += 50;
				}
				if(playerid == 5)
				{
					clubdata.playerenergy5 += 50;
				}
				
				// The full price is charged even when the clamp below cuts the gain; for example,
				// energy 70 plus 50 is stored as 100.
				clubdata.credits -= 500;
				infotext.content = "已恢复50%体能…";
				clubmaster.currentmsg = 5;
				clubmaster.messagetrigger = 1;
				
				
				conrestore2.SetActive(true);
				
				off.SetActive(false);
				on.SetActive(true);
				menu.SetActive(false);
			}
		}


		//恢复100体能:1000元	
		if(intenseid == 7)
		{
			if(clubdata.credits < 1000)
			{
				infotext.content = "没有足够资金购买…";
				clubmaster.currentmsg = 6;
				clubmaster.messagetrigger = 2;
			}
			if(clubdata.credits >= 1000)
			{
				if(playerid == 1)
				{
					clubdata.playerenergy1 += 100;
				}
				if(playerid == 2)
				{
					clubdata.playerenergy2 += 100;
				}
				if(playerid == 3)
				{
					clubdata.playerenergy3 += 100;
				}
				if(playerid == 4)
				{
					clubdata.playerenergy4 += 100;
				}
				if(playerid == 5)
				{
					clubdata.playerenergy5 += 100;
				}
				
				clubdata.credits -= 1000;
				infotext.content = "已恢复100%体能…";
				clubmaster.currentmsg = 5;
				clubmaster.messagetrigger = 1;


				conrestore3.SetActive(true);


				off.SetActive(false);
				on.SetActive(true);
				menu.SetActive(false);
			}
		}
		
		//限制体能范围
		if(clubdata.playerenergy1 > 100)
		{
			clubdata.playerenergy1 =  100;
		}
		if(clubdata.playerenergy2 > 100)
		{
			clubdata.playerenergy2 =  100;
		}
		if(clubdata.playerenergy3 > 100)
		{
			clubdata.playerenergy3 =  100;
		}
		if(clubdata.playerenergy4 > 100)
		{
			clubdata.playerenergy4 =  100;
		}
		if(clubdata.playerenergy5 > 100)
		{
			clubdata.playerenergy5 = 100;
		}
		
		// Together with the upper clamp above, every click leaves all five energies within 0–100,
		// whichever branch ran and whichever slot it touched.
		if(clubdata.playerenergy1 < 0)
		{
			clubdata.playerenergy1 =  0;
		}
		if(clubdata.playerenergy2 < 0)
		{
			clubdata.playerenergy2 =  0;
		}
		if(clubdata.playerenergy3 < 0)
		{
			clubdata.playerenergy3 =  0;
		}
		if(clubdata.playerenergy4 < 0)
		{
			clubdata.playerenergy4 =  0;
		}
		if(clubdata.playerenergy5 < 0)
		{
			clubdata.playerenergy5 = 0;
		}
		
		
	}


	/// <summary>
	/// Called only from the intensity branches, after trainid holds the new level code. It stores
	/// that code as the player's training, shows the speed message for intenseid 1–4 and closes the
	/// menu like the other successful actions.
	/// </summary>
	void startintensetrain()
	{
		if(playerid == 1)
		{
			clubdata.playertrain1 = trainid;
		}
		if(playerid == 2)
		{
			clubdata.playertrain2 = trainid;
		}
		if(playerid == 3)
		{
			clubdata.playertrain3 = trainid;
		}
		if(playerid == 4)
		{
			clubdata.playertrain4 = trainid;
		}
		if(playerid == 5)
		{
			clubdata.playertrain5 = trainid;
		}
		
		
		//message
		if(intenseid == 1)
		{
			infotext.content = "训练速度：正常…";
		}
		if(intenseid == 2)
		{
			infotext.content = "训练速度：较快…";
		}
		if(intenseid == 3)
		{
			infotext.content = "训练速度：很快…";
		}
		if(intenseid == 4)
		{
			infotext.content = "训练速度：极快…";
		}
		clubmaster.currentmsg = 5;
		clubmaster.messagetrigger = 1;
		
		off.SetActive(false);
		on.SetActive(true);
		menu.SetActive(false);	
	}

}
