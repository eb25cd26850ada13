/*
 * Lays out and dresses up to five player slots on a tactics screen each time the component is
 * enabled, reading everything from the static clubdata store. OnEnable first picks one layout
 * method from clubdata.rostersize and clubdata.teamform. That method writes the private spawnpos
 * fields, which then place the five slot objects. All slots are hidden and then re-shown only
 * where the roster size allows it and the slot's toon index is above zero. Finally each slot's
 * name, head, eyes, hair, class icon, outfit and limb textures are loaded from Resources, with
 * loadbodytex turning the shared playerface field into playerskin, so playerface must be set
 * before each loadbodytex call and playerskin read right after it.
 */
using UnityEngine;

public class tacticsmaster : MonoBehaviour
{

    /// <summary>
    /// Root objects of the five slots: OnEnable moves each with TweenPosition and toggles it with
    /// SetActive, so these are the objects that take the layout positions and the visibility.
    /// </summary>
    public GameObject player1;
    public GameObject player2;
    public GameObject player3;
    public GameObject player4;
    public GameObject player5;
    /// <summary>
    /// Per-slot texture layers. Face, eyes and class each get their own path, while fhair and bhair
    /// are given the same hair path, so front and back hair show one image.
    /// </summary>
    public UITexture player1face;
    public UITexture player1eyes;
    public UITexture player1fhair;
    public UITexture player1bhair;
    public UITexture player1class;
    public UITexture player2face;
    public UITexture player2eyes;
    public UITexture player2fhair;
    public UITexture player2bhair;
    public UITexture player2class;
    public UITexture player3face;
    public UITexture player3eyes;
    public UITexture player3fhair;
    public UITexture player3bhair;
    public UITexture player3class;
    public UITexture player4face;
    public UITexture player4eyes;
    public UITexture player4fhair;
    public UITexture player4bhair;
    public UITexture player4class;
    public UITexture player5face;
    public UITexture player5eyes;
    public UITexture player5fhair;
    public UITexture player5bhair;
    public UITexture player5class;
    /// <summary>
    /// All five outfit layers get the same texture, chosen only by clubdata.clubflag, so every slot
    /// wears the club outfit.
    /// </summary>
    public UITexture outfit1;
    public UITexture outfit2;
    public UITexture outfit3;
    public UITexture outfit4;
    public UITexture outfit5;
    /// <summary>
    /// Four limb layers per slot. Front and back arm share one arm path and front and back leg
    /// share one leg path, both keyed by the skin value loadbodytex computes for that slot.
    /// </summary>
    public UITexture frontarm1;
    public UITexture backarm1;
    public UITexture frontleg1;
    public UITexture backleg1;
    public UITexture frontarm2;
    public UITexture backarm2;
    public UITexture frontleg2;
    public UITexture backleg2;
    public UITexture frontarm3;
    public UITexture backarm3;
    public UITexture frontleg3;
    public UITexture backleg3;
    public UITexture frontarm4;
    public UITexture backarm4;
    public UITexture frontleg4;
    public UITexture backleg4;
    public UITexture frontarm5;
    public UITexture backarm5;
    public UITexture frontleg5;
    public UITexture backleg5;
    /// <summary>
    /// Name labels, filled from clubdata.playername1 to 5 on every enable, including slots that
    /// stay hidden.
    /// </summary>
    public UILabel player1name;
    public UILabel player2name;
    public UILabel player3name;
    public UILabel player4name;
    public UILabel player5name;

    /// <summary>
    /// Working toon index for the slot being dressed. OnEnable copies one of playerface1 to 5 into
    /// it just before calling loadbodytex, then builds that slot's toon texture paths from it.
    /// </summary>
    private int playerface;
    /// <summary>
    /// Copies of clubdata.playertoon1 to 5 taken on each enable; they only feed playerface one slot
    /// at a time.
    /// </summary>
    private int playerface1;
    private int playerface2;
    private int playerface3;
    private int playerface4;
    private int playerface5;
    /// <summary>
    /// Skin index written by loadbodytex and read for the arm and leg paths. It is never reset
    /// between slots, so a toon index outside 1 to 60 leaves the previous slot's value in place, or
    /// 0 if nothing has been mapped yet in this object's life.
    /// </summary>
    private int playerskin;

    /// <summary>
    /// Target positions for the five slots, written by the layout methods and read by the
    /// TweenPosition calls in OnEnable. The three- and four-player layouts leave the higher slots
    /// untouched, so those keep what an earlier enable wrote, or 0 on first use.
    /// </summary>
    private float spawnposX1;
    private float spawnposY1;
    private float spawnposX2;
    private float spawnposY2;
    private float spawnposX3;
    private float spawnposY3;
    private float spawnposX4;
    private float spawnposY4;
    private float spawnposX5;
    private float spawnposY5;

    /// <summary>
    /// Runs on every enable, so reopening the screen re-reads clubdata and rebuilds positions,
    /// visibility and textures. The order is layout choice, placement, hide, show, then textures.
    /// </summary>
    void OnEnable()
    {
        // A teamform of 0 counts as unset and is replaced with 2 in clubdata itself, so later
        // reads see it too. Form 2 has a three-, four- and five-player layout, so every roster
        // size 0 to 2 gets a placement.
        if (clubdata.teamform == 0)
        {
            clubdata.teamform = 2;
        }

        // rostersize 0 picks three-player layouts, which set slots 1 to 3 only. Form 1 copies the
        // custom positions, 2 to 6 pick fixed layouts, and any other value calls nothing, so the
        // previous positions remain.
        if (clubdata.rostersize == 0)
        {
            if (clubdata.teamform == 1)
            {
                // The custom layout copies all ten coordinates whatever the roster size, so slots
                // 4 and 5 also get the stored custom values here.
                mysetup1custom();
            }
            if (clubdata.teamform == 2)
            {
                mysetup2three();
            }
            if (clubdata.teamform == 3)
            {
                mysetup3three();
            }
            if (clubdata.teamform == 4)
            {
                mysetup4three();
            }
            if (clubdata.teamform == 5)
            {
                mysetup5three();
            }
            if (clubdata.teamform == 6)
            {
                mysetup6three();
            }
        }

        // rostersize 1 picks four-player layouts for forms 2 to 11; these set slots 1 to 4 and
        // leave slot 5 at its earlier position.
        if (clubdata.rostersize == 1)
        {
            if (clubdata.teamform == 1)
            {
                mysetup1custom();
            }
            if (clubdata.teamform == 2)
            {
                mysetup2four();
            }
            if (clubdata.teamform == 3)
            {
                mysetup3four();
            }
            if (clubdata.teamform == 4)
            {
                mysetup4four();
            }
            if (clubdata.teamform == 5)
            {
                mysetup5four();
            }
            if (clubdata.teamform == 6)
            {
                mysetup6four();
            }
            if (clubdata.teamform == 7)
            {
                mysetup7four();
            }
            if (clubdata.teamform == 8)
            {
                mysetup8four();
            }
            if (clubdata.teamform == 9)
            {
                mysetup9four();
            }
            if (clubdata.teamform == 10)
            {
                mysetup10four();
            }
            if (clubdata.teamform == 11)
            {
                mysetup11four();
            }
        }

        // rostersize 2 picks five-player layouts for forms 2 to 21, each writing all five slots.
        // Example: form 12 runs mysetup12five, which puts slot 1 at x -104 and stacks the other
        // four at x -292.
        if (clubdata.rostersize == 2)
        {
            if (clubdata.teamform == 1)
            {
                mysetup1custom();
            }
            if (clubdata.teamform == 2)
            {
                mysetup2five();
            }
            if (clubdata.teamform == 3)
            {
                mysetup3five();
            }
            if (clubdata.teamform == 4)
            {
                mysetup4five();
            }
            if (clubdata.teamform == 5)
            {
                mysetup5five();
            }
            if (clubdata.teamform == 6)
            {
                mysetup6five();
            }
            if (clubdata.teamform == 7)
            {
                mysetup7five();
            }
            if (clubdata.teamform == 8)
            {
                mysetup8five();
            }
            if (clubdata.teamform == 9)
            {
                mysetup9five();
            }
            if (clubdata.teamform == 10)
            {
                mysetup10five();
            }
            if (clubdata.teamform == 11)
            {
                mysetup11five();
            }
            if (clubdata.teamform == 12)
            {
                mysetup12five();
            }
            if (clubdata.teamform == 13)
            {
                mysetup13five();
            }
            if (clubdata.teamform == 14)
            {
                mysetup14five();
            }
            if (clubdata.teamform == 15)
            {
                mysetup15five();
            }
            if (clubdata.teamform == 16)
            {
                mysetup16five();
            }
            if (clubdata.teamform == 17)
            {
                mysetup17five();
            }
            if (clubdata.teamform == 18)
            {
                mysetup18five();
            }
            if (clubdata.teamform == 19)
            {
                mysetup19five();
            }
            if (clubdata.teamform == 20)
            {
                mysetup20five();
            }
            if (clubdata.teamform == 21)
            {
                mysetup21five();
            }
        }
        /*Set Formation to Template!*/
        TweenPosition.Begin(player1.gameObject, 0f, new Vector3(spawnposX1, spawnposY1, 0f));
        // Each slot gets a TweenPosition with zero duration, so it lands on its spawn position at
        // once instead of animating there; z is always 0.
        TweenPosition.Begin(player2.gameObject, 0f, new Vector3(spawnposX2, spawnposY2, 0f));
        TweenPosition.Begin(player3.gameObject, 0f, new Vector3(spawnposX3, spawnposY3, 0f));
        TweenPosition.Begin(player4.gameObject, 0f, new Vector3(spawnposX4, spawnposY4, 0f));
        TweenPosition.Begin(player5.gameObject, 0f, new Vector3(spawnposX5, spawnposY5, 0f));
        /*Set Players to false for check*/
        player1.SetActive(false);
        // All five slots are hidden first, so the checks below only need to turn slots on. Any
        // slot not switched back on stays hidden for this enable.
        player2.SetActive(false);
        player3.SetActive(false);
        player4.SetActive(false);
        player5.SetActive(false);
        /*Need to check if there are players before showing the slot*/
        if (clubdata.rostersize == 0)
        {
            // A slot is shown only when its toon index is above zero. With rostersize 0 only slots
            // 1 to 3 are checked, so slots 4 and 5 stay hidden even if they hold a toon.
            if (clubdata.playertoon1 > 0)
            {
                player1.SetActive(true);
            }
            if (clubdata.playertoon2 > 0)
            {
                player2.SetActive(true);
            }
            if (clubdata.playertoon3 > 0)
            {
                player3.SetActive(true);
            }
        }
        // rostersize 1 checks slots 1 to 4, matching the four slots its layouts position.
        if (clubdata.rostersize == 1)
        {
            if (clubdata.playertoon1 > 0)
            {
                player1.SetActive(true);
            }
            if (clubdata.playertoon2 > 0)
            {
                player2.SetActive(true);
            }
            if (clubdata.playertoon3 > 0)
            {
                player3.SetActive(true);
            }
            if (clubdata.playertoon4 > 0)
            {
                player4.SetActive(true);
            }
        }
        // rostersize 2 checks all five slots. A rostersize outside 0 to 2 matches none of these
        // blocks and leaves every slot hidden.
        if (clubdata.rostersize == 2)
        {
            if (clubdata.playertoon1 > 0)
            {
                player1.SetActive(true);
            }
            if (clubdata.playertoon2 > 0)
            {
                player2.SetActive(true);
            }
            if (clubdata.playertoon3 > 0)
            {
                player3.SetActive(true);
            }
            if (clubdata.playertoon4 > 0)
            {
                player4.SetActive(true);
            }
            if (clubdata.playertoon5 > 0)
            {
                player5.SetActive(true);
            }
        }
        /* Set Team Colours And Texture To Add For Each Player */
        outfit1.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture)) as Texture;
        // Every slot gets the same outfit path built from clubflag, e.g. clubflag 3 gives
        // outfits/outfit3. Resources.Load returns null when no asset exists at that path, which
        // leaves the texture empty.
        outfit2.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture)) as Texture;
        outfit3.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture)) as Texture;
        outfit4.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture)) as Texture;
        outfit5.GetComponent<UITexture>().mainTexture = Resources.Load("outfits/outfit" + clubdata.clubflag, typeof(Texture)) as Texture;
        // Names and toon indices are copied for all five slots whatever the roster size, so hidden
        // slots are still dressed.
        player1name.text = clubdata.playername1;
        player2name.text = clubdata.playername2;
        player3name.text = clubdata.playername3;
        player4name.text = clubdata.playername4;
        player5name.text = clubdata.playername5;
        // These copies stay fixed for this enable; each block below moves one of them into
        // playerface before calling loadbodytex.
        playerface1 = clubdata.playertoon1;
        playerface2 = clubdata.playertoon2;
        playerface3 = clubdata.playertoon3;
        playerface4 = clubdata.playertoon4;
        playerface5 = clubdata.playertoon5;
        /*Player 1*/
        playerface = playerface1;
        // loadbodytex has to run after playerface is set and before the limb loads, since it is
        // the only code that updates playerskin for this slot.
        loadbodytex();
        // The toon index is used twice, as folder and file suffix: toon 7 loads toons/toon7/head7,
        // toons/toon7/eyes7 and toons/toon7/hair7.
        player1face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player1eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player1fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        // Back hair reuses the front hair path, so both layers show the same texture.
        player1bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        // The class icon is keyed by clubdata.playerpos1, independent of the toon index.
        player1class.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + clubdata.playerpos1, typeof(Texture)) as Texture;
        // Limbs use the skin from loadbodytex: toon 7 maps to skin 1, giving arms/arm1 and
        // legs/leg1.
        frontarm1.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
        backarm1.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
        frontleg1.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
        backleg1.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
        /*Player 2*/
        playerface = playerface2;
        // Slot 2 repeats slot 1's steps. Because playerskin is not cleared, a toon index outside 1
        // to 60 here reuses slot 1's skin for the limbs.
        loadbodytex();
        player2face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player2eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player2fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        player2bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        // Class icon for slot 2 comes from clubdata.playerpos2.
        player2class.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + clubdata.playerpos2, typeof(Texture)) as Texture;
        frontarm2.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
        backarm2.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
        frontleg2.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
        backleg2.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
        /*Player 3*/
        playerface = playerface3;
        // Slot 3 is dressed the same way; its skin comes from this call, or carries over from slot
        // 2 if toon 3 is unmapped.
        loadbodytex();
        player3face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player3eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player3fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        player3bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        player3class.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + clubdata.playerpos3, typeof(Texture)) as Texture;
        frontarm3.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
        backarm3.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
        frontleg3.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
        backleg3.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
        /*Player 4*/
        playerface = playerface4;
        // Slot 4 is dressed even when rostersize 0 keeps it hidden. With toon 0 its paths become
        // toons/toon0/head0 and so on, and each load returns null if no such asset exists.
        loadbodytex();
        player4face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player4eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player4fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        player4bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        player4class.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + clubdata.playerpos4, typeof(Texture)) as Texture;
        frontarm4.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
        backarm4.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
        frontleg4.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
        backleg4.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
        /*Player 5*/
        playerface = playerface5;
        // Slot 5 is dressed last, so its limbs use whatever skin this call leaves, which may be
        // slot 4's if toon 5 is unmapped.
        loadbodytex();
        player5face.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/head" + playerface, typeof(Texture)) as Texture;
        player5eyes.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/eyes" + playerface, typeof(Texture)) as Texture;
        player5fhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        player5bhair.GetComponent<UITexture>().mainTexture = Resources.Load("toons/toon" + playerface + "/hair" + playerface, typeof(Texture)) as Texture;
        // Class icon for slot 5 comes from clubdata.playerpos5.
        player5class.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + clubdata.playerpos5, typeof(Texture)) as Texture;
        frontarm5.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
        backarm5.GetComponent<UITexture>().mainTexture = Resources.Load("arms/arm" + playerskin, typeof(Texture)) as Texture;
        frontleg5.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
        backleg5.GetComponent<UITexture>().mainTexture = Resources.Load("legs/leg" + playerskin, typeof(Texture)) as Texture;
    }

    /// <summary>
    /// Maps playerface 1 to 60 onto skin 1, 3 or 2 in a repeating cycle of three: remainder 1 after
    /// dividing by 3 gives 1, remainder 2 gives 3, remainder 0 gives 2. Example: 10 gives 1, 11
    /// gives 3, 12 gives 2. Any other value, including 0, matches no branch and leaves playerskin
    /// unchanged.
    /// </summary>
    private void loadbodytex()
    {

        // The checks are separate ifs, but each tests a distinct value, so at most one assignment
        // happens per call.
        if (playerface == 1)
        {
            playerskin = 1;
        }
        if (playerface == 2)
        {
            playerskin = 3;
        }
        if (playerface == 3)
        {
            playerskin = 2;
        }
        if (playerface == 4)
        {
            playerskin = 1;
        }
        if (playerface == 5)
        {
            playerskin = 3;
        }
        if (playerface == 6)
        {
            playerskin = 2;
        }
        if (playerface == 7)
        {
            playerskin = 1;
        }
        if (playerface == 8)
        {
            playerskin = 3;
        }
        if (playerface == 9)
        {
            playerskin = 2;
        }
        if (playerface == 10)
        {
            playerskin = 1;
        }
        if (playerface == 11)
        {
            playerskin = 3;
        }
        if (playerface == 12)
        {
            playerskin = 2;
        }
        if (playerface == 13)
        {
            playerskin = 1;
        }
        if (playerface == 14)
        {
            playerskin = 3;
        }
        if (playerface == 15)
        {
            playerskin = 2;
        }
        if (playerface == 16)
        {
            playerskin = 1;
        }
        if (playerface == 17)
        {
            playerskin = 3;
        }
        if (playerface == 18)
        {
            playerskin = 2;
        }
        if (playerface == 19)
        {
            playerskin = 1;
        }
        if (playerface == 20)
        {
            playerskin = 3;
        }
        if (playerface == 21)
        {
            playerskin = 2;
        }
        if (playerface == 22)
        {
            playerskin = 1;
        }
        if (playerface == 23)
        {
            playerskin = 3;
        }
        if (playerface == 24)
        {
            playerskin = 2;
        }
        if (playerface == 25)
        {
            playerskin = 1;
        }
        if (playerface == 26)
        {
            playerskin = 3;
        }
        if (playerface == 27)
        {
            playerskin = 2;
        }
        if (playerface == 28)
        {
            playerskin = 1;
        }
        if (playerface == 29)
        {
            playerskin = 3;
        }
        if (playerface == 30)
        {
            playerskin = 2;
        }
        if (playerface == 31)
        {
            playerskin = 1;
        }
        if (playerface == 32)
        {
            playerskin = 3;
        }
        if (playerface == 33)
        {
            playerskin = 2;
        }
        if (playerface == 34)
        {
            playerskin = 1;
        }
        if (playerface == 35)
        {
            playerskin = 3;
        }
        if (playerface == 36)
        {
            playerskin = 2;
        }
        if (playerface == 37)
        {
            playerskin = 1;
        }
        if (playerface == 38)
        {
            playerskin = 3;
        }
        if (playerface == 39)
        {
            playerskin = 2;
        }
        if (playerface == 40)
        {
            playerskin = 1;
        }
        if (playerface == 41)
        {
            playerskin = 3;
        }
        if (playerface == 42)
        {
            playerskin = 2;
        }
        if (playerface == 43)
        {
            playerskin = 1;
        }
        if (playerface == 44)
        {
            playerskin = 3;
        }
        if (playerface == 45)
        {
            playerskin = 2;
        }
        if (playerface == 46)
        {
            playerskin = 1;
        }
        if (playerface == 47)
        {
            playerskin = 3;
        }
        if (playerface == 48)
        {
            playerskin = 2;
        }
        if (playerface == 49)
        {
            playerskin = 1;
        }
        if (playerface == 50)
        {
            playerskin = 3;
        }
        if (playerface == 51)
        {
            playerskin = 2;
        }
        if (playerface == 52)
        {
            playerskin = 1;
        }
        if (playerface == 53)
        {
            playerskin = 3;
        }
        if (playerface == 54)
        {
            playerskin = 2;
        }
        if (playerface == 55)
        {
            playerskin = 1;
        }
        if (playerface == 56)
        {
            playerskin = 3;
        }
        if (playerface == 57)
        {
            playerskin = 2;
        }
        if (playerface == 58)
        {
            playerskin = 1;
        }
        if (playerface == 59)
        {
            playerskin = 3;
        }
        // 60 is the highest mapped index; anything above it keeps the previous skin.
        if (playerface == 60)
        {
            playerskin = 2;
        }
    }

    /// <summary>
    /// Copies the stored custom coordinates for all five slots from clubdata. It is the only layout
    /// that reads positions from outside this class and the only one reachable from every roster
    /// size.
    /// </summary>
    void mysetup1custom()
    {
        spawnposX1 = clubdata.spawnposX1;
        spawnposY1 = clubdata.spawnposY1;
        spawnposX2 = clubdata.spawnposX2;
        spawnposY2 = clubdata.spawnposY2;
        spawnposX3 = clubdata.spawnposX3;
        spawnposY3 = clubdata.spawnposY3;
        spawnposX4 = clubdata.spawnposX4;
        spawnposY4 = clubdata.spawnposY4;
        spawnposX5 = clubdata.spawnposX5;
        spawnposY5 = clubdata.spawnposY5;
    }

    /// <summary>
    /// Three-player layouts write slots 1 to 3 only. Here slot 1 sits alone at x -146, and slots 2
    /// and 3 sit near x -452 and -484, at y 311 and 29.
    /// </summary>
    void mysetup2three()
    {
        spawnposX1 = -146f;
        spawnposY1 = 173f;
        spawnposX2 = -452f;
        spawnposY2 = 311f;
        spawnposX3 = -484f;
        spawnposY3 = 29f;
    }

    /// <summary>
    /// Slots 1 and 2 share x near -150 at y 262 and 62, with slot 3 at x -463 and y 180, between
    /// them.
    /// </summary>
    void mysetup3three()
    {
        spawnposX1 = -143f;
        spawnposY1 = 262f;
        spawnposX2 = -152f;
        spawnposY2 = 62f;
        spawnposX3 = -463f;
        spawnposY3 = 180f;
    }

    /// <summary>
    /// All three slots sit at y 162 to 171 and spread along x from -138 to -485, forming one
    /// horizontal row.
    /// </summary>
    void mysetup4three()
    {
        spawnposX1 = -138f;
        spawnposY1 = 162f;
        spawnposX2 = -309f;
        spawnposY2 = 164f;
        spawnposX3 = -485f;
        spawnposY3 = 171f;
    }

    /// <summary>
    /// Slots 1 and 2 sit near x -280 at y 65 and 276, with slot 3 further out at x -477.
    /// </summary>
    void mysetup5three()
    {
        spawnposX1 = -287f;
        spawnposY1 = 65f;
        spawnposX2 = -272f;
        spawnposY2 = 276f;
        spawnposX3 = -477f;
        spawnposY3 = 181f;
    }

    /// <summary>
    /// Slot 1 is alone at x -137; slots 2 and 3 sit near x -306 and -333, above and below it.
    /// </summary>
    void mysetup6three()
    {
        spawnposX1 = -137f;
        spawnposY1 = 170f;
        spawnposX2 = -306f;
        spawnposY2 = 276f;
        spawnposX3 = -333f;
        spawnposY3 = 61f;
    }

    /// <summary>
    /// Four-player layouts write slots 1 to 4 and leave slot 5 as it was. Here two slots sit near x
    /// -135 and two near x -485.
    /// </summary>
    void mysetup2four()
    {
        spawnposX1 = -139f;
        spawnposY1 = 75f;
        spawnposX2 = -131f;
        spawnposY2 = 274f;
        spawnposX3 = -473f;
        spawnposY3 = 280f;
        spawnposX4 = -497f;
        spawnposY4 = 52f;
    }
    
    /// <summary>
    /// Slots 3 and 4 match mysetup2four; only slots 1 and 2 change, now in a row at y 171.
    /// </summary>
    void mysetup3four()
    {
        spawnposX1 = -141f;
        spawnposY1 = 171f;
        spawnposX2 = -320f;
        spawnposY2 = 171f;
        spawnposX3 = -473f;
        spawnposY3 = 280f;
        spawnposX4 = -497f;
        spawnposY4 = 52f;
    }

    /// <summary>
    /// Two slots near x -130, then one each at x -318 and -493, both at y 168.
    /// </summary>
    void mysetup4four()
    {
        spawnposX1 = -128f;
        spawnposY1 = 255f;
        spawnposX2 = -137f;
        spawnposY2 = 68f;
        spawnposX3 = -318f;
        spawnposY3 = 168f;
        spawnposX4 = -493f;
        spawnposY4 = 168f;
    }

    /// <summary>
    /// One slot at x -124, two near x -300 at y 14 and 281, and slot 4 at -493, 168 as in
    /// mysetup4four.
    /// </summary>
    void mysetup5four()
    {
        spawnposX1 = -124f;
        spawnposY1 = 163f;
        spawnposX2 = -307f;
        spawnposY2 = 14f;
        spawnposX3 = -299f;
        spawnposY3 = 281f;
        spawnposX4 = -493f;
        spawnposY4 = 168f;
    }

    /// <summary>
    /// Two slots near x -270 and two near x -485, one of each pair high and one low.
    /// </summary>
    void mysetup6four()
    {
        spawnposX1 = -263f;
        spawnposY1 = 268f;
        spawnposX2 = -275f;
        spawnposY2 = 76f;
        spawnposX3 = -499f;
        spawnposY3 = 58f;
        spawnposX4 = -472f;
        spawnposY4 = 292f;
    }

    /// <summary>
    /// Two slots near x -120 and two near x -330, at similar heights to mysetup6four.
    /// </summary>
    void mysetup7four()
    {
        spawnposX1 = -118f;
        spawnposY1 = 255f;
        spawnposX2 = -127f;
        spawnposY2 = 76f;
        spawnposX3 = -340f;
        spawnposY3 = 35f;
        spawnposX4 = -315f;
        spawnposY4 = 292f;
    }

    /// <summary>
    /// Slot 1 sits alone at x -126, while the other three sit at x -469 to -514 with y from -22 to
    /// 341.
    /// </summary>
    void mysetup8four()
    {
        spawnposX1 = -126f;
        spawnposY1 = 169f;
        spawnposX2 = -469f;
        spawnposY2 = 341f;
        spawnposX3 = -514f;
        spawnposY3 = -22f;
        spawnposX4 = -489f;
        spawnposY4 = 178f;
    }

    /// <summary>
    /// Three slots near x -146 spanning y -59 to 368, with slot 4 alone at x -477.
    /// </summary>
    void mysetup9four()
    {
        spawnposX1 = -146f;
        spawnposY1 = 169f;
        spawnposX2 = -141f;
        spawnposY2 = 368f;
        spawnposX3 = -154f;
        spawnposY3 = -59f;
        spawnposX4 = -477f;
        spawnposY4 = 178f;
    }

    /// <summary>
    /// Slot 1 sits at x -127; the other three sit near x -309 to -336 spanning y -44 to 367.
    /// </summary>
    void mysetup10four()
    {
        spawnposX1 = -127f;
        spawnposY1 = 169f;
        spawnposX2 = -309f;
        spawnposY2 = 367f;
        spawnposX3 = -336f;
        spawnposY3 = -44f;
        spawnposX4 = -322f;
        spawnposY4 = 178f;
    }

    /// <summary>
    /// Three slots near x -270 spanning y -16 to 337, with slot 4 at x -472.
    /// </summary>
    void mysetup11four()
    {
        spawnposX1 = -268f;
        spawnposY1 = 169f;
        spawnposX2 = -258f;
        spawnposY2 = 337f;
        spawnposX3 = -286f;
        spawnposY3 = -16f;
        spawnposX4 = -472f;
        spawnposY4 = 164f;
    }

    /// <summary>
    /// Five-player layouts write all five slots, replacing every position left by earlier layouts.
    /// </summary>
    void mysetup2five()
    {
        spawnposX1 = -104f;
        spawnposY1 = 66f;
        spawnposX2 = -132f;
        spawnposY2 = 263f;
        spawnposX3 = -292f;
        spawnposY3 = 173f;
        spawnposX4 = -442f;
        spawnposY4 = 338f;
        spawnposX5 = -500f;
        spawnposY5 = -9f;
    }

    /// <summary>
    /// Differs from mysetup2five only in x for slot 2 (-91) and slot 3 (-465); every y is the same.
    /// </summary>
    void mysetup3five()
    {
        spawnposX1 = -104f;
        spawnposY1 = 66f;
        spawnposX2 = -91f;
        spawnposY2 = 263f;
        spawnposX3 = -465f;
        spawnposY3 = 173f;
        spawnposX4 = -442f;
        spawnposY4 = 338f;
        spawnposX5 = -500f;
        spawnposY5 = -9f;
    }

    /// <summary>
    /// Three slots near x -100 spanning y 15 to 286, and two near x -465 at y 246 and 95.
    /// </summary>
    void mysetup4five()
    {
        spawnposX1 = -104f;
        spawnposY1 = 15f;
        spawnposX2 = -91f;
        spawnposY2 = 286f;
        spawnposX3 = -96f;
        spawnposY3 = 159f;
        spawnposX4 = -456f;
        spawnposY4 = 246f;
        spawnposX5 = -477f;
        spawnposY5 = 95f;
    }

    /// <summary>
    /// Slots 3 to 5 match mysetup4five; slots 1 and 2 move out to x near -270.
    /// </summary>
    void mysetup5five()
    {
        spawnposX1 = -266f;
        spawnposY1 = 86f;
        spawnposX2 = -271f;
        spawnposY2 = 245f;
        spawnposX3 = -96f;
        spawnposY3 = 159f;
        spawnposX4 = -456f;
        spawnposY4 = 246f;
        spawnposX5 = -477f;
        spawnposY5 = 95f;
    }

    /// <summary>
    /// Two slots near x -60, two near x -277 at almost the same heights, and slot 5 alone at x
    /// -467.
    /// </summary>
    void mysetup6five()
    {
        spawnposX1 = -58f;
        spawnposY1 = 86f;
        spawnposX2 = -60f;
        spawnposY2 = 245f;
        spawnposX3 = -281f;
        spawnposY3 = 88f;
        spawnposX4 = -273f;
        spawnposY4 = 246f;
        spawnposX5 = -467f;
        spawnposY5 = 189f;
    }

    /// <summary>
    /// Slot 1 is alone at x -75; the rest sit at x -467 to -557. Slot 3 at x -557, y -51 is the
    /// furthest x in these layouts.
    /// </summary>
    void mysetup7five()
    {
        spawnposX1 = -75f;
        spawnposY1 = 176f;
        spawnposX2 = -507f;
        spawnposY2 = 353f;
        spawnposX3 = -557f;
        spawnposY3 = -51f;
        spawnposX4 = -475f;
        spawnposY4 = 87f;
        spawnposX5 = -467f;
        spawnposY5 = 223f;
    }

    /// <summary>
    /// Four slots share x near -70 across y -60 to 344, with slot 4 alone at x -501.
    /// </summary>
    void mysetup8five()
    {
        spawnposX1 = -75f;
        spawnposY1 = 85f;
        spawnposX2 = -70f;
        spawnposY2 = 344f;
        spawnposX3 = -71f;
        spawnposY3 = -60f;
        spawnposX4 = -501f;
        spawnposY4 = 151f;
        spawnposX5 = -71f;
        spawnposY5 = 214f;
    }

    /// <summary>
    /// Two slots near x -110 and three near x -465, spanning y -122 to 365.
    /// </summary>
    void mysetup9five()
    {
        spawnposX1 = -121f;
        spawnposY1 = -32f;
        spawnposX2 = -99f;
        spawnposY2 = 306f;
        spawnposX3 = -464f;
        spawnposY3 = 175f;
        spawnposX4 = -445f;
        spawnposY4 = 365f;
        spawnposX5 = -478f;
        spawnposY5 = -122f;
    }

    /// <summary>
    /// Four slots near x -100 spanning y -122 to 393, with slot 4 alone at x -317.
    /// </summary>
    void mysetup10five()
    {
        spawnposX1 = -97f;
        spawnposY1 = 67f;
        spawnposX2 = -99f;
        spawnposY2 = 234f;
        spawnposX3 = -104f;
        spawnposY3 = 393f;
        spawnposX4 = -317f;
        spawnposY4 = 160f;
        spawnposX5 = -102f;
        spawnposY5 = -122f;
    }

    /// <summary>
    /// From here on the five-player layouts use only x values -104, -292 and -500. Here one slot
    /// sits at -104, three at -292 and one at -500, with y 173 on the middle line.
    /// </summary>
    void mysetup11five()
    {
        spawnposX1 = -104f;
        spawnposY1 = 173f;
        spawnposX2 = -292f;
        spawnposY2 = 350f;
        spawnposX3 = -292f;
        spawnposY3 = 173f;
        spawnposX4 = -292f;
        spawnposY4 = -28f;
        spawnposX5 = -500f;
        spawnposY5 = 173f;
    }

    /// <summary>
    /// One slot at x -104 and four at x -292, stacked from y 402 down to -131.
    /// </summary>
    void mysetup12five()
    {
        spawnposX1 = -104f;
        spawnposY1 = 173f;
        spawnposX2 = -292f;
        spawnposY2 = 402f;
        spawnposX3 = -292f;
        spawnposY3 = 235f;
        spawnposX4 = -292f;
        spawnposY4 = 54f;
        spawnposX5 = -292f;
        spawnposY5 = -131f;
    }

    /// <summary>
    /// Four slots at x -292 from y -131 to 402 and one at x -500, y 173; nothing sits at x -104.
    /// </summary>
    void mysetup13five()
    {
        spawnposX1 = -292f;
        spawnposY1 = -131f;
        spawnposX2 = -292f;
        spawnposY2 = 402f;
        spawnposX3 = -292f;
        spawnposY3 = 235f;
        spawnposX4 = -292f;
        spawnposY4 = 54f;
        spawnposX5 = -500f;
        spawnposY5 = 173f;
    }

    /// <summary>
    /// Two slots at x -104 at the top and bottom (y 402 and -131), two at -292, and one at -500.
    /// </summary>
    void mysetup14five()
    {
        spawnposX1 = -104f;
        spawnposY1 = -131f;
        spawnposX2 = -104f;
        spawnposY2 = 402f;
        spawnposX3 = -292f;
        spawnposY3 = 235f;
        spawnposX4 = -292f;
        spawnposY4 = 54f;
        spawnposX5 = -500f;
        spawnposY5 = 173f;
    }

    /// <summary>
    /// One slot at x -104, two at -292, and two at -500 at the top and bottom.
    /// </summary>
    void mysetup15five()
    {
        spawnposX1 = -104f;
        spawnposY1 = 173f;
        spawnposX2 = -292f;
        spawnposY2 = 54f;
        spawnposX3 = -292f;
        spawnposY3 = 235f;
        spawnposX4 = -500f;
        spawnposY4 = 402f;
        spawnposX5 = -500f;
        spawnposY5 = -131f;
    }

    /// <summary>
    /// Two at x -104, two at -292 spread wider (y 362 and -122), and one at -500.
    /// </summary>
    void mysetup16five()
    {
        spawnposX1 = -104f;
        spawnposY1 = 255f;
        spawnposX2 = -104f;
        spawnposY2 = 57f;
        spawnposX3 = -292f;
        spawnposY3 = 362f;
        spawnposX4 = -292f;
        spawnposY4 = -122f;
        spawnposX5 = -500f;
        spawnposY5 = 173f;
    }

    /// <summary>
    /// Three slots at x -104 from y -122 to 372, then one each at -292 and -500, all on y 173.
    /// </summary>
    void mysetup17five()
    {
        spawnposX1 = -104f;
        spawnposY1 = 173f;
        spawnposX2 = -104f;
        spawnposY2 = -122f;
        spawnposX3 = -104f;
        spawnposY3 = 372f;
        spawnposX4 = -292f;
        spawnposY4 = 173f;
        spawnposX5 = -500f;
        spawnposY5 = 173f;
    }

    /// <summary>
    /// One slot each at x -104 and -292 on y 173, then three at -500 from y -122 to 372.
    /// </summary>
    void mysetup18five()
    {
        spawnposX1 = -104f;
        spawnposY1 = 173f;
        spawnposX2 = -292f;
        spawnposY2 = 173f;
        spawnposX3 = -500f;
        spawnposY3 = 372f;
        spawnposX4 = -500f;
        spawnposY4 = -122f;
        spawnposX5 = -500f;
        spawnposY5 = 173f;
    }

    /// <summary>
    /// Two at x -104, one at -292, and two at -500, with the outer slots at y -122 and 372.
    /// </summary>
    void mysetup19five()
    {
        spawnposX1 = -104f;
        spawnposY1 = -122f;
        spawnposX2 = -104f;
        spawnposY2 = 372f;
        spawnposX3 = -292f;
        spawnposY3 = 173f;
        spawnposX4 = -500f;
        spawnposY4 = 372f;
        spawnposX5 = -500f;
        spawnposY5 = -122f;
    }

    /// <summary>
    /// Two slots at x -292 at y 25 and 280, and three at -500; nothing sits at x -104.
    /// </summary>
    void mysetup20five()
    {
        spawnposX1 = -292f;
        spawnposY1 = 25f;
        spawnposX2 = -292f;
        spawnposY2 = 280f;
        spawnposX3 = -500f;
        spawnposY3 = -122f;
        spawnposX4 = -500f;
        spawnposY4 = 372f;
        spawnposX5 = -500f;
        spawnposY5 = 173f;
    }

    /// <summary>
    /// Two slots at x -104 at y 25 and 280, and three at -292; nothing sits at x -500.
    /// </summary>
    void mysetup21five()
    {
        spawnposX1 = -104f;
        spawnposY1 = 25f;
        spawnposX2 = -104f;
        spawnposY2 = 280f;
        spawnposX3 = -292f;
        spawnposY3 = -122f;
        spawnposX4 = -292f;
        spawnposY4 = 372f;
        spawnposX5 = -292f;
        spawnposY5 = 173f;
    }
}
