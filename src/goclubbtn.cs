/*
 * On click, sets the resetclubcam flag on the referenced clubmaster component and hides the
 * closemenu object.
 */
using UnityEngine;

public class goclubbtn : MonoBehaviour
{
    public GameObject clubscript;
    private clubmaster updateday;
    public GameObject closemenu;

    void OnClick()
    {
        updateday = clubscript.GetComponent<clubmaster>();
        updateday.resetclubcam = true;
        closemenu.SetActive(false);
    }
}
