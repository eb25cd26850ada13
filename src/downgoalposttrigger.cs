/*
 * Stops what enters this trigger: a ball tagged "ball" has its velocity cleared, is pushed
 * opposite this object's local up axis and plays a sound, while any of ten tagged players is
 * simply halted. The ball's Rigidbody2D is cached in OnEnable for the trigger handler.
 */
using UnityEngine;

public class downgoalposttrigger : MonoBehaviour
{
  public GameObject ball;
  public Rigidbody2D wb;
  public float thrust;
  public EdgeCollider2D trigger;

  public Rigidbody2D player1;
  public Rigidbody2D player2;
  public Rigidbody2D player3;
  public Rigidbody2D player4;
  public Rigidbody2D player5;
  public Rigidbody2D player6;
  public Rigidbody2D player7;
  public Rigidbody2D player8;
  public Rigidbody2D player9;
  public Rigidbody2D player10;

  public AudioClip[] audioClip;


  void OnEnable()
  {
    // ball must be assigned before the component is enabled, because wb is taken from it here and
    // used later without a check.
    wb = ball.GetComponent<Rigidbody2D>();
  }

  void OnTriggerEnter2D (Collider2D other)
  {
    if (other.tag == ("ball"))
      {
        trigger.enabled = false;
        trigger.enabled = true;
        // Velocity is cleared first so the push depends only on thrust and the ball's mass, not on
        // how fast the ball arrived.
        wb.velocity = Vector3.zero;
        wb.AddForce(-transform.up * thrust);
        // audioClip needs at least one element, since only index 0 is played.
        audio.clip = audioClip[0];
        audio.loop = false;
        audio.pitch = 1.8f;
        audio.volume = 0.3f;
        audio.Play();
      }
      if (other.tag == ("FPlayer1"))
        {
          player1.velocity = Vector3.zero;
        }
    if (other.tag == ("FPlayer2"))
      {
        player2.velocity = Vector3.zero;
      }
    if (other.tag == ("FPlayer3"))
      {
        player3.velocity = Vector3.zero;
      }
    if (other.tag == ("FPlayer4"))
      {
        player4.velocity = Vector3.zero;
      }
    if (other.tag == ("FPlayer5"))
      {
        player5.velocity = Vector3.zero;
      }
    // FEnemy1 to FEnemy5 map to player6 to player10, five above their tag number.
    if (other.tag == ("FEnemy1"))
      {
        player6.velocity = Vector3.zero;
      }

    if (other.tag == ("FEnemy2"))
      {
        player7.velocity = Vector3.zero;
      }

    if (other.tag == ("FEnemy3"))
      {
        player8.velocity = Vector3.zero;
      }

    if (other.tag == ("FEnemy4"))
      {
        player9.velocity = Vector3.zero;
      }

    if (other.tag == ("FEnemy5"))
      {
        player10.velocity = Vector3.zero;
      }
  }
}
