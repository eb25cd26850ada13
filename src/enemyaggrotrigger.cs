/*
 * Makes an enemy chase the ball or a player that enters its trigger. On enable it looks up the
 * enemyanim on enemybody and copies this enemy's class from scoremaster, chosen by enemyid 6 to
 * 10. When the ball enters and all six enemyanim flags checked are false it sets runball. When one
 * of FPlayer1 to FPlayer5 enters, the same flags are false and the class is 3, it stores that
 * player's number in the matching scoremaster enemytarget field before setting runplayer.
 */
using UnityEngine;

public class enemyaggrotrigger : MonoBehaviour
{
  public int enemyid;
  private enemyanim enemyai;
  public GameObject enemybody;
  public int target;

  private int playerclass;

  void OnEnable()
  {
    loadconfig();
  }

  /// <summary>
  /// The class is read once per enable, so later changes to scoremaster's player class fields are
  /// not seen until the component is enabled again. An enemyid outside 6 to 10 leaves playerclass
  /// at its default 0, which never passes the class 3 check below.
  /// </summary>
  void loadconfig()
  {
    enemyai = enemybody.GetComponent<enemyanim>();

    if(enemyid == 6)
      {
        playerclass = scoremaster.player6class;
      }
    if(enemyid == 7)
      {
        playerclass = scoremaster.player7class;
      }
    if(enemyid == 8)
      {
        playerclass = scoremaster.player8class;
      }
    if(enemyid == 9)
      {
        playerclass = scoremaster.player9class;
      }
    if(enemyid == 10)
      {
        playerclass = scoremaster.player10class;
      }
  }

  /// <summary>
  /// Publishes the target field, so target must be assigned before the call; an enemyid outside 6
  /// to 10 writes nothing.
  /// </summary>
  void picktarget()
  {
   if(enemyid == 6)
     {
       scoremaster.enemytarget6 = target;
     }
    if(enemyid == 7)
      {
        scoremaster.enemytarget7 = target;
      }
    if(enemyid == 8)
      {
        scoremaster.enemytarget8 = target;
      }
    if(enemyid == 9)
      {
        scoremaster.enemytarget9 = target;
      }
    if(enemyid == 10)
      {
        scoremaster.enemytarget10 = target;
      }
  }

  void OnTriggerEnter2D (Collider2D other)
  {
    if (other.tag == ("ball"))
      {
        // The ball branch has no class requirement, unlike the player branches below.
        if(enemyai.action == false && enemyai.stunned == false && enemyai.targeted == false && enemyai.busy == false && enemyai.tired == false && enemyai.intackle == false)
          {
            enemyai.runball = true;
          }
      }
    if (other.tag == ("FPlayer1"))
      {
        if(enemyai.action == false && enemyai.stunned == false && enemyai.targeted == false && enemyai.tired == false && enemyai.busy == false && enemyai.intackle == false && playerclass == 3)
          {
            // Example: FPlayer3 entering an enemy of class 3 with enemyid 8 sets target to 3, then
            // scoremaster.enemytarget8 becomes 3, then runplayer is raised.
            target = 1;
            picktarget();
            enemyai.runplayer = true;
          }
      }
    if (other.tag == ("FPlayer2"))
      {
        if(enemyai.action == false && enemyai.stunned == false && enemyai.targeted == false && enemyai.tired == false && enemyai.busy == false && enemyai.intackle == false && playerclass == 3)
          {
            target = 2;
            picktarget();
            enemyai.runplayer = true;
          }
      }
    if (other.tag == ("FPlayer3"))
      {
        if(enemyai.action == false && enemyai.stunned == false && enemyai.targeted == false && enemyai.tired == false && enemyai.busy == false && enemyai.intackle == false && playerclass == 3)
          {
            target = 3;
            picktarget();
            enemyai.runplayer = true;
          }
      }
    if (other.tag == ("FPlayer4"))
      {
        if(enemyai.action == false && enemyai.stunned == false && enemyai.targeted == false && enemyai.tired == false && enemyai.busy == false && enemyai.intackle == false && playerclass == 3)
          {
            target = 4;
            picktarget();
            enemyai.runplayer = true;
          }
      }
    if (other.tag == ("FPlayer5"))
      {
        if(enemyai.action == false && enemyai.stunned == false && enemyai.targeted == false && enemyai.tired == false && enemyai.busy == false && enemyai.intackle == false && playerclass == 3)
          {
            target = 5;
            picktarget();
            enemyai.runplayer = true;
          }
      }
    if (other.tag == ("FEnemy1"))
      {

      }

    if (other.tag == ("FEnemy2"))
      {

      }

    if (other.tag == ("FEnemy3"))
      {

      }

    if (other.tag == ("FEnemy4"))
      {

      }

    if (other.tag == ("FEnemy5"))
      {

      }
  }
}
