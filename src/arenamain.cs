/*
 * Rebuilds the arena screen each time its object is enabled by reading the static clubdata fields
 * and writing labels, colours and visibility. clubdata.arenadeal decides ownership: it shows
 * either the club's name with its flag, or a fixed owner with a buyout button. The tier
 * clubdata.upgrade7 (1 to 10) drives almost everything else: which numbered tier objects show, the
 * quality texts and colours, the seat cap, the upgrade price and the seat batch size. Values
 * derived early in the pass are kept in the private fields so that the seat clamp and the button
 * captions further down can reuse them.
 */
using UnityEngine;

/// <summary>
/// OnEnable uses every public label and object without null checks, so each one must be assigned in
/// the inspector.
/// </summary>
public class arenamain : MonoBehaviour
{
	public UILabel arenaname;
	public UILabel arenavalue;
	public UILabel arenarent;
	public UILabel seats;
	public UILabel arenarank;
	public UILabel ownername;
	public UILabel arenabutton1;
	public UILabel arenabutton2;
	public UILabel arenabutton3;
	public UILabel arenacap;
	public UILabel locker;
	public UILabel burger;
	public UILabel stadiumcon;
	public UILabel pitchcon;
	public UILabel viplounge;
	public GameObject buyoutbtn;
	public GameObject clubflagga;
	public GameObject mayorico;
	public GameObject seatbtn;
	public GameObject maxmsg;
	public GameObject maxmsg2;
	public GameObject upgradebtn;
	public GameObject fullseatsound;
	public GameObject fullarenasound;
	/// <summary>
	/// Seven pitch and seven stadium condition objects, one per tier up to 7; tiers 8 to 10 reuse
	/// the seventh.
	/// </summary>
	public GameObject pitchcondition1;
	public GameObject pitchcondition2;
	public GameObject pitchcondition3;
	public GameObject pitchcondition4;
	public GameObject pitchcondition5;
	public GameObject pitchcondition6;
	public GameObject pitchcondition7;
	public GameObject stadiumcondition1;
	public GameObject stadiumcondition2;
	public GameObject stadiumcondition3;
	public GameObject stadiumcondition4;
	public GameObject stadiumcondition5;
	public GameObject stadiumcondition6;
	public GameObject stadiumcondition7;
	/// <summary>
	/// Ten objects per facility, indexed by tier; OnEnable shows only the one whose number matches
	/// upgrade7.
	/// </summary>
	public GameObject capacity1;
	public GameObject capacity2;
	public GameObject capacity3;
	public GameObject capacity4;
	public GameObject capacity5;
	public GameObject capacity6;
	public GameObject capacity7;
	public GameObject capacity8;
	public GameObject capacity9;
	public GameObject capacity10;
	public GameObject burgerstand1;
	public GameObject burgerstand2;
	public GameObject burgerstand3;
	public GameObject burgerstand4;
	public GameObject burgerstand5;
	public GameObject burgerstand6;
	public GameObject burgerstand7;
	public GameObject burgerstand8;
	public GameObject burgerstand9;
	public GameObject burgerstand10;
	public GameObject lockerroom1;
	public GameObject lockerroom2;
	public GameObject lockerroom3;
	public GameObject lockerroom4;
	public GameObject lockerroom5;
	public GameObject lockerroom6;
	public GameObject lockerroom7;
	public GameObject lockerroom8;
	public GameObject lockerroom9;
	public GameObject lockerroom10;
	public GameObject viplounge1;
	public GameObject viplounge2;
	public GameObject viplounge3;
	public GameObject viplounge4;
	public GameObject viplounge5;
	public GameObject viplounge6;
	public GameObject viplounge7;
	public GameObject viplounge8;
	public GameObject viplounge9;
	public GameObject viplounge10;
	/// <summary>
	/// Seat cap for the current tier. It persists between enables, so a tier outside 1 to 10 leaves
	/// the previous value in place (0 on first use).
	/// </summary>
	private int maxcap;
	/// <summary>
	/// Seats the next purchase would add, clamped so that seats plus seatadd never exceeds maxcap.
	/// </summary>
	private int seatadd;
	/// <summary>
	/// Price of that seat batch, 10 per seat.
	/// </summary>
	private int promoteprice;
	/// <summary>
	/// Shown both as the arena value and as the buyout price.
	/// </summary>
	private int propertyvalue;
	/// <summary>
	/// Price shown on the upgrade button for the current tier.
	/// </summary>
	private int upgradecost;
	/// <summary>
	/// Weekly rent figure; computed even when the club owns the arena, though not shown then.
	/// </summary>
	private int rentcost;

	/// <summary>
	/// Unity calls this each time the object becomes active, so the screen always reflects current
	/// clubdata when opened. The order matters: every tier object is hidden before one set is shown
	/// again.
	/// </summary>
	private void OnEnable()
	{
		// Only values 1 and 0 are handled; any other value leaves the owner label, buyout button
		// and icons as they were.
		if (clubdata.arenadeal == 1)
		{
			this.ownername.text = clubdata.clubname;
			this.buyoutbtn.SetActive(false);
			this.clubflagga.SetActive(true);
			this.mayorico.SetActive(false);
		}
		if (clubdata.arenadeal == 0)
		{
			this.ownername.text = "史蒂文森镇长";
			this.buyoutbtn.SetActive(true);
			this.clubflagga.SetActive(false);
			this.mayorico.SetActive(true);
		}
		// Switching everything tier-dependent off first means that, after a tier change, objects
		// from the earlier tier do not stay visible beside the new ones.
		this.fullseatsound.SetActive(false);
		this.fullarenasound.SetActive(false);
		this.pitchcondition1.SetActive(false);
		this.pitchcondition2.SetActive(false);
		this.pitchcondition3.SetActive(false);
		this.pitchcondition4.SetActive(false);
		this.pitchcondition5.SetActive(false);
		this.pitchcondition6.SetActive(false);
		this.pitchcondition7.SetActive(false);
		this.stadiumcondition1.SetActive(false);
		this.stadiumcondition2.SetActive(false);
		this.stadiumcondition3.SetActive(false);
		this.stadiumcondition4.SetActive(false);
		this.stadiumcondition5.SetActive(false);
		this.stadiumcondition6.SetActive(false);
		this.stadiumcondition7.SetActive(false);
		this.capacity1.SetActive(false);
		this.capacity2.SetActive(false);
		this.capacity3.SetActive(false);
		this.capacity4.SetActive(false);
		this.capacity5.SetActive(false);
		this.capacity6.SetActive(false);
		this.capacity7.SetActive(false);
		this.capacity8.SetActive(false);
		this.capacity9.SetActive(false);
		this.capacity10.SetActive(false);
		this.burgerstand1.SetActive(false);
		this.burgerstand2.SetActive(false);
		this.burgerstand3.SetActive(false);
		this.burgerstand4.SetActive(false);
		this.burgerstand5.SetActive(false);
		this.burgerstand6.SetActive(false);
		this.burgerstand7.SetActive(false);
		this.burgerstand8.SetActive(false);
		this.burgerstand9.SetActive(false);
		this.burgerstand10.SetActive(false);
		this.lockerroom1.SetActive(false);
		this.lockerroom2.SetActive(false);
		this.lockerroom3.SetActive(false);
		this.lockerroom4.SetActive(false);
		this.lockerroom5.SetActive(false);
		this.lockerroom6.SetActive(false);
		this.lockerroom7.SetActive(false);
		this.lockerroom8.SetActive(false);
		this.lockerroom9.SetActive(false);
		this.lockerroom10.SetActive(false);
		this.viplounge1.SetActive(false);
		this.viplounge2.SetActive(false);
		this.viplounge3.SetActive(false);
		this.viplounge4.SetActive(false);
		this.viplounge5.SetActive(false);
		this.viplounge6.SetActive(false);
		this.viplounge7.SetActive(false);
		this.viplounge8.SetActive(false);
		this.viplounge9.SetActive(false);
		this.viplounge10.SetActive(false);
		this.arenaname.text = "" + clubdata.arenaname;
		// Grows with tier, days and seats: tier 3, 50 days and 200 seats give 3*25250 + 50 +
		// 200*15 = 78800.
		this.propertyvalue = clubdata.upgrade7 * 25250 + clubdata.days + clubdata.arenaseats * 15;
		// With tier 3 and 200 seats: 3*15 + 200*5 = 1045 per week.
		this.rentcost = clubdata.upgrade7 * 15 + clubdata.arenaseats * 5;
		this.arenavalue.text = "比赛场地价值 :  $" + this.propertyvalue + "";
		this.arenarent.text = "每周租金 :  $" + this.rentcost + "";
		// Replaces the rent text just written when the club owns the arena.
		if (clubdata.arenadeal == 1)
		{
			this.arenarent.text = "每周租金 : 无";
		}
		// Tiers 1 to 3 cost 1000 per tier (tier 3 gives 3000). Tiers 4 to 9 are overwritten by the
		// fixed prices below. Tier 10 keeps 10000, but its upgrade button is hidden.
		this.upgradecost = 1000 * clubdata.upgrade7;
		if (clubdata.upgrade7 == 4)
		{
			this.upgradecost = 10000;
		}
		if (clubdata.upgrade7 == 5)
		{
			this.upgradecost = 20000;
		}
		if (clubdata.upgrade7 == 6)
		{
			this.upgradecost = 35000;
		}
		if (clubdata.upgrade7 == 7)
		{
			this.upgradecost = 50000;
		}
		if (clubdata.upgrade7 == 8)
		{
			this.upgradecost = 70000;
		}
		if (clubdata.upgrade7 == 9)
		{
			this.upgradecost = 100000;
		}
		this.arenarank.text = "rank " + clubdata.upgrade7;
		// Provisional text with a fixed denominator; it is replaced at the end of the method once
		// maxcap is known.
		this.seats.text = "座位总数：" + clubdata.arenaseats + " / 100";
		// Each tier block sets maxcap, shows its numbered objects and sets the quality texts and
		// colours. The cap runs 100, 200, 300, 500, 1000, 3000, 5000, 10000, 20000, 30000 for
		// tiers 1 to 10.
		if (clubdata.upgrade7 == 1)
		{
			this.maxcap = 100;
			this.pitchcondition1.SetActive(true);
			this.stadiumcondition1.SetActive(true);
			this.capacity1.SetActive(true);
			this.burgerstand1.SetActive(true);
			this.lockerroom1.SetActive(true);
			this.viplounge1.SetActive(true);
			this.locker.text = " None";
			this.burger.text = " None";
			this.stadiumcon.text = "非常糟糕";
			this.pitchcon.text = "非常糟糕";
			this.viplounge.text = " None";
			this.locker.color = Color.grey;
			this.burger.color = Color.grey;
			this.stadiumcon.color = Color.grey;
			this.pitchcon.color = Color.grey;
			this.viplounge.color = Color.grey;
			this.arenarank.color = Color.grey;
		}
		if (clubdata.upgrade7 == 2)
		{
			this.maxcap = 200;
			this.pitchcondition2.SetActive(true);
			this.stadiumcondition2.SetActive(true);
			this.capacity2.SetActive(true);
			this.burgerstand2.SetActive(true);
			this.lockerroom2.SetActive(true);
			this.viplounge2.SetActive(true);
			this.locker.text = " None";
			this.burger.text = "垫底";
			this.stadiumcon.text = "很差";
			this.pitchcon.text = "很差";
			this.viplounge.text = " None";
			this.locker.color = Color.grey;
			this.burger.color = Color.white;
			this.stadiumcon.color = Color.white;
			this.pitchcon.color = Color.white;
			this.viplounge.color = Color.grey;
			this.arenarank.color = Color.grey;
		}
		if (clubdata.upgrade7 == 3)
		{
			this.maxcap = 300;
			this.pitchcondition3.SetActive(true);
			this.stadiumcondition3.SetActive(true);
			this.capacity3.SetActive(true);
			this.burgerstand3.SetActive(true);
			this.lockerroom3.SetActive(true);
			this.viplounge3.SetActive(true);
			this.locker.text = "垫底";
			this.burger.text = "垫底";
			this.stadiumcon.text = "较差";
			this.pitchcon.text = "较差";
			this.viplounge.text = " None";
			this.locker.color = Color.white;
			this.burger.color = Color.white;
			this.stadiumcon.color = Color.white;
			this.pitchcon.color = Color.white;
			this.viplounge.color = Color.grey;
			this.arenarank.color = Color.white;
		}
		if (clubdata.upgrade7 == 4)
		{
			this.maxcap = 500;
			this.pitchcondition4.SetActive(true);
			this.stadiumcondition4.SetActive(true);
			this.capacity4.SetActive(true);
			this.burgerstand4.SetActive(true);
			this.lockerroom4.SetActive(true);
			this.viplounge4.SetActive(true);
			this.locker.text = "垫底";
			this.burger.text = "较好";
			this.stadiumcon.text = "OK";
			this.pitchcon.text = "OK";
			this.viplounge.text = " None";
			this.locker.color = Color.white;
			this.burger.color = Color.yellow;
			this.stadiumcon.color = Color.yellow;
			this.pitchcon.color = Color.yellow;
			this.viplounge.color = Color.grey;
			this.arenarank.color = Color.white;
		}
		if (clubdata.upgrade7 == 5)
		{
			this.maxcap = 1000;
			this.pitchcondition5.SetActive(true);
			this.stadiumcondition5.SetActive(true);
			this.capacity5.SetActive(true);
			this.burgerstand5.SetActive(true);
			this.lockerroom5.SetActive(true);
			this.viplounge5.SetActive(true);
			this.locker.text = "垫底";
			this.burger.text = "较好";
			this.stadiumcon.text = "良好";
			this.pitchcon.text = "良好";
			this.viplounge.text = "垫底";
			this.locker.color = Color.white;
			this.burger.color = Color.yellow;
			this.stadiumcon.color = Color.green;
			this.pitchcon.color = Color.green;
			this.viplounge.color = Color.white;
			this.arenarank.color = Color.yellow;
		}
		if (clubdata.upgrade7 == 6)
		{
			this.maxcap = 3000;
			this.pitchcondition6.SetActive(true);
			this.stadiumcondition6.SetActive(true);
			this.capacity6.SetActive(true);
			this.burgerstand6.SetActive(true);
			this.lockerroom6.SetActive(true);
			this.viplounge6.SetActive(true);
			this.locker.text = "较好";
			this.burger.text = "良好";
			this.stadiumcon.text = "很好";
			this.pitchcon.text = "很好";
			this.viplounge.text = "垫底";
			this.locker.color = Color.yellow;
			this.burger.color = Color.green;
			this.stadiumcon.color = Color.green;
			this.pitchcon.color = Color.green;
			this.viplounge.color = Color.white;
			this.arenarank.color = Color.yellow;
		}
		if (clubdata.upgrade7 == 7)
		{
			this.maxcap = 5000;
			this.pitchcondition7.SetActive(true);
			this.stadiumcondition7.SetActive(true);
			this.capacity7.SetActive(true);
			this.burgerstand7.SetActive(true);
			this.lockerroom7.SetActive(true);
			this.viplounge7.SetActive(true);
			this.locker.text = "较好";
			this.burger.text = "良好";
			this.stadiumcon.text = "完美";
			this.pitchcon.text = "完美";
			this.viplounge.text = "垫底";
			this.locker.color = Color.yellow;
			this.burger.color = Color.green;
			this.stadiumcon.color = Color.magenta;
			this.pitchcon.color = Color.magenta;
			this.viplounge.color = Color.white;
			this.arenarank.color = Color.green;
		}
		if (clubdata.upgrade7 == 8)
		{
			this.maxcap = 10000;
			// Tiers 8 to 10 have no pitch or stadium object of their own, so they show the
			// seventh.
			this.pitchcondition7.SetActive(true);
			this.stadiumcondition7.SetActive(true);
			this.capacity8.SetActive(true);
			this.burgerstand8.SetActive(true);
			this.lockerroom8.SetActive(true);
			this.viplounge8.SetActive(true);
			this.locker.text = "良好";
			this.burger.text = "顶级";
			this.stadiumcon.text = "完美";
			this.pitchcon.text = "完美";
			this.viplounge.text = "较好";
			this.locker.color = Color.green;
			this.burger.color = Color.magenta;
			this.stadiumcon.color = Color.magenta;
			this.pitchcon.color = Color.magenta;
			this.viplounge.color = Color.yellow;
			this.arenarank.color = Color.green;
		}
		if (clubdata.upgrade7 == 9)
		{
			this.maxcap = 20000;
			this.pitchcondition7.SetActive(true);
			this.stadiumcondition7.SetActive(true);
			this.capacity9.SetActive(true);
			this.burgerstand9.SetActive(true);
			this.lockerroom9.SetActive(true);
			this.viplounge9.SetActive(true);
			this.locker.text = "良好";
			this.burger.text = "顶级";
			this.stadiumcon.text = "完美";
			this.pitchcon.text = "完美";
			this.viplounge.text = "良好";
			this.locker.color = Color.green;
			this.burger.color = Color.magenta;
			this.stadiumcon.color = Color.magenta;
			this.pitchcon.color = Color.magenta;
			this.viplounge.color = Color.green;
			this.arenarank.color = Color.green;
		}
		if (clubdata.upgrade7 == 10)
		{
			this.maxcap = 30000;
			this.pitchcondition7.SetActive(true);
			this.stadiumcondition7.SetActive(true);
			this.capacity10.SetActive(true);
			this.burgerstand10.SetActive(true);
			this.lockerroom10.SetActive(true);
			this.viplounge10.SetActive(true);
			this.locker.text = "顶级";
			this.burger.text = "顶级";
			this.stadiumcon.text = "完美";
			this.pitchcon.text = "完美";
			this.viplounge.text = "顶级";
			this.locker.color = Color.magenta;
			this.burger.color = Color.magenta;
			this.stadiumcon.color = Color.magenta;
			this.pitchcon.color = Color.magenta;
			this.viplounge.color = Color.magenta;
			// Only the top tier touches maxmsg2 and upgradebtn, showing the max message and
			// removing the upgrade button.
			this.maxmsg2.SetActive(true);
			this.upgradebtn.SetActive(false);
			this.arenarank.color = Color.magenta;
		}
		// Comes after the tier blocks because maxcap is set there.
		this.arenacap.text = " " + this.maxcap + "";
		// These two checks are complementary, so exactly one of the seat button and the full
		// message ends up visible.
		if (clubdata.arenaseats < this.maxcap)
		{
			this.seatbtn.SetActive(true);
			this.maxmsg.SetActive(false);
		}
		if (clubdata.arenaseats >= this.maxcap)
		{
			this.seatbtn.SetActive(false);
			this.maxmsg.SetActive(true);
		}
		// Batch size per tier; outside 1 to 10, seatadd keeps its previous value.
		if (clubdata.upgrade7 == 1)
		{
			this.seatadd = 10;
		}
		if (clubdata.upgrade7 == 2)
		{
			this.seatadd = 20;
		}
		if (clubdata.upgrade7 == 3)
		{
			this.seatadd = 30;
		}
		if (clubdata.upgrade7 == 4)
		{
			this.seatadd = 50;
		}
		if (clubdata.upgrade7 == 5)
		{
			this.seatadd = 100;
		}
		if (clubdata.upgrade7 == 6)
		{
			this.seatadd = 300;
		}
		if (clubdata.upgrade7 == 7)
		{
			this.seatadd = 500;
		}
		if (clubdata.upgrade7 == 8)
		{
			this.seatadd = 1000;
		}
		if (clubdata.upgrade7 == 9)
		{
			this.seatadd = 1000;
		}
		if (clubdata.upgrade7 == 10)
		{
			this.seatadd = 1000;
		}
		// Shrinks the batch to the room that is left. For example, tier 4 with 470 seats gives 50
		// + 470 = 520 > 500, so seatadd becomes 30 and the price becomes 300. When seats already
		// reach the cap this yields 0 or less, while the seat button is hidden.
		if (this.maxcap < this.seatadd + clubdata.arenaseats)
		{
			this.seatadd = this.maxcap - clubdata.arenaseats;
		}
		// Computed after the clamp so the caption prices only the seats actually added.
		this.promoteprice = this.seatadd * 10;
		// The buyout caption reuses propertyvalue as its price.
		this.arenabutton1.text = "收购赛场    ($" + this.propertyvalue + ")";
		this.arenabutton2.text = "添加" + this.seatadd + "个新座位   ($" + this.promoteprice + ")";
		this.arenabutton3.text = "升级赛场  ($" + this.upgradecost + ")";
		// Final seat text, now against the tier cap, for example 470 / 500 at tier 4.
		this.seats.text = string.Concat(new object[]
		{
			"座位总数：",
			clubdata.arenaseats,
			" / ",
			this.maxcap,
			""
		});
	}
}
