/*
 * Builds the lineup screen each time it is enabled. It counts the filled roster slots into
 * clubdata.totalplayers and may raise a one-time story message. For the number of unlocked slots
 * given by clubdata.rostersize, it shows either a player card or a recruit slot in each slot,
 * along with the lock covers for slots four and five. Finally it loads head, eyes and hair
 * textures for all five slots, in the same way lineupfaces does.
 */
using UnityEngine;

public class lineupmain : MonoBehaviour
{
    /// <summary>
    /// Hidden on every enable, so the screen opens without a profile shown.
    /// </summary>
    public GameObject profilecard;
    public GameObject player1;
    public GameObject player2;
    public GameObject player3;
    public GameObject player4;
    public GameObject player5;
    /// <summary>
    /// Lock covers over slots four and five; rostersize decides which are visible.
    /// </summary>
    public GameObject player4lock;
    public GameObject player5lock;
    /// <summary>
    /// Recruit placeholder per slot, shown in place of the matching player object when that slot's
    /// toon number is 0.
    /// </summary>
    public GameObject recruitslot1;
    public GameObject recruitslot2;
    public GameObject recruitslot3;
    public GameObject recruitslot4;
    public GameObject recruitslot5;

    public UITexture player1face;
    public UITexture player1eyes;
    public UITexture player1fhair;
    public UITexture player1bhair;

    public UITexture player2face;
    public UITexture player2eyes;
    public UITexture player2fhair;
    public UITexture player2bhair;

    public UITexture player3face;
    public UITexture player3eyes;
    public UITexture player3fhair;
    public UITexture player3bhair;

    public UITexture player4face;
    public UITexture player4eyes;
    public UITexture player4fhair;
    public UITexture player4bhair;

    public UITexture player5face;
    public UITexture player5eyes;
    public UITexture player5fhair;
    public UITexture player5bhair;

    private string tempname;
    private string lastname1, lastname2, lastname3, lastname4, lastname5;
    private string positiontext;
    private int playerface;
    private int playerface1, playerface2, playerface3, playerface4, playerface5;
    private int rostercount;

    public bool playeractive;


    void OnEnable()
    {
        // A slot counts as filled when its toon number is above 0; e.g. toons 3, 0, 7, 0, 0 give
        // rostercount 2, which is written to clubdata.totalplayers.
        rostercount = 0;
        if (clubdata.playertoon1 > 0) { rostercount = rostercount + 1; }
        if (clubdata.playertoon2 > 0) { rostercount = rostercount + 1; }
        if (clubdata.playertoon3 > 0) { rostercount = rostercount + 1; }
        if (clubdata.playertoon4 > 0) { rostercount = rostercount + 1; }
        if (clubdata.playertoon5 > 0) { rostercount = rostercount + 1; }
        clubdata.totalplayers = rostercount;

        // Story step: when story is 1 and goal2 is still 0, goal2 is bumped and
        // clubmaster.messagetrigger is set to 3. Because goal2 is then nonzero, later enables skip
        // this for as long as goal2 keeps that value.
        if (clubdata.story == 1 && clubdata.goal2 == 0)
        {
            clubdata.goal2++;
            clubmaster.messagetrigger = 3;
        }

        // Interaction state is reset: playeractive goes back to false and the profile card starts
        // hidden.
        playeractive = false;
        this.profilecard.SetActive(false);

        // rostersize 0 opens slots one to three and shows both locks. Slots four and five are not
        // touched here, so their player and recruit objects keep whatever active state they had.
        if (clubdata.rostersize == 0)
        {
            player4lock.SetActive(true);
            player5lock.SetActive(true);

            // The >0 pass and the ==0 pass are complementary, so each open slot shows exactly one
            // of its player or recruit object. A negative toon number matches neither pass and
            // leaves that slot untouched.
            if (clubdata.playertoon1 > 0) { player1.SetActive(true); recruitslot1.SetActive(false); }
            if (clubdata.playertoon2 > 0) { player2.SetActive(true); recruitslot2.SetActive(false); }
            if (clubdata.playertoon3 > 0) { player3.SetActive(true); recruitslot3.SetActive(false); }

            if (clubdata.playertoon1 == 0) { player1.SetActive(false); recruitslot1.SetActive(true); }
            if (clubdata.playertoon2 == 0) { player2.SetActive(false); recruitslot2.SetActive(true); }
            if (clubdata.playertoon3 == 0) { player3.SetActive(false); recruitslot3.SetActive(true); }
        }

        // rostersize 1 unlocks slot four. For example, toons 3, 0, 7, 0 show player1, recruit slot
        // 2, player3 and recruit slot 4, with only the slot-five lock visible.
        if (clubdata.rostersize == 1)
        {
            player4lock.SetActive(false);
            player5lock.SetActive(true);

            if (clubdata.playertoon1 > 0) { player1.SetActive(true); recruitslot1.SetActive(false); }
            if (clubdata.playertoon2 > 0) { player2.SetActive(true); recruitslot2.SetActive(false); }
            if (clubdata.playertoon3 > 0) { player3.SetActive(true); recruitslot3.SetActive(false); }
            if (clubdata.playertoon4 > 0) { player4.SetActive(true); recruitslot4.SetActive(false); }

            if (clubdata.playertoon1 == 0) { player1.SetActive(false); recruitslot1.SetActive(true); }
            if (clubdata.playertoon2 == 0) { player2.SetActive(false); recruitslot2.SetActive(true); }
            if (clubdata.playertoon3 == 0) { player3.SetActive(false); recruitslot3.SetActive(true); }
            if (clubdata.playertoon4 == 0) { player4.SetActive(false); recruitslot4.SetActive(true); }
        }

        // rostersize 2 unlocks all five slots and hides both locks. Any other rostersize value
        // skips all three branches and changes no slot visibility.
        if (clubdata.rostersize == 2)
        {
            player4lock.SetActive(false);
            player5lock.SetActive(false);

            if (clubdata.playertoon1 > 0) { player1.SetActive(true); recruitslot1.SetActive(false); }
            if (clubdata.playertoon2 > 0) { player2.SetActive(true); recruitslot2.SetActive(false); }
            if (clubdata.playertoon3 > 0) { player3.SetActive(true); recruitslot3.SetActive(false); }
            if (clubdata.playertoon4 > 0) { player4.SetActive(true); recruitslot4.SetActive(false); }
            if (clubdata.playertoon5 > 0) { player5.SetActive(true); recruitslot5.SetActive(false); }

            if (clubdata.playertoon1 == 0) { player1.SetActive(false); recruitslot1.SetActive(true); }
            if (clubdata.playertoon2 == 0) { player2.SetActive(false); recruitslot2.SetActive(true); }
            if (clubdata.playertoon3 == 0) { player3.SetActive(false); recruitslot3.SetActive(true); }
            if (clubdata.playertoon4 == 0) { player4.SetActive(false); recruitslot4.SetActive(true); }
            if (clubdata.playertoon5 == 0) { player5.SetActive(false); recruitslot5.SetActive(true); }
        }

        // Faces are loaded for all five slots regardless of rostersize or visibility, from paths
        // like toons/toonN/headN built from each toon number.
        playerface1 = clubdata.playertoon1;
        playerface2 = clubdata.playertoon2;
        playerface3 = clubdata.playertoon3;
        playerface4 = clubdata.playertoon4;
        playerface5 = clubdata.playertoon5;

        playerface = playerface1;
        // When no asset exists at a built path, Resources.Load returns null and that layer is left
        // without a texture.
        player1face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player1eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player1fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        // Back hair reuses the front hair texture path.
        player1bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;

        playerface = playerface2;
        player2face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player2eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player2fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        player2bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;

        playerface = playerface3;
        player3face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player3eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player3fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        player3bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;

        playerface = playerface4;
        player4face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player4eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player4fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        player4bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;

        playerface = playerface5;
        player5face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player5eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player5fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        player5bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;

    }


}
