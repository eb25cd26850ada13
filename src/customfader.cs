/*
 * Fades one of five characters' body parts to half transparency while a collider with that
 * character's tag overlaps this object's 2D trigger, and makes them opaque again when it leaves.
 * The tags FPlayer1 to FPlayer5 map to five field sets of six parts each. On enter, each part in
 * the matching set is tweened to alpha 0.5 over 0.1 seconds with NGUI's TweenAlpha; on exit, it is
 * tweened to alpha 1 over the same time. After each tween starts, its ignoreTimeScale is cleared
 * so the fade runs on scaled game time.
 */
using UnityEngine;

public class customfader : MonoBehaviour {

/// <summary>
/// Set for tag FPlayer1. All six references in a set must be assigned: in the handlers a null one
/// throws at its line, so the parts after it in that set are not faded.
/// </summary>
public GameObject head1;
public GameObject outfit1;
public GameObject frontleg1;
public GameObject backleg1;
public GameObject frontarm1;
public GameObject backarm1;

/// <summary>
/// Set for tag FPlayer2, laid out like the FPlayer1 set.
/// </summary>
public GameObject head2;
public GameObject outfit2;
public GameObject frontleg2;
public GameObject backleg2;
public GameObject frontarm2;
public GameObject backarm2;

/// <summary>
/// Set for tag FPlayer3.
/// </summary>
public GameObject head3;
public GameObject outfit3;
public GameObject frontleg3;
public GameObject backleg3;
public GameObject frontarm3;
public GameObject backarm3;

/// <summary>
/// Set for tag FPlayer4.
/// </summary>
public GameObject head4;
public GameObject outfit4;
public GameObject frontleg4;
public GameObject backleg4;
public GameObject frontarm4;
public GameObject backarm4;

/// <summary>
/// Set for tag FPlayer5.
/// </summary>
public GameObject head5;
public GameObject outfit5;
public GameObject frontleg5;
public GameObject backleg5;
public GameObject frontarm5;
public GameObject backarm5;

	/// <summary>
	/// Unity calls this when another 2D collider enters this object's trigger. The tag picks at
	/// most one set, because the five tag strings differ, and any other tag changes nothing.
	/// Example: a collider tagged FPlayer3 enters, so head3 through backarm3 each go from their
	/// current alpha to 0.5 within 0.1 seconds.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other){

		if (other.tag == "FPlayer1"){
		// Begin takes the object, the duration in seconds and the target alpha, and adds a
		// TweenAlpha component to the object if it has none.
		TweenAlpha.Begin(head1.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(outfit1.gameObject, 0.1f, 0.5f);
		TweenAlpha.Begin(frontleg1.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(backleg1.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(frontarm1.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(backarm1.gameObject, 0.1f, 0.5f);

		// These lines must follow the Begin calls, because on first use the TweenAlpha component
		// exists only after Begin has added it. Before that, GetComponent would return null. With
		// ignoreTimeScale false the tween advances on scaled time, so a Time.timeScale of 0 halts
		// the fade.
		head1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		outfit1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontleg1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backleg1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontarm1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backarm1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		}

		// Same steps as the FPlayer1 branch, for set 2.
		if (other.tag == "FPlayer2"){
		TweenAlpha.Begin(head2.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(outfit2.gameObject, 0.1f, 0.5f);
		TweenAlpha.Begin(frontleg2.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(backleg2.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(frontarm2.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(backarm2.gameObject, 0.1f, 0.5f);

		head2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		outfit2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontleg2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backleg2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontarm2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backarm2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		}

		// Same steps, for set 3.
		if (other.tag == "FPlayer3"){
		TweenAlpha.Begin(head3.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(outfit3.gameObject, 0.1f, 0.5f);
		TweenAlpha.Begin(frontleg3.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(backleg3.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(frontarm3.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(backarm3.gameObject, 0.1f, 0.5f);

		head3.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		outfit3.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontleg3.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backleg3.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontarm3.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backarm3.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		}

		// Same steps, for set 4.
		if (other.tag == "FPlayer4"){
		TweenAlpha.Begin(head4.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(outfit4.gameObject, 0.1f, 0.5f);
		TweenAlpha.Begin(frontleg4.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(backleg4.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(frontarm4.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(backarm4.gameObject, 0.1f, 0.5f);

		head4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		outfit4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontleg4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backleg4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontarm4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backarm4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		}

		// Same steps, for set 5.
		if (other.tag == "FPlayer5"){
		TweenAlpha.Begin(head5.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(outfit5.gameObject, 0.1f, 0.5f);
		TweenAlpha.Begin(frontleg5.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(backleg5.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(frontarm5.gameObject, 0.1f, 0.5f); 
		TweenAlpha.Begin(backarm5.gameObject, 0.1f, 0.5f);

		head5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		outfit5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontleg5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backleg5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontarm5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backarm5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		}
		
	}

	/// <summary>
	/// Unity calls this when a collider leaves the trigger. It mirrors the enter handler but
	/// targets full opacity. If the collider leaves before the 0.1 second fade-out ends, the new
	/// tween starts from the alpha reached so far, for example about 0.75 halfway, and goes back to
	/// 1.
	/// </summary>
	void OnTriggerExit2D (Collider2D other){

		if (other.tag == "FPlayer1"){
		// The target 1 is full opacity, undoing the 0.5 set on enter.
		TweenAlpha.Begin(head1.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(outfit1.gameObject, 0.1f, 1);
		TweenAlpha.Begin(frontleg1.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(backleg1.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(frontarm1.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(backarm1.gameObject, 0.1f, 1);

		// The order rule is the same as on enter: the flag is set only after Begin has made sure
		// the component exists.
		head1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		outfit1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontleg1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backleg1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontarm1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backarm1.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		}

		// Set 2 restored, as above.
		if (other.tag == "FPlayer2"){
		TweenAlpha.Begin(head2.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(outfit2.gameObject, 0.1f, 1);
		TweenAlpha.Begin(frontleg2.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(backleg2.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(frontarm2.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(backarm2.gameObject, 0.1f, 1);

		head2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		outfit2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontleg2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backleg2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontarm2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backarm2.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		}

		// Set 3 restored.
		if (other.tag == "FPlayer3"){
		TweenAlpha.Begin(head3.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(outfit3.gameObject, 0.1f, 1);
		TweenAlpha.Begin(frontleg3.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(backleg3.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(frontarm3.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(backarm3.gameObject, 0.1f, 1);

		head3.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		outfit3.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontleg3.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backleg3.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontarm3.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backarm3.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		}

		// Set 4 restored.
		if (other.tag == "FPlayer4"){
		TweenAlpha.Begin(head4.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(outfit4.gameObject, 0.1f, 1);
		TweenAlpha.Begin(frontleg4.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(backleg4.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(frontarm4.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(backarm4.gameObject, 0.1f, 1);

		head4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		outfit4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontleg4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backleg4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontarm4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backarm4.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		}

		// Set 5 restored.
		if (other.tag == "FPlayer5"){
		TweenAlpha.Begin(head5.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(outfit5.gameObject, 0.1f, 1);
		TweenAlpha.Begin(frontleg5.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(backleg5.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(frontarm5.gameObject, 0.1f, 1); 
		TweenAlpha.Begin(backarm5.gameObject, 0.1f, 1);

		head5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		outfit5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontleg5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backleg5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		frontarm5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		backarm5.GetComponent<TweenAlpha>().ignoreTimeScale = false; 
		}
		
	}

}
