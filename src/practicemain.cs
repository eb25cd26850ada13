/*
 * Fills a training panel for one player when it is enabled. The player is chosen by
 * clubmaster.tempvalue1 (1 to 5), and that player's position, four skill levels, energy and
 * training mode are read from clubdata. Skills become labels and slider fills out of 20, and
 * energy becomes a fill out of 100. The training mode selects a marker, the mode buttons and a
 * status text, and the position selects a class icon and a description.
 */
using UnityEngine;

public class practicemain : MonoBehaviour
{
    /// <summary>
    /// Skill bars one to four show playerkick, playerspeed, playersta and playerbody, in that
    /// order.
    /// </summary>
    public GameObject bar1;
    public GameObject bar2;
    public GameObject bar3;
    public GameObject bar4;
    public GameObject intensebtn;
    public GameObject normalbtn;
    public GameObject intensemarker;
    public GameObject normalmarker;
    public GameObject conbar;
    public UITexture playerclass;
    public UILabel poshover;
    public UILabel status;
    public UILabel skilllvl1;
    public UILabel skilllvl2;
    public UILabel skilllvl3;
    public UILabel skilllvl4;

    /// <summary>
    /// Slot number from 1 to 5, copied from clubmaster.tempvalue1.
    /// </summary>
    private int playerid;
    /// <summary>
    /// Training mode: 0 is rest, 1 to 4 are normal training and 5 to 8 are intense training of the
    /// same four kinds.
    /// </summary>
    private int training;
    private int playerpos;
    private int traintempo;
    private float maxcon;
    private float slidervalue1, slidervalue2, slidervalue3, slidervalue4;
    private float convalue;
    private float maxlevel;

    void OnEnable()
    {
        playerid = clubmaster.tempvalue1;
        // These are the divisors for the fills, so a skill of 20 or an energy of 100 gives a full
        // bar; e.g. a kick of 10 gives 0.5 and an energy of 75 gives 0.75. Because the divisors
        // are floats, the division does not truncate.
        maxcon = 100;
        maxlevel = 20;

        // All markers and mode buttons are hidden first, so only the ones the current mode needs
        // are switched back on.
        intensemarker.SetActive(false);
        normalmarker.SetActive(false);
        intensebtn.SetActive(false);
        normalbtn.SetActive(false);

        // Only ids 1 to 5 match a block. Any other id leaves the fields holding what the previous
        // enable read, and the labels keep their old text.
        if (playerid == 1)
        {
            playerpos = clubdata.playerpos1;
            slidervalue1 = (clubdata.playerkick1 / maxlevel);
            slidervalue2 = (clubdata.playerspeed1 / maxlevel);
            slidervalue3 = (clubdata.playersta1 / maxlevel);
            slidervalue4 = (clubdata.playerbody1 / maxlevel);
            skilllvl1.text = "" + clubdata.playerkick1;
            skilllvl2.text = "" + clubdata.playerspeed1;
            skilllvl3.text = "" + clubdata.playersta1;
            skilllvl4.text = "" + clubdata.playerbody1;
            training = clubdata.playertrain1;
            convalue = (clubdata.playerenergy1 / maxcon);
        }

        if (playerid == 2)
        {
            playerpos = clubdata.playerpos2;
            slidervalue1 = (clubdata.playerkick2 / maxlevel);
            slidervalue2 = (clubdata.playerspeed2 / maxlevel);
            slidervalue3 = (clubdata.playersta2 / maxlevel);
            slidervalue4 = (clubdata.playerbody2 / maxlevel);
            skilllvl1.text = "" + clubdata.playerkick2;
            skilllvl2.text = "" + clubdata.playerspeed2;
            skilllvl3.text = "" + clubdata.playersta2;
            skilllvl4.text = "" + clubdata.playerbody2;
            training = clubdata.playertrain2;
            convalue = (clubdata.playerenergy2 / maxcon);
        }

        if (playerid == 3)
        {
            playerpos = clubdata.playerpos3;
            slidervalue1 = (clubdata.playerkick3 / maxlevel);
            slidervalue2 = (clubdata.playerspeed3 / maxlevel);
            slidervalue3 = (clubdata.playersta3 / maxlevel);
            slidervalue4 = (clubdata.playerbody3 / maxlevel);
            skilllvl1.text = "" + clubdata.playerkick3;
            skilllvl2.text = "" + clubdata.playerspeed3;
            skilllvl3.text = "" + clubdata.playersta3;
            skilllvl4.text = "" + clubdata.playerbody3;
            training = clubdata.playertrain3;
            convalue = (clubdata.playerenergy3 / maxcon);
        }

        if (playerid == 4)
        {
            playerpos = clubdata.playerpos4;
            slidervalue1 = (clubdata.playerkick4 / maxlevel);
            slidervalue2 = (clubdata.playerspeed4 / maxlevel);
            slidervalue3 = (clubdata.playersta4 / maxlevel);
            slidervalue4 = (clubdata.playerbody4 / maxlevel);
            skilllvl1.text = "" + clubdata.playerkick4;
            skilllvl2.text = "" + clubdata.playerspeed4;
            skilllvl3.text = "" + clubdata.playersta4;
            skilllvl4.text = "" + clubdata.playerbody4;
            training = clubdata.playertrain4;
            convalue = (clubdata.playerenergy4 / maxcon);

        }

        if (playerid == 5)
        {
            playerpos = clubdata.playerpos5;
            slidervalue1 = (clubdata.playerkick5 / maxlevel);
            slidervalue2 = (clubdata.playerspeed5 / maxlevel);
            slidervalue3 = (clubdata.playersta5 / maxlevel);
            slidervalue4 = (clubdata.playerbody5 / maxlevel);
            skilllvl1.text = "" + clubdata.playerkick5;
            skilllvl2.text = "" + clubdata.playerspeed5;
            skilllvl3.text = "" + clubdata.playersta5;
            skilllvl4.text = "" + clubdata.playerbody5;
            convalue = (clubdata.playerenergy5 / maxcon);
            training = clubdata.playertrain5;
        }

        conbar.GetComponent<UISlider>().value = convalue;
        // The class icon path comes from the position number; e.g. position 2 loads
        // classicons/classicon2.
        playerclass.GetComponent<UITexture>().mainTexture = Resources.Load("classicons/classicon" + playerpos, typeof(Texture)) as Texture;

        // Mode 0 is rest: status reads resting at home, and the normal marker shows while both
        // mode buttons stay hidden.
        if (training == 0)
        {
            normalmarker.SetActive(true);
            status.text = "在家休息";
        }

        // Modes 1 to 4 show the normal marker and both buttons. Status names the skill trained:
        // kicking, speed, stamina or physique.
        if (training == 1)
        {
            normalmarker.SetActive(true);
            intensebtn.SetActive(true);
            normalbtn.SetActive(true);
            status.text = "脚法训练";
        }

        if (training == 2)
        {
            normalmarker.SetActive(true);
            intensebtn.SetActive(true);
            normalbtn.SetActive(true);
            status.text = "速度训练";
        }

        if (training == 3)
        {
            normalmarker.SetActive(true);
            intensebtn.SetActive(true);
            normalbtn.SetActive(true);
            status.text = "体力训练";
        }

        if (training == 4)
        {
            normalmarker.SetActive(true);
            intensebtn.SetActive(true);
            normalbtn.SetActive(true);
            status.text = "体魄训练";
        }

        // Modes 5 to 8 repeat the four status texts of modes 1 to 4 but show the intense marker
        // instead; e.g. mode 6 shows speed training with the intense marker. Any mode below 0 or
        // above 8 shows no marker and no buttons, and the status keeps its previous text.
        if (training == 5)
        {
            intensemarker.SetActive(true);
            intensebtn.SetActive(true);
            normalbtn.SetActive(true);
            status.text = "脚法训练";
        }

        if (training == 6)
        {
            intensemarker.SetActive(true);
            intensebtn.SetActive(true);
            normalbtn.SetActive(true);
            status.text = "速度训练";
        }

        if (training == 7)
        {
            intensemarker.SetActive(true);
            intensebtn.SetActive(true);
            normalbtn.SetActive(true);
            status.text = "体力训练";
        }

        if (training == 8)
        {
            intensemarker.SetActive(true);
            intensebtn.SetActive(true);
            normalbtn.SetActive(true);
            status.text = "体魄训练";
        }

        bar1.GetComponent<UISlider>().value = slidervalue1;
        bar2.GetComponent<UISlider>().value = slidervalue2;
        bar3.GetComponent<UISlider>().value = slidervalue3;
        bar4.GetComponent<UISlider>().value = slidervalue4;

        // Position 1 is the forward, 2 the centre and 3 the defender. Each text describes that
        // role's special ability and main goal. Other positions leave the previous description in
        // place.
        if (playerpos == 1)
        {
            poshover.text = "前锋的特殊能力是，用力踢出的球可使每个被球碰到的人被击倒。首要目标是进球。";
        }

        if (playerpos == 2)
        {
            poshover.text = "中锋的特殊能力是，当他控球的时候，可以使队友恢复体力。首要目标是支援球队。";
        }

        if (playerpos == 3)
        {
            poshover.text = "后卫的特殊能力是拦截并击倒对手，消耗其体力。首要目标是阻挡对手。";
        }

    }
}
