/*
 * Each frame copies the state of clubmaster.currentmsg onto two labels. A value of 0 clears both
 * labels, 1 and 5 show content in green, 2 and 6 show it in red, and 3 shows a fixed green
 * message.
 */
using UnityEngine;

public class infotext : MonoBehaviour {

public UILabel green;
public UILabel red;
	
	public static string content;

	void OnEnable () {

		green.text = string.Empty;
		red.text = string.Empty;

	}

	/// <summary>
	/// Any other value, such as 4, leaves both labels unchanged.
	/// </summary>
	void Update () {

		if (clubmaster.currentmsg == 0) {
			green.text = string.Empty;	
			red.text = string.Empty;
		}

		if (clubmaster.currentmsg == 1) {
			green.text = string.Empty + content;	
		}
		if (clubmaster.currentmsg == 2) {
			red.text = string.Empty + content;	
		}
		if (clubmaster.currentmsg == 3) {
			green.text = "游戏已保存！";
		}
		if (clubmaster.currentmsg == 5) {
			green.text = string.Empty + content;	
		}
		if (clubmaster.currentmsg == 6) {
			red.text = string.Empty + content;	
		}
	}

}
