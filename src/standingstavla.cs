/*
 * Copies the two team names and scores from scoremaster's static fields into four labels,
 * refreshed only when the object is enabled.
 */
using UnityEngine;

public class standingstavla : MonoBehaviour
{
    public UILabel score1;
    public UILabel score2;
    public UILabel team1;
    public UILabel team2;

    void OnEnable()
    {
        score1.text = "" + scoremaster.teamscore1;
        score2.text = "" + scoremaster.teamscore2;
        team1.text = scoremaster.team1name;
        team2.text = scoremaster.team2name;
    }
}
