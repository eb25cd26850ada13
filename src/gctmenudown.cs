/*
 * Click handler that opens the game menu: it sets the menuloader flag on clubmaster, tweens Menu
 * into view at full scale, then swaps the down button for the up button.
 */
using UnityEngine;

public class gctmenudown : MonoBehaviour
{
    public GameObject gamecontroler;
    private clubmaster gamecontrol;

    public GameObject Menu;
    public GameObject Gamemenudown;
    public GameObject Gamemenuup;

    void OnClick()
    {
        gamecontrol = gamecontroler.GetComponent<clubmaster>();
        gamecontrol.menuloader = true;

        TweenPosition.Begin(Menu.gameObject, 0.2f, new Vector3(0, 0, 235));
        TweenScale.Begin(Menu.gameObject, 0.2f, new Vector3(1, 1, 1));

        Gamemenuup.SetActive(true);
        Gamemenudown.SetActive(false);
    }
}
