using UnityEngine;

/// <summary>
/// Coach screen button that spends one skill point of the player the screen shows (skillparent's
/// currentspecial). perknr 0 raises his special level, up to 20; perknr 1 to 4 gives a player
/// without a perk that perk (1 守门员, 2 控球手, 3 射手, 4 得分手) at level 1; perknr 5 raises his
/// perk's level, up to 15.
/// </summary>
public class skillpointbtn : MonoBehaviour {

	public GameObject skillboxparent;
	public int perknr;

	void OnClick() {
		int slot = skillboxparent.GetComponent<skillparent>().currentspecial;
		if (slot == 1) { spendpoint(ref clubdata.playerskillpts1, ref clubdata.playerspecial1, ref clubdata.playerperk1, ref clubdata.playerperklvl1); }
		if (slot == 2) { spendpoint(ref clubdata.playerskillpts2, ref clubdata.playerspecial2, ref clubdata.playerperk2, ref clubdata.playerperklvl2); }
		if (slot == 3) { spendpoint(ref clubdata.playerskillpts3, ref clubdata.playerspecial3, ref clubdata.playerperk3, ref clubdata.playerperklvl3); }
		if (slot == 4) { spendpoint(ref clubdata.playerskillpts4, ref clubdata.playerspecial4, ref clubdata.playerperk4, ref clubdata.playerperklvl4); }
		if (slot == 5) { spendpoint(ref clubdata.playerskillpts5, ref clubdata.playerspecial5, ref clubdata.playerperk5, ref clubdata.playerperklvl5); }
		// Turning the screen off and on shows the new dots and points.
		skillboxparent.SetActive(false);
		skillboxparent.SetActive(true);
	}

	void spendpoint(ref int points, ref int special, ref int perk, ref int perklvl) {
		if (points < 1) {
			infotext.content = "技能点数不足…";
			clubmaster.currentmsg = 6;
			clubmaster.messagetrigger = 2;
			return;
		}
		if ((perknr == 0 && special >= 20) || (perknr == 5 && perklvl >= 15)) {
			infotext.content = "球员已达最大等级…";
			clubmaster.currentmsg = 6;
			clubmaster.messagetrigger = 2;
			return;
		}
		points--;
		if (perknr == 0) {
			special++;
		}
		if (perknr > 0 && perknr < 5) {
			perk = perknr;
			perklvl = 1;
		}
		if (perknr == 5) {
			perklvl++;
		}
		infotext.content = "技能点数已使用…";
		clubmaster.currentmsg = 5;
		clubmaster.messagetrigger = 1;
		if (clubdata.story == 3 && clubdata.goal1 == 0) {
			clubdata.goal1++;
			clubmaster.messagetrigger = 3;
		}
	}
}
