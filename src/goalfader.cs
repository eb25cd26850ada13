/*
 * Fades groups of body-part objects to half opacity while a tagged collider is inside this
 * object's 2D trigger, and back to full opacity when it leaves. Ten groups of six GameObjects are
 * assigned in the Inspector. The tags FPlayer1 to FPlayer5 select groups 1 to 5, and FEnemy1 to
 * FEnemy5 select groups 6 to 10. OnTriggerEnter2D and OnTriggerExit2D share those fields and
 * differ only in the target alpha. Each starts a 0.1-second TweenAlpha on all six parts of the
 * matching group, then switches those tweens to scaled time.
 */
using UnityEngine;



public class goalfader : MonoBehaviour
{
	
	
	/// <summary>
	/// Group 1, selected by the tag FPlayer1: these six parts fade together as one figure. The
	/// handlers dereference all six fields of a group, so every field in a group must be assigned
	/// before its tag can touch the trigger.
	/// </summary>
	public GameObject head1;
	public GameObject outfit1;
	public GameObject frontleg1;
	public GameObject backleg1;
	public GameObject frontarm1;
	public GameObject backarm1;
	
	/// <summary>
	/// Group 2, selected by FPlayer2.
	/// </summary>
	public GameObject head2;
	public GameObject outfit2;
	public GameObject frontleg2;
	public GameObject backleg2;
	public GameObject frontarm2;
	public GameObject backarm2;
	
	/// <summary>
	/// Group 3, selected by FPlayer3.
	/// </summary>
	public GameObject head3;
	public GameObject outfit3;
	public GameObject frontleg3;
	public GameObject backleg3;
	public GameObject frontarm3;
	public GameObject backarm3;
	
	/// <summary>
	/// Group 4, selected by FPlayer4.
	/// </summary>
	public GameObject head4;
	public GameObject outfit4;
	public GameObject frontleg4;
	public GameObject backleg4;
	public GameObject frontarm4;
	public GameObject backarm4;
	
	/// <summary>
	/// Group 5, selected by FPlayer5, the last player group.
	/// </summary>
	public GameObject head5;
	public GameObject outfit5;
	public GameObject frontleg5;
	public GameObject backleg5;
	public GameObject frontarm5;
	public GameObject backarm5;
	
	/// <summary>
	/// Group 6 is the first enemy group. FEnemy1 selects it, not a tag named FPlayer6, so enemy n
	/// maps to group n + 5. For example, FEnemy3 gives group 8.
	/// </summary>
	public GameObject head6;
	public GameObject outfit6;
	public GameObject frontleg6;
	public GameObject backleg6;
	public GameObject frontarm6;
	public GameObject backarm6;
	
	/// <summary>
	/// Group 7, selected by FEnemy2.
	/// </summary>
	public GameObject head7;
	public GameObject outfit7;
	public GameObject frontleg7;
	public GameObject backleg7;
	public GameObject frontarm7;
	public GameObject backarm7;
	
	/// <summary>
	/// Group 8, selected by FEnemy3.
	/// </summary>
	public GameObject head8;
	public GameObject outfit8;
	public GameObject frontleg8;
	public GameObject backleg8;
	public GameObject frontarm8;
	public GameObject backarm8;
	
	/// <summary>
	/// Group 9, selected by FEnemy4.
	/// </summary>
	public GameObject head9;
	public GameObject outfit9;
	public GameObject frontleg9;
	public GameObject backleg9;
	public GameObject frontarm9;
	public GameObject backarm9;
	
	/// <summary>
	/// Group 10, selected by FEnemy5.
	/// </summary>
	public GameObject head10;
	public GameObject outfit10;
	public GameObject frontleg10;
	public GameObject backleg10;
	public GameObject frontarm10;
	public GameObject backarm10;
	
	
	
	
	/// <summary>
	/// Runs when a collider enters the trigger. Tags are compared by exact, case-sensitive string
	/// equality, so a collider whose tag is none of the ten listed fails every test and changes
	/// nothing. The ifs are not chained with else, but a tag can equal only one literal, so at most
	/// one group fades per call. Two colliders with different tags inside at the same time fade
	/// their two groups independently.
	/// </summary>
	private void OnTriggerEnter2D (Collider2D other)
	{
		// TweenAlpha.Begin(target, 0.1f, 0.5f) tweens the object's alpha to 0.5 over 0.1 seconds.
		// It adds a TweenAlpha component to the object or reuses the one already there. The six
		// Begin calls must come before the GetComponent lines below. On a part that has never been
		// tweened, GetComponent<TweenAlpha> finds a component only after Begin has attached one.
		if (other.tag == "FPlayer1")
		{
			TweenAlpha.Begin(head1.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(outfit1.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontleg1.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backleg1.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontarm1.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backarm1.gameObject, 0.1f, 0.5f);
			// Setting ignoreTimeScale to false makes the tweens just started advance with scaled
			// time. With Time.timeScale at 0 the fade holds where it is, and with a timeScale of 2
			// it finishes in 0.05 seconds.
			head1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			
		}
		
		// The same half-opacity fade, applied to group 2.
		if (other.tag == "FPlayer2")
		{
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
		
		// The same half-opacity fade, applied to group 3.
		if (other.tag == "FPlayer3")
		{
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
		
		// The same half-opacity fade, applied to group 4.
		if (other.tag == "FPlayer4")
		{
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
		
		// The same half-opacity fade, applied to group 5.
		if (other.tag == "FPlayer5")
		{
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
		
		
		// FEnemy1 fades group 6, the first enemy group, which is offset by five from its tag
		// number.
		if (other.tag == "FEnemy1")
		{
			TweenAlpha.Begin(head6.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(outfit6.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontleg6.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backleg6.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontarm6.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backarm6.gameObject, 0.1f, 0.5f);
			head6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			
			
		}
		
		
		// FEnemy2 fades group 7.
		if (other.tag == "FEnemy2")
		{
			TweenAlpha.Begin(head7.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(outfit7.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontleg7.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backleg7.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontarm7.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backarm7.gameObject, 0.1f, 0.5f);
			head7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			
		}
		
		// FEnemy3 fades group 8.
		if (other.tag == "FEnemy3")
		{
			TweenAlpha.Begin(head8.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(outfit8.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontleg8.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backleg8.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontarm8.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backarm8.gameObject, 0.1f, 0.5f);
			head8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			
		}
		
		// FEnemy4 fades group 9.
		if (other.tag == "FEnemy4")
		{
			TweenAlpha.Begin(head9.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(outfit9.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontleg9.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backleg9.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontarm9.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backarm9.gameObject, 0.1f, 0.5f);
			head9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			
		}
		
		// FEnemy5 fades group 10, the last group.
		if (other.tag == "FEnemy5")
		{
		 	TweenAlpha.Begin(head10.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(outfit10.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontleg10.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backleg10.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(frontarm10.gameObject, 0.1f, 0.5f);
			TweenAlpha.Begin(backarm10.gameObject, 0.1f, 0.5f);
			head10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			
		}
		
		
		
		
		
	}
	
	
	
	/// <summary>
	/// Runs when a collider leaves the trigger and mirrors OnTriggerEnter2D: the tag-to-group
	/// mapping is the same, but the target alpha is 1 instead of 0.5. If a part is still mid-fade,
	/// Begin restarts the tween on the same component toward the new target, so leaving within 0.1
	/// seconds turns the figure back toward full opacity. Nothing counts overlapping colliders. If
	/// two colliders with the same tag are inside, the first one to leave restores full opacity
	/// while the other is still there.
	/// </summary>
	private void OnTriggerExit2D (Collider2D other)
	{
		// The integer 1 converts to 1f, which is full opacity. The ignoreTimeScale lines again
		// follow the Begin calls, so the components exist when they are read.
		if (other.tag == "FPlayer1")
		{
			TweenAlpha.Begin(head1.gameObject, 0.1f, 1);
			TweenAlpha.Begin(outfit1.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontleg1.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backleg1.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontarm1.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backarm1.gameObject, 0.1f, 1);
			head1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm1.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		}
		
		// Restores group 2 to full opacity.
		if (other.tag == "FPlayer2")
		{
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
		
		// Restores group 3 to full opacity.
		if (other.tag == "FPlayer3")
		{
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
		
		// Restores group 4 to full opacity.
		if (other.tag == "FPlayer4")
		{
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
		
		// Restores group 5 to full opacity.
		if (other.tag == "FPlayer5")
		{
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
		
		
		
		// FEnemy1 restores group 6, keeping the same offset of five used on entry.
		if (other.tag == "FEnemy1")
		{
			TweenAlpha.Begin(head6.gameObject, 0.1f, 1);
			TweenAlpha.Begin(outfit6.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontleg6.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backleg6.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontarm6.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backarm6.gameObject, 0.1f, 1);
			head6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm6.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		}
		
		
		// FEnemy2 restores group 7.
		if (other.tag == "FEnemy2")
		{
			TweenAlpha.Begin(head7.gameObject, 0.1f, 1);
			TweenAlpha.Begin(outfit7.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontleg7.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backleg7.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontarm7.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backarm7.gameObject, 0.1f, 1);
			head7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm7.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		}
		
		// FEnemy3 restores group 8.
		if (other.tag == "FEnemy3")
		{
			TweenAlpha.Begin(head8.gameObject, 0.1f, 1);
			TweenAlpha.Begin(outfit8.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontleg8.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backleg8.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontarm8.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backarm8.gameObject, 0.1f, 1);
			head8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm8.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		}
		
		// FEnemy4 restores group 9.
		if (other.tag == "FEnemy4")
		{
			TweenAlpha.Begin(head9.gameObject, 0.1f, 1);
			TweenAlpha.Begin(outfit9.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontleg9.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backleg9.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontarm9.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backarm9.gameObject, 0.1f, 1);
			head9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm9.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			
		}
		
		// FEnemy5 restores group 10. Adding a group needs six new fields plus a matching block
		// both here and in OnTriggerEnter2D. Without this exit block, the figure would stay at
		// half opacity after leaving.
		if (other.tag == "FEnemy5")
		{
			TweenAlpha.Begin(head10.gameObject, 0.1f, 1);
			TweenAlpha.Begin(outfit10.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontleg10.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backleg10.gameObject, 0.1f, 1);
			TweenAlpha.Begin(frontarm10.gameObject, 0.1f, 1);
			TweenAlpha.Begin(backarm10.gameObject, 0.1f, 1);
			head10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			outfit10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontleg10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backleg10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			frontarm10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
			backarm10.GetComponent<TweenAlpha>().ignoreTimeScale = false;
		}
		
		
		
		
		
	}	
	
}
