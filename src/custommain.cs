/*
 * Hides every formation panel, copies the saved formation number from clubdata.teamform into
 * scoremaster.teamformation1, then shows at most one panel and sets the teamform1 label to match,
 * all on each enable. The panel set is picked by clubdata.rostersize: 0 uses the three panels, 1
 * the four panels and 2 the five panels. In each set the label's digits add up to that suffix, so
 * 2-0-1 sums to 3 and 2-1-2 sums to 5. Value 1 in every set shows the shared mytactic1custom panel
 * with the same label text.
 */
using UnityEngine;

/// <summary>
/// Each GameObject field is one formation panel. The number in its name equals the teamformation1
/// value that shows it, and the three, four or five suffix ties it to rostersize 0, 1 or 2.
/// </summary>
public class custommain : MonoBehaviour {

    public UILabel teamform1;
    public GameObject mytactic1custom;
    public GameObject mytactic2three;
    public GameObject mytactic3three;
    public GameObject mytactic4three;
    public GameObject mytactic5three;
    public GameObject mytactic6three;
    public GameObject mytactic2four;
    public GameObject mytactic3four;
    public GameObject mytactic4four;
    public GameObject mytactic5four;
    public GameObject mytactic6four;
    public GameObject mytactic7four;
    public GameObject mytactic8four;
    public GameObject mytactic9four;
    public GameObject mytactic10four;
    public GameObject mytactic11four;
    public GameObject mytactic2five;
    public GameObject mytactic3five;
    public GameObject mytactic4five;
    public GameObject mytactic5five;
    public GameObject mytactic6five;
    public GameObject mytactic7five;
    public GameObject mytactic8five;
    public GameObject mytactic9five;
    public GameObject mytactic10five;
    public GameObject mytactic11five;
    public GameObject mytactic12five;
    public GameObject mytactic13five;
    public GameObject mytactic14five;
    public GameObject mytactic15five;
    public GameObject mytactic16five;
    public GameObject mytactic17five;
    public GameObject mytactic18five;
    public GameObject mytactic19five;
    public GameObject mytactic20five;
    public GameObject mytactic21five;
	
	/// <summary>
	/// Runs every time the object is enabled, so the panels reflect the current clubdata values
	/// rather than those seen at the previous showing.
	/// </summary>
	void OnEnable () {
	  // All panels are turned off first; without this, a panel from an earlier formation or roster
	  // size would stay visible beside the new one.
	  mytactic1custom.SetActive(false);
      mytactic2three.SetActive(false);	
      mytactic3three.SetActive(false);	
      mytactic4three.SetActive(false);	
      mytactic5three.SetActive(false);
      mytactic6three.SetActive(false);	
      mytactic2four.SetActive(false);
      mytactic3four.SetActive(false);
      mytactic4four.SetActive(false);
      mytactic5four.SetActive(false);
      mytactic6four.SetActive(false);
      mytactic7four.SetActive(false);
      mytactic8four.SetActive(false);
      mytactic9four.SetActive(false);
      mytactic10four.SetActive(false);
      mytactic11four.SetActive(false);
      mytactic2five.SetActive(false);
      mytactic3five.SetActive(false);
      mytactic4five.SetActive(false);
      mytactic5five.SetActive(false);
      mytactic6five.SetActive(false);
      mytactic7five.SetActive(false);
      mytactic8five.SetActive(false);
      mytactic9five.SetActive(false);
      mytactic10five.SetActive(false);
      mytactic11five.SetActive(false);
      mytactic12five.SetActive(false);
      mytactic13five.SetActive(false);
      mytactic14five.SetActive(false);
      mytactic15five.SetActive(false);
      mytactic16five.SetActive(false);
      mytactic17five.SetActive(false);
      mytactic18five.SetActive(false);
      mytactic19five.SetActive(false);
      mytactic20five.SetActive(false);
      mytactic21five.SetActive(false);
	  // The copy into scoremaster.teamformation1 happens on every enable, even when no panel below
	  // matches, so that static stays in step with clubdata.teamform.
	  scoremaster.teamformation1 = clubdata.teamform;   
      // The three rostersize blocks are separate ifs, but only one can match a single value. A
      // rostersize outside 0 to 2 leaves every panel hidden and the label unchanged from its last
      // text.
      if(clubdata.rostersize == 0){
        // Values 2 to 6 here map to mytactic2three through mytactic6three. A teamformation1 above
        // 6 matches nothing in this block, so no panel shows and the label keeps its previous
        // text.
        if(scoremaster.teamformation1 == 1){teamform1.text = "自定义"; mytactic1custom.SetActive(true); }
	    if(scoremaster.teamformation1 == 2){teamform1.text = "2-0-1"; mytactic2three.SetActive(true);}
	    if(scoremaster.teamformation1 == 3){teamform1.text = "1-0-2"; mytactic3three.SetActive(true);}
	    if(scoremaster.teamformation1 == 4){teamform1.text = "1-1-1"; mytactic4three.SetActive(true);}
	    if(scoremaster.teamformation1 == 5){teamform1.text = "1-2-0"; mytactic5three.SetActive(true);}
	    if(scoremaster.teamformation1 == 6){teamform1.text = "0-2-1"; mytactic6three.SetActive(true);}
	  }
      // Values 2 to 11 select the four panels; for example, teamformation1 8 shows mytactic8four
      // and the label 3-0-1.
      if(clubdata.rostersize == 1){
        if(scoremaster.teamformation1 == 1){teamform1.text = "自定义"; mytactic1custom.SetActive(true);	} 
	    if(scoremaster.teamformation1 == 2){teamform1.text = "2-0-2"; mytactic2four.SetActive(true);	}
	    if(scoremaster.teamformation1 == 3){teamform1.text = "2-1-1"; mytactic3four.SetActive(true);	}
	    if(scoremaster.teamformation1 == 4){teamform1.text = "1-1-2"; mytactic4four.SetActive(true);	}
	    if(scoremaster.teamformation1 == 5){teamform1.text = "1-2-1"; mytactic5four.SetActive(true);	}
	    if(scoremaster.teamformation1 == 6){teamform1.text = "2-2-0"; mytactic6four.SetActive(true);	}
	    if(scoremaster.teamformation1 == 7){teamform1.text = "0-2-2"; mytactic7four.SetActive(true);	}
	    if(scoremaster.teamformation1 == 8){teamform1.text = "3-0-1"; mytactic8four.SetActive(true);	}
	    if(scoremaster.teamformation1 == 9){teamform1.text = "1-0-3"; mytactic9four.SetActive(true);	}
	    if(scoremaster.teamformation1 == 10){teamform1.text = "0-3-1"; mytactic10four.SetActive(true);	}
	    if(scoremaster.teamformation1 == 11){teamform1.text = "1-3-0"; mytactic11four.SetActive(true);	}
	  }
      // Values 2 to 21 select the five panels. Several layouts share digits and are told apart by
      // a letter suffix, such as 3-0-2 for value 3 and 3-0-2b for value 9, or 1-2-2, 1-2-2b and
      // 1-2-2c for values 6, 14 and 16.
      if(clubdata.rostersize == 2){
        if(scoremaster.teamformation1 == 1){teamform1.text = "自定义";mytactic1custom.SetActive(true);}
	    if(scoremaster.teamformation1 == 2){teamform1.text = "2-1-2"; mytactic2five.SetActive(true);}
	    if(scoremaster.teamformation1 == 3){teamform1.text = "3-0-2"; mytactic3five.SetActive(true);}
	    if(scoremaster.teamformation1 == 4){teamform1.text = "2-0-3"; mytactic4five.SetActive(true);}
	    if(scoremaster.teamformation1 == 5){teamform1.text = "2-2-1"; mytactic5five.SetActive(true);}
	    if(scoremaster.teamformation1 == 6){teamform1.text = "1-2-2"; mytactic6five.SetActive(true);}
	    if(scoremaster.teamformation1 == 7){teamform1.text = "4-0-1"; mytactic7five.SetActive(true);}
	    if(scoremaster.teamformation1 == 8){teamform1.text = "1-0-4"; mytactic8five.SetActive(true);}
	    if(scoremaster.teamformation1 == 9){teamform1.text = "3-0-2b"; mytactic9five.SetActive(true);}
	    if(scoremaster.teamformation1 == 10){teamform1.text = "0-1-4"; mytactic10five.SetActive(true);}
	    if(scoremaster.teamformation1 == 11){teamform1.text = "1-3-1"; mytactic11five.SetActive(true);}
	    if(scoremaster.teamformation1 == 12){teamform1.text = "0-4-1"; mytactic12five.SetActive(true);}
	    if(scoremaster.teamformation1 == 13){teamform1.text = "1-4-0"; mytactic13five.SetActive(true);}
	    if(scoremaster.teamformation1 == 14){teamform1.text = "1-2-2b"; mytactic14five.SetActive(true);}
	    if(scoremaster.teamformation1 == 15){teamform1.text = "2-2-1b"; mytactic15five.SetActive(true);}
	    if(scoremaster.teamformation1 == 16){teamform1.text = "1-2-2c"; mytactic16five.SetActive(true);}
	    if(scoremaster.teamformation1 == 17){teamform1.text = "1-1-3"; mytactic17five.SetActive(true);}
	    if(scoremaster.teamformation1 == 18){teamform1.text = "3-1-1"; mytactic18five.SetActive(true);}
	    if(scoremaster.teamformation1 == 19){teamform1.text = "2-1-2b"; mytactic19five.SetActive(true);}
	    if(scoremaster.teamformation1 == 20){teamform1.text = "3-2-0"; mytactic20five.SetActive(true);}
	    if(scoremaster.teamformation1 == 21){teamform1.text = "0-3-2"; mytactic21five.SetActive(true);}
	  }
	}
}
