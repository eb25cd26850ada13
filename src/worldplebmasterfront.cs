/*
 * Spawns waves of background walker objects on a timer, with the wave size and frequency scaling
 * with clubdata.fans. OnEnable hides all 22 walkers and both mayors, then starts the loop
 * coroutine only when saveslotinfo.othersettings5 is 0. Each loop pass picks a random delay from
 * the fan bracket and waits. It then calls plebdice, which uses the same brackets to pick one of
 * eleven spawn methods, and restarts itself by name. Each spawn method rolls the left and right
 * sides separately, turns on a leading run of that side's walkers, and may add one mayor. Only
 * OnEnable ever sets these objects inactive, so walkers switched on by earlier waves stay on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every GameObject field below is dereferenced in OnEnable with no null check, so all 24 must be
/// set before the component is enabled, or a NullReferenceException stops OnEnable before the loop
/// starts.
/// </summary>
public class worldplebmasterfront : MonoBehaviour
{
    /// <summary>
    /// Left-side walkers, indexed 1 to 11. A wave of N on the left always turns on plebleft1
    /// through plebleftN as a prefix, never a gap. For example, a count of 3 turns on plebleft1,
    /// plebleft2 and plebleft3.
    /// </summary>
    public GameObject plebleft1;
    public GameObject plebleft2;
    public GameObject plebleft3;
    public GameObject plebleft4;
    public GameObject plebleft5;
    public GameObject plebleft6;
    public GameObject plebleft7;
    public GameObject plebleft8;
    public GameObject plebleft9;
    public GameObject plebleft10;
    public GameObject plebleft11;

    /// <summary>
    /// Right-side walkers, used with the same prefix rule as the left side. Each side has its own
    /// dice, so the two sides can get different counts in the same wave.
    /// </summary>
    public GameObject plebright1;
    public GameObject plebright2;
    public GameObject plebright3;
    public GameObject plebright4;
    public GameObject plebright5;
    public GameObject plebright6;
    public GameObject plebright7;
    public GameObject plebright8;
    public GameObject plebright9;
    public GameObject plebright10;
    public GameObject plebright11;

    /// <summary>
    /// At most one of the two mayors is turned on per wave. Each of right, left or none has a
    /// one-in-three chance, whatever the fan count.
    /// </summary>
    public GameObject mayorright;
    public GameObject mayorleft;

    /// <summary>
    /// Delay in seconds before the next wave. It is rerolled at the top of every loop pass and
    /// starts at 0. If no fan bracket matches, it keeps its previous value.
    /// </summary>
    private float toonspeedtime;

    /// <summary>
    /// Side dice shared by every spawn method and overwritten on each call. In spawnK the roll is
    /// Random.Range(K, K+2), an integer range with an exclusive upper end, so it is K or K+1, and a
    /// roll of v turns on v-1 walkers on that side.
    /// </summary>
    int leftspawndice;
    int rightspawndice;
    /// <summary>
    /// Mayor roll from Random.Range(1, 4), so 1, 2 or 3 with equal chance.
    /// </summary>
    int mayordice;


    /// <summary>
    /// Runs each time the component is enabled. It clears any walkers and mayors left active from
    /// earlier waves, so every session starts with an empty scene before the first timed wave.
    /// </summary>
    void OnEnable()
    {
        plebleft1.SetActive(false);
        plebleft2.SetActive(false);
        plebleft3.SetActive(false);
        plebleft4.SetActive(false);
        plebleft5.SetActive(false);
        plebleft6.SetActive(false);
        plebleft7.SetActive(false);
        plebleft8.SetActive(false);
        plebleft9.SetActive(false);
        plebleft10.SetActive(false);
        plebleft11.SetActive(false);

        plebright1.SetActive(false);
        plebright2.SetActive(false);
        plebright3.SetActive(false);
        plebright4.SetActive(false);
        plebright5.SetActive(false);
        plebright6.SetActive(false);
        plebright7.SetActive(false);
        plebright8.SetActive(false);
        plebright9.SetActive(false);
        plebright10.SetActive(false);
        plebright11.SetActive(false);

        mayorright.SetActive(false);
        mayorleft.SetActive(false);

        // When othersettings5 is anything other than 0, no coroutine starts and this component
        // never shows a walker.
        if (saveslotinfo.othersettings5 == 0)
        {
            // Started by string name so that the StopCoroutine("loop") call inside loop can target
            // it by the same name.
            StartCoroutine("loop");
        }
    }

    /// <summary>
    /// One pass per wave: pick a delay from the fan bracket, wait, spawn, then restart. The
    /// brackets are disjoint, so at most one assignment runs. The lower bound is always 60 seconds,
    /// and the upper bound drops by 5 per bracket from 125 to 70, so more fans mean shorter, less
    /// varied gaps between waves.
    /// </summary>
    public IEnumerator loop()
    {
        //if 0
        if (clubdata.fans <= 0)
        {
            // With no fans the delay is still rolled and waited out, but plebdice then spawns
            // nothing. The coroutine keeps cycling, so walkers begin to appear on the first pass
            // after fans rise above 0.
            toonspeedtime = Random.Range(60f, 125f);
        }

        //if 1-19
        if (clubdata.fans >= 1 && clubdata.fans < 20)
        {
            toonspeedtime = Random.Range(60f, 120f);
        }

        //if 20-59
        if (clubdata.fans >= 20 && clubdata.fans < 60)
        {
            toonspeedtime = Random.Range(60f, 115f);
        }

        //if 60-139
        if (clubdata.fans >= 60 && clubdata.fans < 140)
        {
            toonspeedtime = Random.Range(60f, 110f);
        }

        //if 140-299
        if (clubdata.fans >= 140 && clubdata.fans < 300)
        {
            toonspeedtime = Random.Range(60f, 105f);
        }

        //if 300-619
        if (clubdata.fans >= 300 && clubdata.fans < 620)
        {
            // Worked example: with fans at 500 this bracket matches, so the next wave comes
            // between 60 and 100 seconds later and plebdice calls spawn5.
            toonspeedtime = Random.Range(60f, 100f);
        }

        //if 620-1859
        if (clubdata.fans >= 620 && clubdata.fans < 1860)
        {
            toonspeedtime = Random.Range(60f, 95f);
        }

        //if 1860-3719
        if (clubdata.fans >= 1860 && clubdata.fans < 3720)
        {

            toonspeedtime = Random.Range(60f, 90f);
        }

        //if 3720-7439
        if (clubdata.fans >= 3720 && clubdata.fans < 7440)
        {
            toonspeedtime = Random.Range(60f, 85f);
        }

        //if 7440-14879
        if (clubdata.fans >= 7440 && clubdata.fans < 14880)
        {
            toonspeedtime = Random.Range(60f, 80f);
        }

        //if 14880-29759
        if (clubdata.fans >= 14880 && clubdata.fans < 29760)
        {
            toonspeedtime = Random.Range(60f, 75f);
        }
        //29760-up
        if (clubdata.fans >= 29760)
        {
            // Top bracket with no upper limit: waves come every 60 to 70 seconds.
            toonspeedtime = Random.Range(60f, 70f);
        }

        // Fans are read again in plebdice after this wait, so the wave size follows the fan count
        // when the wave spawns, not when the delay was chosen. If fans go from 19 to 20 during the
        // wait, spawn2 runs even though the delay came from the 1 to 19 bracket.
        yield return new WaitForSeconds(toonspeedtime);
        plebdice();
        // Restarts by name instead of looping in place. StopCoroutine with a string stops
        // coroutines started on this behaviour under the name "loop". The new pass runs up to its
        // own yield at once, rolling a fresh delay from the current fans.
        StopCoroutine("loop");
        StartCoroutine("loop");
    }

    /// <summary>
    /// Maps fans to a spawn method using exactly the same thresholds as loop, so bracket K here
    /// pairs with delay bracket K there. Editing one set of thresholds without the other breaks
    /// that pairing.
    /// </summary>
    private void plebdice()
    {
        // Zero or negative fans give an empty wave, with no walkers and no mayor roll.
        if (clubdata.fans <= 0)
        {
            return;
        }

        if(clubdata.fans >= 1 && clubdata.fans < 20)
        {
            spawn1();
        }

        if(clubdata.fans >= 20 && clubdata.fans < 60)
        {
            spawn2();
        }

        if(clubdata.fans >= 60 && clubdata.fans < 140)
        {
            spawn3();
        }

        if(clubdata.fans >= 140 && clubdata.fans < 300)
        {
            spawn4();
        }

        if(clubdata.fans >= 300 && clubdata.fans < 620)
        {
            spawn5();
        }

        if(clubdata.fans >= 620 && clubdata.fans < 1860)
        {
            spawn6();
        }

        if(clubdata.fans >= 1860 && clubdata.fans < 3720)
        {
            spawn7();
        }

        if(clubdata.fans >= 3720 && clubdata.fans < 7440)
        {
            spawn8();
        }

        if(clubdata.fans >= 7440 && clubdata.fans < 14880)
        {
            spawn9();
        }

        if(clubdata.fans >= 14880 && clubdata.fans < 29760)
        {
            spawn10();
        }

        if (clubdata.fans >= 29760)
        {
            spawn11();
        }
    }

    /// <summary>
    /// Smallest tier, and the only one where a side can get no walkers. Each side gets 0 or 1.
    /// Example: left roll 2 and right roll 1 turn on only plebleft1.
    /// </summary>
    private void spawn1()
    {
        // The integer Random.Range excludes its upper end, so this yields 1 or 2 with equal
        // chance.
        leftspawndice = Random.Range(1, 3);
        rightspawndice = Random.Range(1, 3);

        // A roll of 1 is kept as an explicit no-op branch to mark the zero-walker case.
        if(leftspawndice == 1)
        {
            //0 Toons left
        }
        if(leftspawndice == 2)
        {
            //1 Toon left
            plebleft1.SetActive(true);
        }
        if (rightspawndice == 1)
        {
            //0 Toons right
        }
        if (rightspawndice == 2)
        {
            //1 Toon right
            plebright1.SetActive(true);
        }


        // The mayor roll is independent of the side rolls. 1 turns on mayorright, 2 turns on
        // mayorleft, and 3 adds nothing.
        mayordice = Random.Range(1, 4);
        if (mayordice == 1)
        {
            //1 Mayor right
            mayorright.SetActive(true);
        }
        if (mayordice == 2)
        {
            //1 Mayor left
            mayorleft.SetActive(true);
        }
        if (mayordice == 3)
        {
            //0 Mayors
        }
    }
    /// <summary>
    /// Each side gets 1 or 2 walkers. Turning on an object that is already active leaves it active,
    /// so a smaller roll never removes walkers kept from earlier waves.
    /// </summary>
    private void spawn2()
    {
        // Range(2, 4) gives 2 or 3, which maps to 1 or 2 walkers by the v-1 rule.
        leftspawndice = Random.Range(2, 4);
        rightspawndice = Random.Range(2, 4);

        if (leftspawndice == 2)
        {
            //1 Toon left
            plebleft1.SetActive(true);
        }
        // For two walkers both plebleft1 and plebleft2 are turned on, keeping the prefix rule. The
        // order of the calls within one frame does not matter.
        if (leftspawndice == 3)
        {
            //2 Toons left
            plebleft2.SetActive(true);
            plebleft1.SetActive(true);
        }
        if (rightspawndice == 2)
        {
            //1 Toons right
            plebright1.SetActive(true);
        }
        if (rightspawndice == 3)
        {
            //2 Toons right
            plebright2.SetActive(true);
            plebright1.SetActive(true);
        }

        mayordice = Random.Range(1, 4);
        if (mayordice == 1)
        {
            //1 Mayor right
            mayorright.SetActive(true);
        }
        if (mayordice == 2)
        {
            //1 Mayor left
            mayorleft.SetActive(true);
        }
        if (mayordice == 3)
        {
            //0 Mayors
        }
    }
    /// <summary>
    /// Each side gets 2 or 3 walkers, from a roll of 3 or 4.
    /// </summary>
    private void spawn3()
    {
        leftspawndice = Random.Range(3, 5);
        rightspawndice = Random.Range(3, 5);

        if (leftspawndice == 3)
        {
            //2 Toons left
            plebleft2.SetActive(true);
            plebleft1.SetActive(true);
        }
        if (leftspawndice == 4)
        {
            //3 Toons left
            plebleft3.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
        }
        if (rightspawndice == 3)
        {
            //2 Toons right
            plebright2.SetActive(true);
            plebright1.SetActive(true);
        }
        if (rightspawndice == 4)
        {
            //3 Toons right
            plebright3.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
        }

        mayordice = Random.Range(1, 4);
        if (mayordice == 1)
        {
            //1 Mayor right
            mayorright.SetActive(true);
        }
        if (mayordice == 2)
        {
            //1 Mayor left
            mayorleft.SetActive(true);
        }
        if (mayordice == 3)
        {
            //0 Mayors
        }
    }
    /// <summary>
    /// Each side gets 3 or 4 walkers, from a roll of 4 or 5. At most 8 walkers and one mayor can be
    /// added in this wave.
    /// </summary>
    private void spawn4()
    {
        leftspawndice = Random.Range(4, 6);
        rightspawndice = Random.Range(4, 6);

        if (leftspawndice == 4)
        {
            //3 Toons left
            plebleft3.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
        }
        if (leftspawndice == 5)
        {
            //4 Toons left
            plebleft4.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
        }
        if (rightspawndice == 4)
        {
            //3 Toons right
            plebright3.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
        }
        if (rightspawndice == 5)
        {
            //4 Toons right
            plebright4.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
        }

        mayordice = Random.Range(1, 4);
        if (mayordice == 1)
        {
            //1 Mayor right
            mayorright.SetActive(true);
        }
        if (mayordice == 2)
        {
            //1 Mayor left
            mayorleft.SetActive(true);
        }
        if (mayordice == 3)
        {
            //0 Mayors
        }
    }
    /// <summary>
    /// Each side gets 4 or 5 walkers, from a roll of 5 or 6. This is the tier used for 300 to 619
    /// fans.
    /// </summary>
    private void spawn5()
    {
        leftspawndice = Random.Range(5, 7);
        rightspawndice = Random.Range(5, 7);

        if (leftspawndice == 5)
        {
            //4 Toons left
            plebleft4.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
        }
        if (leftspawndice == 6)
        {
            //5 Toons left
            plebleft5.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
        }
        if (rightspawndice == 5)
        {
            //4 Toons right
            plebright4.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
        }
        if (rightspawndice == 6)
        {
            //5 Toons right
            plebright5.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
        }

        mayordice = Random.Range(1, 4);
        if (mayordice == 1)
        {
            //1 Mayor right
            mayorright.SetActive(true);
        }
        if (mayordice == 2)
        {
            //1 Mayor left
            mayorleft.SetActive(true);
        }
        if (mayordice == 3)
        {
            //0 Mayors
        }
    }
    /// <summary>
    /// Each side gets 5 or 6 walkers, from a roll of 6 or 7.
    /// </summary>
    private void spawn6()
    {
        leftspawndice = Random.Range(6, 8);
        rightspawndice = Random.Range(6, 8);

        if (leftspawndice == 6)
        {
            //5 Toons left
            plebleft5.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
        }
        if (leftspawndice == 7)
        {
            //6 Toons left
            plebleft6.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
            plebleft5.SetActive(true);
        }
        if (rightspawndice == 6)
        {
            //5 Toons right
            plebright5.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
        }
        if (rightspawndice == 7)
        {
            //6 Toons right
            plebright6.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
            plebright5.SetActive(true);
        }

        mayordice = Random.Range(1, 4);
        if (mayordice == 1)
        {
            //1 Mayor right
            mayorright.SetActive(true);
        }
        if (mayordice == 2)
        {
            //1 Mayor left
            mayorleft.SetActive(true);
        }
        if (mayordice == 3)
        {
            //0 Mayors
        }
    }
    /// <summary>
    /// Each side gets 6 or 7 walkers, from a roll of 7 or 8.
    /// </summary>
    private void spawn7()
    {
        leftspawndice = Random.Range(7, 9);
        rightspawndice = Random.Range(7, 9);

        if (leftspawndice == 7)
        {
            //6 Toons left
            plebleft6.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
            plebleft5.SetActive(true);
        }
        if (leftspawndice == 8)
        {
            //7 Toons left
            plebleft7.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
            plebleft5.SetActive(true);
            plebleft6.SetActive(true);
        }
        if (rightspawndice == 7)
        {
            //6 Toons right
            plebright6.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
            plebright5.SetActive(true);
        }
        if (rightspawndice == 8)
        {
            //7 Toons right
            plebright7.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
            plebright5.SetActive(true);
            plebright6.SetActive(true);
        }

        mayordice = Random.Range(1, 4);
        if (mayordice == 1)
        {
            //1 Mayor right
            mayorright.SetActive(true);
        }
        if (mayordice == 2)
        {
            //1 Mayor left
            mayorleft.SetActive(true);
        }
        if (mayordice == 3)
        {
            //0 Mayors
        }
    }
    /// <summary>
    /// Each side gets 7 or 8 walkers, from a roll of 8 or 9.
    /// </summary>
    private void spawn8()
    {
        leftspawndice = Random.Range(8, 10);
        rightspawndice = Random.Range(8, 10);

        if (leftspawndice == 8)
        {
            //7 Toons left
            plebleft7.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
            plebleft5.SetActive(true);
            plebleft6.SetActive(true);
        }
        if (leftspawndice == 9)
        {
            //8 Toons left
            plebleft8.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
            plebleft5.SetActive(true);
            plebleft6.SetActive(true);
            plebleft7.SetActive(true);
        }
        if (rightspawndice == 8)
        {
            //7 Toons right
            plebright7.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
            plebright5.SetActive(true);
            plebright6.SetActive(true);
        }
        if (rightspawndice == 9)
        {
            //8 Toons right
            plebright8.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
            plebright5.SetActive(true);
            plebright6.SetActive(true);
            plebright7.SetActive(true);
        }

        mayordice = Random.Range(1, 4);
        if (mayordice == 1)
        {
            //1 Mayor right
            mayorright.SetActive(true);
        }
        if (mayordice == 2)
        {
            //1 Mayor left
            mayorleft.SetActive(true);
        }
        if (mayordice == 3)
        {
            //0 Mayors
        }
    }
    /// <summary>
    /// Each side gets 8 or 9 walkers, from a roll of 9 or 10.
    /// </summary>
    private void spawn9()
    {
        leftspawndice = Random.Range(9, 11);
        rightspawndice = Random.Range(9, 11);

        if (leftspawndice == 9)
        {
            //8 Toons left
            plebleft8.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
            plebleft5.SetActive(true);
            plebleft6.SetActive(true);
            plebleft7.SetActive(true);
        }
        if (leftspawndice == 10)
        {
            //9 Toons left
            plebleft9.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
            plebleft5.SetActive(true);
            plebleft6.SetActive(true);
            plebleft7.SetActive(true);
            plebleft8.SetActive(true);
        }
        if (rightspawndice == 9)
        {
            //8 Toons right
            plebright8.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
            plebright5.SetActive(true);
            plebright6.SetActive(true);
            plebright7.SetActive(true);
        }
        if (rightspawndice == 10)
        {
            //9 Toons right
            plebright9.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
            plebright5.SetActive(true);
            plebright6.SetActive(true);
            plebright7.SetActive(true);
            plebright8.SetActive(true);
        }

        mayordice = Random.Range(1, 4);
        if (mayordice == 1)
        {
            //1 Mayor right
            mayorright.SetActive(true);
        }
        if (mayordice == 2)
        {
            //1 Mayor left
            mayorleft.SetActive(true);
        }
        if (mayordice == 3)
        {
            //0 Mayors
        }
    }
    /// <summary>
    /// Each side gets 9 or 10 walkers, from a roll of 10 or 11. plebleft11 and plebright11 are
    /// still never used at this tier.
    /// </summary>
    private void spawn10()
    {
        leftspawndice = Random.Range(10, 12);
        rightspawndice = Random.Range(10, 12);

        if (leftspawndice == 10)
        {
            //9 Toons left
            plebleft9.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
            plebleft5.SetActive(true);
            plebleft6.SetActive(true);
            plebleft7.SetActive(true);
            plebleft8.SetActive(true);
        }
        if (leftspawndice == 11)
        {
            //10 Toons left
            plebleft10.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
            plebleft5.SetActive(true);
            plebleft6.SetActive(true);
            plebleft7.SetActive(true);
            plebleft8.SetActive(true);
            plebleft9.SetActive(true);
        }
        if (rightspawndice == 10)
        {
            //9 Toons right
            plebright9.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
            plebright5.SetActive(true);
            plebright6.SetActive(true);
            plebright7.SetActive(true);
            plebright8.SetActive(true);
        }
        if (rightspawndice == 11)
        {
            //10 Toons right
            plebright10.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
            plebright5.SetActive(true);
            plebright6.SetActive(true);
            plebright7.SetActive(true);
            plebright8.SetActive(true);
            plebright9.SetActive(true);
        }

        mayordice = Random.Range(1, 4);
        if (mayordice == 1)
        {
            //1 Mayor right
            mayorright.SetActive(true);
        }
        if (mayordice == 2)
        {
            //1 Mayor left
            mayorleft.SetActive(true);
        }
        if (mayordice == 3)
        {
            //0 Mayors
        }
    }
    /// <summary>
    /// Largest tier, for 29760 fans or more. Each side gets 10 or 11 walkers, from a roll of 11 or
    /// 12. This is the only method that can turn on plebleft11 and plebright11, so a full wave
    /// turns on all 22 walkers plus possibly one mayor.
    /// </summary>
    private void spawn11()
    {
        leftspawndice = Random.Range(11, 13);
        rightspawndice = Random.Range(11, 13);

        if (leftspawndice == 11)
        {
            //10 Toons left
            plebleft10.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
            plebleft5.SetActive(true);
            plebleft6.SetActive(true);
            plebleft7.SetActive(true);
            plebleft8.SetActive(true);
            plebleft9.SetActive(true);
        }
        // A roll of 12 turns on every left walker. Listing plebleft11 and plebleft10 first does
        // not change the result, since all eleven end up active.
        if (leftspawndice == 12)
        {
            //11 Toons left
            plebleft11.SetActive(true);
            plebleft10.SetActive(true);
            plebleft1.SetActive(true);
            plebleft2.SetActive(true);
            plebleft3.SetActive(true);
            plebleft4.SetActive(true);
            plebleft5.SetActive(true);
            plebleft6.SetActive(true);
            plebleft7.SetActive(true);
            plebleft8.SetActive(true);
            plebleft9.SetActive(true);
        }
        if (rightspawndice == 11)
        {
            //10 Toons right
            plebright10.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
            plebright5.SetActive(true);
            plebright6.SetActive(true);
            plebright7.SetActive(true);
            plebright8.SetActive(true);
            plebright9.SetActive(true);
        }
        // A roll of 12 turns on all eleven right walkers, the right-side counterpart of the full
        // left wave above.
        if (rightspawndice == 12)
        {
            //11 Toons right
            plebright11.SetActive(true);
            plebright10.SetActive(true);
            plebright1.SetActive(true);
            plebright2.SetActive(true);
            plebright3.SetActive(true);
            plebright4.SetActive(true);
            plebright5.SetActive(true);
            plebright6.SetActive(true);
            plebright7.SetActive(true);
            plebright8.SetActive(true);
            plebright9.SetActive(true);
        }

        // The same one-in-three mayor roll as every lower tier, so mayor frequency does not scale
        // with fans.
        mayordice = Random.Range(1, 4);
        if (mayordice == 1)
        {
            //1 Mayor right
            mayorright.SetActive(true);
        }
        if (mayordice == 2)
        {
            //1 Mayor left
            mayorleft.SetActive(true);
        }
        if (mayordice == 3)
        {
            //0 Mayors
        }
    }
}
