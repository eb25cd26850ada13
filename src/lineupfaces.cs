/*
 * Paints the face pictures of the five lineup slots whenever the object is enabled. It reads the
 * toon number stored for each slot in clubdata. For every slot it loads head, eyes and hair
 * textures from Resources into four layered UITextures. Nothing is cached, so the pictures follow
 * whatever numbers clubdata holds at the moment of enabling.
 */
using UnityEngine;

public class lineupfaces: MonoBehaviour
{
    /// <summary>
    /// Four layers per slot: face, eyes, front hair and back hair. OnEnable uses every one of these
    /// fields without a null check, so all must be assigned.
    /// </summary>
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

    /// <summary>
    /// Scratch copy of the slot being loaded, so the five load blocks read the same way.
    /// </summary>
    private int playerface;
    private int playerface1, playerface2, playerface3, playerface4, playerface5;

    void OnEnable()
    {

        // Toon numbers are copied once up front. lineupmain treats 0 as an empty slot, but here no
        // slot is skipped, so a 0 still produces a load.
        playerface1 = clubdata.playertoon1;
        playerface2 = clubdata.playertoon2;
        playerface3 = clubdata.playertoon3;
        playerface4 = clubdata.playertoon4;
        playerface5 = clubdata.playertoon5;

        playerface = playerface1;
        // Paths are built from the toon number; e.g. toon 4 gives toons/toon4/head4,
        // toons/toon4/eyes4 and toons/toon4/hair4. If no asset exists at a path, Resources.Load
        // returns null and the layer is left without a texture.
        player1face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player1eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player1fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        // Front and back hair both load the same hair texture; the two layers differ only in their
        // target UITexture.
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
        // Slot five is loaded even if clubdata holds no player there.
        player5face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player5eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player5fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        player5bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;

    }


}
