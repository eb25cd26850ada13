/*
 * Click handler that closes the game menu by tweening it 800 units down to zero scale and swapping
 * the buttons back.
 */
using UnityEngine;

public class gctmenuup : MonoBehaviour
{
    public GameObject Menu;
    public GameObject Gamemenudown;
    public GameObject Gamemenuup;

    void OnClick()
    {
        TweenPosition.Begin(Menu.gameObject, 0.2f, new Vector3(0, -800, 235));
        TweenScale.Begin(Menu.gameObject, 0.2f, new Vector3(0, 0, 0));

        Gamemenudown.SetActive(true);
        Gamemenuup.SetActive(false);
    }
}
