/*
 * Plays a drop-down animation for six menu buttons whenever the object is enabled. Each button is
 * first snapped to its local origin and then slid down into a stacked column.
 */
using UnityEngine;

public class inmenustween : MonoBehaviour
{
    public GameObject btn1;
    public GameObject btn2;
    public GameObject btn3;
    public GameObject btn4;
    public GameObject btn5;
    public GameObject btn6;

    void OnEnable()
    {

        // Zero-duration tweens set the start point, so the slide replays from the origin on every
        // enable.
        TweenPosition.Begin(btn1.gameObject, 0.0f, new Vector3(0, 0, 0));
        TweenPosition.Begin(btn2.gameObject, 0.0f, new Vector3(0, 0, 0));
        TweenPosition.Begin(btn3.gameObject, 0.0f, new Vector3(0, 0, 0));
        TweenPosition.Begin(btn4.gameObject, 0.0f, new Vector3(0, 0, 0));
        TweenPosition.Begin(btn5.gameObject, 0.0f, new Vector3(0, 0, 0));
        TweenPosition.Begin(btn6.gameObject, 0.0f, new Vector3(0, 0, 0));

        // Targets step down about 54 units per button, from -54 for btn1 to -326 for btn6, each
        // over 0.2 seconds.
        TweenPosition.Begin(btn6.gameObject, 0.2f, new Vector3(0, -326, 0));
        TweenPosition.Begin(btn5.gameObject, 0.2f, new Vector3(0, -269, 0));
        TweenPosition.Begin(btn4.gameObject, 0.2f, new Vector3(0, -214, 0));
        TweenPosition.Begin(btn3.gameObject, 0.2f, new Vector3(0, -160, 0));
        TweenPosition.Begin(btn2.gameObject, 0.2f, new Vector3(0, -106, 0));
        TweenPosition.Begin(btn1.gameObject, 0.2f, new Vector3(0, -54, 0));
    }
}
