/*
 * On click, sets the gotomatch flag on the referenced clubmaster component.
 */
using UnityEngine;

public class gotoarenabtn : MonoBehaviour
{
    public GameObject clubscript;
    private clubmaster goplayleague;

    void OnClick()
    {
        goplayleague = clubscript.GetComponent<clubmaster>();
        goplayleague.gotomatch = true;
    }
}
