using UnityEngine;

/// <summary>
/// Shared static helpers that pick random names for new players and the fan club.
/// </summary>
public class Utils
{
	// Each name is a whole player name: callers store it as is in clubdata.playernameN, and reroll
	// on a clash with up to ten names in use, so the list must hold well over ten.
	private static string[] malenames = new string[] {
		"安德森", "贝克", "卡特", "道森", "埃文斯", "费舍尔", "格林", "哈里斯", "欧文", "杰克逊",
		"凯利", "劳森", "米勒", "纳尔逊", "奥康纳", "帕克", "奎因", "罗伯茨", "施密特", "汤普森",
		"厄普顿", "范德林", "沃克", "韦伯", "扬森", "齐默", "布莱克", "康纳利", "多尔蒂", "弗莱明"
	};

	private static string[] fanclubs = new string[] {
		"红色狂潮", "钢铁之心", "北看台军团", "雷霆后援会", "忠诚之翼", "蓝色风暴",
		"不眠之夜", "狮吼联盟", "金色旋风", "铁杆兄弟会", "午夜鼓手", "烈焰看台"
	};

	/// <summary>Returns a random male surname, used as a new player's full display name.</summary>
	public static string malenamelast ()
	{
		// The int Range excludes its upper bound, so every index 0 to Length-1 can come up.
		return malenames[UnityEngine.Random.Range(0, malenames.Length)];
	}

	/// <summary>Returns a random fan club name, shown with its level as name+"(等级N)".</summary>
	public static string randomfanclub ()
	{
		return fanclubs[UnityEngine.Random.Range(0, fanclubs.Length)];
	}
}
