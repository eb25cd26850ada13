/*
 * Sells club merchandise from stock each time the object is enabled. Demand is rolled from the fan
 * count and capped by stock. The sale is turned into credits at a price set by promotion and shop
 * level, then split across five players' shirt tallies. OnEnable computes the sale, then
 * shirtseller calls rankplayers and whostarplayer to pick a star, and sellplayershirts draws each
 * player's share. These methods pass values only through private fields such as playershirts,
 * rolldice2, playerseed and the ranks, so they must run in this order.
 */
using UnityEngine;

public class productselltick : MonoBehaviour
{
	public UILabel storagesell;
	private int buymerchandise;
	private int playershirts;
	private int once; 
	private int player1points;
	private int player2points;
	private int player3points;
	private int player4points;
	private int player5points;
	private int player1rank;
	private int player2rank;
	private int player3rank;
	private int player4rank;
	private int player5rank;
	private int playerprice;
	private int starplayer; 
	private int shirtmin;
	private int playerseed;
	/// <summary>
	/// Reused: first the fan divisor in OnEnable, then the per-player roll that sellplayershirts
	/// reads.
	/// </summary>
	private int rolldice2;
	private int rolldice5;
	private int smallnumroll;
	private int merchcost;
	private int shirtprice;

	void OnEnable () 
	{
		// Promotion levels 0 to 9 map to 3 to 12 and level 10 to 15; any other value keeps
		// merchcost from the last enable, 0 the first time.
		if (clubdata.promotion1 == 0)
		{merchcost = 3;}
		if (clubdata.promotion1 == 1)
		{merchcost = 4;}
		if (clubdata.promotion1 == 2)
		{merchcost = 5;}
		if (clubdata.promotion1 == 3)
		{merchcost = 6;}
		if (clubdata.promotion1 == 4)
		{merchcost = 7;}
		if (clubdata.promotion1 == 5)
		{merchcost = 8;}
		if (clubdata.promotion1 == 6)
		{merchcost = 9;}
		if (clubdata.promotion1 == 7)
		{merchcost = 10;}
		if (clubdata.promotion1 == 8)
		{merchcost = 11;}
		if (clubdata.promotion1 == 9)
		{merchcost = 12;}
		if (clubdata.promotion1 == 10)
		{merchcost = 15;}

		// Example: promotion1 2 and clubshop1 3 give a unit price of 5 + 3 = 8.
		shirtprice = merchcost + clubdata.clubshop1;

		// Per-player shirt counts are cleared so that players shirtseller does not reach show 0
		// for this sale.
		clubdata.soldproducts = 0;
		clubdata.playershirt1 = 0;
		clubdata.playershirt2 = 0;
		clubdata.playershirt3 = 0;
		clubdata.playershirt4 = 0;
		clubdata.playershirt5 = 0;
		smallnumroll = Random.Range(0,5);
		once = 0;
		buymerchandise = 0;
		// Integer Random.Range excludes its max, so the divisor is 15 to 72 and smallnumroll is 0
		// to 4. Example: 1000 fans, divisor 20 and bonus 2 give 52 items wanted.
		rolldice2 = Random.Range(15,73);
		buymerchandise = (clubdata.fans/rolldice2) + smallnumroll;

		// A negative fan count can make demand negative, so it is clamped before the branches
		// compare it with stock.
		if (buymerchandise < 0)
		{buymerchandise = 0;}

		//ROLL DICE TO SELL ITEMS
		if (clubdata.totalproducts == 0 && once == 0)
		{
			// Each branch sets once, so after one branch has changed stock no later branch can
			// sell again in the same enable.
			storagesell.text = "仓库里没有产品。俱乐部商店关门。";
			once = 1;
		}
		if (clubdata.totalproducts > 0 && clubdata.totalproducts < buymerchandise && once == 0)
		{
			// Demand exceeds stock, so the sale is limited to all remaining stock.
			buymerchandise = clubdata.totalproducts;
			playershirts = buymerchandise;
			clubdata.soldproducts += buymerchandise;
			clubdata.totalproducts -= buymerchandise;
			shirtseller();
			clubdata.activelog1 = 15;
			// soldproducts was zeroed above, so this is items sold times unit price, e.g. 52 × 8 =
			// 416.
			clubdata.filltext1 = ""+clubdata.soldproducts*(shirtprice);
			clubdata.soldproducts = buymerchandise;
			clubdata.credits += (clubdata.soldproducts*(shirtprice));
			storagesell.text = "产品已卖完。继续进行预定。";
			once = 1;
		}
		// Stock covers demand here; a negative totalproducts matches no branch and is clamped to 0
		// below.
		if (clubdata.totalproducts >= buymerchandise && once == 0)
		{
			playershirts = buymerchandise;
			clubdata.soldproducts += buymerchandise;
			clubdata.totalproducts -= buymerchandise;
			shirtseller();
			storagesell.text = buymerchandise +"产品已售出。";
			clubdata.activelog1 = 15;
			clubdata.filltext1 = ""+ clubdata.soldproducts*(shirtprice);
			clubdata.soldproducts = buymerchandise;
			clubdata.credits += (clubdata.soldproducts*(shirtprice));
			once = 1;
		}

		if (clubdata.totalproducts < 0)
		{clubdata.totalproducts = 0;}
	}

	void shirtseller()
	{
		rankplayers();
		whostarplayer();
		// Six or fewer shirts all go to the star when one exists with playertoon above 0;
		// otherwise no player is credited.
		if (playershirts > 0 && playershirts <= 6)
		{
			if (starplayer == 1 && clubdata.playertoon1 > 0)
			{
				clubdata.playershirt1 = playershirts;
				clubdata.playerjersey1 += clubdata.playershirt1;
			}
			if (starplayer == 2 && clubdata.playertoon2 > 0)
			{
				clubdata.playershirt2 = playershirts;
				clubdata.playerjersey2 += clubdata.playershirt2;
			}
			if (starplayer == 3 && clubdata.playertoon3 > 0)
			{
				clubdata.playershirt3 = playershirts;
				clubdata.playerjersey3 += clubdata.playershirt3;
			}
			if (starplayer == 4 && clubdata.playertoon4 > 0)
			{
				clubdata.playershirt4 = playershirts;
				clubdata.playerjersey4 += clubdata.playershirt4;
			}
			if (starplayer == 5 && clubdata.playertoon5 > 0)
			{
				clubdata.playershirt5 = playershirts;
				clubdata.playerjersey5 += clubdata.playershirt5;
			}
		}

		//PLAYER 1
		if (clubdata.playertoon1 > 0 && playershirts > 6)
		{
			// The star always rolls 1, the largest minimum share (half), and the others roll 1 to
			// 5. Each block runs only while more than 6 shirts remain, so a large early share can
			// leave later players with none. Shirts still left over are given to no player.
			if (starplayer == 1)
			{rolldice2 = 1;}
			if (starplayer != 1)
			{rolldice2 = Random.Range(1,6);}
			sellplayershirts();
			clubdata.playershirt1 = playerseed;
			playershirts = playershirts-clubdata.playershirt1;
			clubdata.playerjersey1 += clubdata.playershirt1;
		}

		//PLAYER 2
		if (clubdata.playertoon2 > 0 && playershirts > 6)
		{
			if (starplayer == 2)
			{rolldice2 = 1;}
			if (starplayer != 2)
			{rolldice2 = Random.Range(1,6);}
			sellplayershirts();
			clubdata.playershirt2 = playerseed;
			playershirts = playershirts-clubdata.playershirt2;
			clubdata.playerjersey2 += clubdata.playershirt2;
		}

		//PLAYER 3
		if (clubdata.playertoon3 > 0 && playershirts > 6)
		{
			if (starplayer == 3)
			{rolldice2 = 1;}
			if (starplayer != 3)
			{rolldice2 = Random.Range(1,6);}
			sellplayershirts();
			clubdata.playershirt3 = playerseed;
			playershirts = playershirts-clubdata.playershirt3;
			clubdata.playerjersey3 += clubdata.playershirt3;
		}

		//PLAYER 4
		if (clubdata.playertoon4 > 0 && playershirts > 6)
		{
			if (starplayer == 4)
			{rolldice2 = 1;}
			if (starplayer != 4)
			{rolldice2 = Random.Range(1,6);}
			sellplayershirts();
			clubdata.playershirt4 = playerseed;
			playershirts = playershirts-clubdata.playershirt4;
			clubdata.playerjersey4 += clubdata.playershirt4;
		}

		//PLAYER 5
		if (clubdata.playertoon5 > 0 && playershirts > 6)
		{
			if (starplayer == 5)
			{rolldice2 = 1;}
			if (starplayer != 5)
			{rolldice2 = Random.Range(1,6);}
			sellplayershirts();
			clubdata.playershirt5 = playerseed;
			playershirts = playershirts-clubdata.playershirt5;
			clubdata.playerjersey5 += clubdata.playershirt5;
		}
	}

	void sellplayershirts()
	{
		// shirtmin is the remaining shirts divided by roll + 1. playerseed is then drawn from
		// shirtmin to playershirts inclusive, since the integer max is exclusive. Example: 30
		// shirts and roll 3 give 7 to 30.
		if (rolldice2 == 1)
		{shirtmin = playershirts/2;}
		if (rolldice2 == 2)
		{shirtmin = playershirts/3;}
		if (rolldice2 == 3)
		{shirtmin = playershirts/4;}
		if (rolldice2 == 4)
		{shirtmin = playershirts/5;}
		if (rolldice2 == 5)
		{shirtmin = playershirts/6;}
		int playerseedplus = playershirts+1;
		playerseed = Random.Range(shirtmin,playerseedplus);
	}

	/// <summary>
	/// Rank 4 means above all four others; the star needs a positive value, so with no such player
	/// starplayer is 0.
	/// </summary>
	void whostarplayer()
	{
		starplayer = 0;
		if (player1rank == 4 && player1points > 0)
		{starplayer = 1;}

		if (player2rank == 4 && player2points > 0)
		{starplayer = 2;}

		if (player3rank == 4 && player3points > 0)
		{starplayer = 3;}

		if (player4rank == 4 && player4points > 0)
		{starplayer = 4;}

		if (player5rank == 4 && player5points > 0)
		{starplayer = 5;}
	}

	void rankplayers()	{
		// Players with playertoon 0 score 0 points; the others score their playercost.
		player1points = 0;
		player2points = 0;
		player3points = 0;
		player4points = 0;
		player5points = 0;
		player1rank = 0;
		player2rank = 0;
		player3rank = 0;
		player4rank = 0;
		player5rank = 0;

		if (clubdata.playertoon1 > 0) 
		{player1points = clubdata.playercost1;}

		if (clubdata.playertoon2 > 0) 
		{player2points = clubdata.playercost2;}

		if (clubdata.playertoon3 > 0) 
		{player3points = clubdata.playercost3;}

		if (clubdata.playertoon4 > 0) 
		{player4points = clubdata.playercost4;}

		if (clubdata.playertoon5 > 0) 
		{player5points = clubdata.playercost5;}

		// Each rank counts the other players with strictly fewer points, from 0 to 4, so tied
		// players start with the same rank.
		if (player1points > player2points) 
		{player1rank++;}		
		if (player1points > player3points) 
		{player1rank++;}			
		if (player1points > player4points) 
		{player1rank++;}
		if (player1points > player5points) 
		{player1rank++;}

		if (player2points > player1points) 
		{player2rank++;}		
		if (player2points > player3points) 
		{player2rank++;}			
		if (player2points > player4points) 
		{player2rank++;}
		if (player2points > player5points) 
		{player2rank++;}

		if (player3points > player2points) 
		{player3rank++;}		
		if (player3points > player1points) 
		{player3rank++;}			
		if (player3points > player4points) 
		{player3rank++;}
		if (player3points > player5points) 
		{player3rank++;}

		if (player4points > player2points) 
		{player4rank++;}		
		if (player4points > player1points) 
		{player4rank++;}			
		if (player4points > player3points) 
		{player4rank++;}
		if (player4points > player5points) 
		{player4rank++;}

		if (player5points > player2points) 
		{player5rank++;}		
		if (player5points > player1points) 
		{player5rank++;}			
		if (player5points > player3points) 
		{player5rank++;}
		if (player5points > player4points) 
		{player5rank++;}


		// Ties are broken in player order: loopN raises that player's rank until it differs from
		// the four current ranks. Example: points 10, 10, 5, 0, 0 give ranks 3, 3, 2, 0, 0. Player
		// 1 then moves to 4 and player 4 to 1, ending at 4, 3, 2, 1, 0.
		if (player1rank == player2rank || player1rank == player3rank || player1rank == player4rank || player1rank == player5rank)
		{
			loop1();
		}
		if (player2rank == player1rank || player2rank == player3rank || player2rank == player4rank|| player2rank == player5rank)
		{
			loop2();
		}
		if (player3rank == player1rank || player3rank == player2rank || player3rank == player4rank|| player3rank == player5rank)
		{
			loop3();
		}
		if (player4rank == player1rank || player4rank == player2rank || player4rank == player3rank|| player4rank == player5rank)
		{
			loop4();
		}
		if (player5rank == player1rank || player5rank == player2rank || player5rank == player3rank|| player5rank == player4rank)
		{
			loop5();
		}
	}

	void loop1()
	{
		// Recursion stops once the rank is unique; only four other ranks can collide, so it takes
		// at most five increments.
		player1rank ++;
		if (player1rank == player2rank || player1rank == player3rank || player1rank == player4rank || player1rank == player5rank)
		{
			loop1();
		}
	}

	void loop2()
	{
		player2rank ++;
		if (player2rank == player1rank || player2rank == player3rank || player2rank == player4rank || player2rank == player5rank)
		{
			loop2();
		}
	}

	void loop3()
	{
		player3rank ++;
		if (player3rank == player1rank || player3rank == player2rank || player3rank == player4rank || player3rank == player5rank)
		{
			loop3();
		}
	}

	void loop4()
	{
		player4rank ++;
		if (player4rank == player1rank || player4rank == player2rank || player4rank == player3rank || player4rank == player5rank)
		{
			loop4();
		}
	}

	void loop5()
	{
		player5rank ++;
		if (player5rank == player1rank || player5rank == player2rank || player5rank == player3rank || player5rank == player4rank)
		{
			loop5();
		}
	}
}
