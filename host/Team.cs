// The host's part of Unity for this game: the club scene's objects for the team: clubhouse talent trees, roster, recruiting, training, player profiles, coach, formation and tactics, transfer list.
using UnityEngine;

public static partial class Scenes
{
	static void BuildTeam()
	{
	}
}
