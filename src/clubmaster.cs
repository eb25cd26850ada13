/*
 * Runs the club screen of a club-management game. It keeps the scene's buttons, labels, buildings
 * and pop-ups in step with the static game state in clubdata, and it moves that state forward one
 * day at a time. OnEnable resets the screen and picks a start path from loadcontroler. After that,
 * every frame Update runs gametriggers, which acts on the public bool flags of this component and
 * clears each one after use, and then messagetriggers, which does the same for the static
 * messagetrigger. A day advance (continuegame) runs gamewalker, which works through fans,
 * milestones, cup stages, bills, deliveries, operations and training in a fixed order and then
 * autosaves.
 */
using System;
using UnityEngine;

/// <summary>
/// Static fields keep their values across scene loads and are public, so any script can set them.
/// The public instance fields are scene objects set in the inspector. The private ones hold values
/// worked out during one day advance or one rebuild of the menu.
/// </summary>
public class clubmaster : MonoBehaviour {
		
	/// <summary>
	/// Start mode read by loadmaster on each enable. 0 sends the game to the loading scene and
	/// switches itself to 2. 1 shows the intro and every tutorial notifier. 2 copies the saved team
	/// tactics into scoremaster. 3 opens the match summary after a match.
	/// </summary>
	public static int loadcontroler;
	/// <summary>
	/// One-shot request that messagetriggers handles on the next frame: 1 green message, 2 red
	/// message, 3 task message, 4 the storyevent pop-up. It is set back to 0 as soon as it is read,
	/// so a second request before then replaces the first.
	/// </summary>
	public static int messagetrigger;
	public static int currentmsg;
	/// <summary>
	/// Cleared by gamewalker at the start of every day.
	/// </summary>
	public static int newslock;
	/// <summary>
	/// Set to 1 when menuloader raises the debt document (13) and cleared by gamewalker, so that
	/// document is raised at most once per day.
	/// </summary>
	public static int debtwarning;
	/// <summary>
	/// Picks the content of the storyevent pop-up. Codes set in this class: 2 weekly bill, 7 too
	/// few players for the match, 9 fan milestone, 11 idle players, 12 and 13 group stage passed or
	/// failed, 14 knocked out, 15 and 16 into the semi-final or final, 17 and 18 final won or lost,
	/// 23 and 29 finished operations, 66 new league season, 81 to 84 league first, second, third or
	/// lost.
	/// </summary>
	public static int popupcategory;
	/// <summary>
	/// Cleared by gamewalker at the start of every day.
	/// </summary>
	public static int clubeventpop;
	public static int clubchallenge;
	/// <summary>
	/// Slot number (1 to 5) that the teamoffer pop-up reads, set from the finished operation.
	/// </summary>
	public static int tempvalue1;
	public static int tempvalue2;
	public static int tempvalue3;
	/// <summary>
	/// Fan effect waiting to be applied: 1 boost, 2 loss. The match summary shows the matching
	/// icon. fansbuffeffects applies the effect on the first day of the next week cycle and sets
	/// this back to 0.
	/// </summary>
	public static int tempvalue7;
	/// <summary>
	/// Text handed to the storyevent pop-up: the milestone fan count, or the cup name or place
	/// reached.
	/// </summary>
	public static string tempstring1;
	/// <summary>
	/// Prize text for the league result pop-ups, such as the credits won.
	/// </summary>
	public static string tempstring2;
	/// <summary>
	/// Scene objects wired in the inspector. Apart from the camera, which is moved, this code only
	/// switches them on and off.
	/// </summary>
	public  GameObject settingsmenu;
	public  GameObject kameran;		
	public  GameObject introstart;
	public  GameObject fansboost;
	public  GameObject fansdebuff;
	public  GameObject saveduitext;
	public  GameObject storyevent;
	public  GameObject teamoffer;
	public  GameObject gamesummary;		
	public  GameObject pregame;		
	public  GameObject pretourgame1;
	public  GameObject pretourgame2;
	public  GameObject pretourgame3;
	public  GameObject pretourgame4;		
	public  GameObject pretourgame5;		
	public  GameObject Gamemenudown;			
	public  GameObject Gamemenuup;	
	public  GameObject uimessage;
	public  GameObject greenmsg;
	public  GameObject redmsg;
	public  GameObject taskmsg;
	public  GameObject activity;
	/// <summary>
	/// notifier1 to notifier10 are all hidden by closeallui and all shown by loadtutorials.
	/// notifier10 is shown again whenever a document waits to be signed.
	/// </summary>
	public  GameObject notifier1;		
	public  GameObject notifier2;
	public  GameObject notifier3;
	public  GameObject notifier4;
	public  GameObject notifier5;
	public  GameObject notifier6;
	public  GameObject notifier7;
	public  GameObject notifier8;
	public  GameObject notifier9;
	public  GameObject notifier10;
	/// <summary>
	/// Menu buttons whose visibility menuloader rebuilds from clubdata. Each is hidden first and
	/// then shown again by the unlock rules.
	/// </summary>
	public  GameObject economybtn;		
	public  GameObject teamcoachbtn;
	public  GameObject practicebtn;
	public  GameObject staffbtn;
	public  GameObject formationbtn;
	public  GameObject worldbtn;
	public  GameObject compbtn;		
	public  GameObject clubshopbtn;
	public  GameObject arenabtn;		
	public  GameObject investorbtn;
	public  GameObject clubstatsbtn;
	public  GameObject signdocbtn;
	public  GameObject nextbtn;		
	public  GameObject pregamebtn;		
	public  GameObject pretour1btn;
	public  GameObject pretour2btn;
	public  GameObject pretour3btn;
	public  GameObject pretour4btn;
	public  GameObject pretour5btn;		
	public  GameObject pretour8btn;
	public  GameObject challengebtn;		
	public  GameObject loan3btn;
	/// <summary>
	/// Seven staff buildings; loadbuildings shows as many of them, in order, as staffhouses counts.
	/// </summary>
	public  GameObject staffbuilding1;
	public  GameObject staffbuilding2;
	public  GameObject staffbuilding3;
	public  GameObject staffbuilding4;
	public  GameObject staffbuilding5;
	public  GameObject staffbuilding6;
	public  GameObject staffbuilding7;
	public  GameObject factorybuilding;		
	/// <summary>
	/// Menu badges for unspent club points and player skill points.
	/// </summary>
	public  GameObject pointsready;
	public  GameObject playerspready;
	public  GameObject travelscreen;
	public  GameObject productslocked;
	public  GameObject worldmaster;
	/// <summary>
	/// Cup ending screens, one per cup type 1 to 5, shown when that cup's final is won.
	/// </summary>
	public  GameObject tour1ending;
	public  GameObject tour2ending;		
	public  GameObject tour3ending;
	public  GameObject tour4ending;
	public  GameObject tour5ending;
	/// <summary>
	/// Taken from worldmaster on each day advance, just before its worldtick flag is raised.
	/// </summary>
	private worlddata worldscript;		
	/// <summary>
	/// Top-bar labels, refreshed whenever updatecash is set.
	/// </summary>
	public  UILabel mycash;
	public  UILabel mydays;
	public  UILabel myfans;
	public  UILabel mypoints;
	public  UILabel myproducts;
	public  UILabel clubnotpts;
	public  UILabel playersppts;
	/// <summary>
	/// Building pictures whose texture loadbuildings swaps for the current upgrade level.
	/// </summary>
	public  UITexture clubhousetex;
	public  UITexture clubshoptex;
	public  UITexture trainingtex;
	public  UITexture relaxcentertex;
	public  UITexture recruitboardtex;
	public  UITexture tvstationtex;		
	/// <summary>
	/// Requests that gametriggers handles on the next frame. Each is set back to false once its
	/// action has run, so setting it again repeats the action.
	/// </summary>
	public  bool startsavemsg;
	public  bool startgreenmsg;
	public  bool startredmsg;
	public  bool updatecash;
	public  bool continuegame;
	public  bool menuloader;
	public  bool resetgamemenu;
	public  bool practicecam;
	public  bool resetclubcam;
	public  bool playerlevelup;
	public  bool gotomatch;
	public  bool matchsummary;
	public  bool updatetours;
	/// <summary>
	/// Display text for the cup being checked, set just before a news method copies it into
	/// tempstring1.
	/// </summary>
	private string tourplace;
	/// <summary>
	/// Becomes 1 once the current day advance has raised a pop-up. trainingday and the activity
	/// screen at the end of gamewalker only act while it is 0.
	/// </summary>
	private int newspop;
	private int fansgain;
	/// <summary>
	/// Exclusive upper bound for today's random fan gain.
	/// </summary>
	private int maxfans;
	/// <summary>
	/// Fan count of the milestone just reached, shown in its pop-up.
	/// </summary>
	private int milestonenr;
	/// <summary>
	/// Set to 1 by a cup or milestone event during a day advance. The later checks in
	/// milestonetours and milestonefans that test it skip while it is 1.
	/// </summary>
	private int runmilestone;
	/// <summary>
	/// Energy bonus for resting players, worked out by trainingday.
	/// </summary>
	private int restbonus;
	/// <summary>
	/// Group positions from the ranking: 3 is first place and 0 last. Only team 1's position is
	/// turned into news.
	/// </summary>
	private int ligateam1rank;
	private int ligateam2rank;
	private int ligateam3rank;
	private int ligateam4rank;
	/// <summary>
	/// Working copies of the group table, so the tie-break points added during ranking never reach
	/// the saved clubdata values.
	/// </summary>
	private int ligateam1points;
	private int ligateam2points;
	private int ligateam3points;
	private int ligateam4points;
	private int ligateam1goals;
	private int ligateam2goals;
	private int ligateam3goals;
	private int ligateam4goals;
	/// <summary>
	/// Amount credited by sponsorcupbonus, also written to the log text.
	/// </summary>
	private int sponsorincome;
	private int famescoregain;
	private int maxcap;
	private int productsadd;
	private int totalskillpts;
	private int randomchallenge;
	/// <summary>
	/// Extra fans added on top of today's random gain.
	/// </summary>
	private int promoteboost;
	/// <summary>
	/// audioClip[0] is the sound played at each new day.
	/// </summary>
	public AudioClip[] audioClip;
	public clubmaster () {
	
	}	
	/// <summary>
	/// Time.timeScale is global, so it is set back to 1 first. closeallui must run before
	/// loadmaster, because loadmaster may show the tutorial notifiers that closeallui hides.
	/// updatecash makes the first Update fill the top bar and the buildings.
	/// </summary>
	private void OnEnable() {
		Time.timeScale = 1;
		closeallui();
		kamera1();
		this.updatecash = true;
		loadmaster();		
	}	
	/// <summary>
	/// gametriggers runs first, so a messagetrigger set during a day advance is shown in the same
	/// frame.
	/// </summary>
	private void Update() {
		gametriggers();
		messagetriggers();
	}
	/// <summary>
	/// The checks run one after another, not as else-if. Mode 0 switches to 2 and then also runs
	/// the mode-2 branch in the same call, because Application.LoadLevel does not stop this method;
	/// the new scene finishes loading in a later frame.
	/// </summary>
	private void loadmaster() {
		if (clubmaster.loadcontroler == 0) {
			saveslotinfo.savenumber = 1;
		    // Any later enable therefore takes the saved-game path.
		    clubmaster.loadcontroler = 2;
			saveslotinfo.autosavesetup = 1;
			Application.LoadLevel("loading");
		}
		if (clubmaster.loadcontroler == 1) {
			this.introstart.SetActive(true);
			loadtutorials();
			loadotherstuff();
		}
		if (clubmaster.loadcontroler == 2) {
			loadotherstuff();
			// Runs after loadotherstuff sets the default tactics, so the saved values win.
			scoremaster.teamaggro1 = clubdata.teamaggroset;
			scoremaster.teamaction1 = clubdata.teamactionset;
		}
		if (clubmaster.loadcontroler == 3) {
			// gotomatch sets debugmode to 1 before loading the match scene. The summary opens
			// once, and debugmode is cleared so another enable does not open it again.
			if (scoremaster.debugmode == 1) {
				this.matchsummary = true;
				scoremaster.debugmode = 0;		
			}
		}
	}
	private void gametriggers() {
		// GetKey is true on every frame the key is held, so the settings menu is shown again for
		// as long as Escape is down.
		if (Input.GetKey(KeyCode.Escape)) {
			this.settingsmenu.SetActive(true);
		}
		if (this.startsavemsg) {
			this.saveduitext.SetActive(true);
			this.startsavemsg = false;
		}
		// Rebuilds the menu in one pass. Buttons and badges are hidden first, then each rule below
		// shows what it allows. A later rule can show a button an earlier one hid: day 11 shows
		// the formation button even with unlockform 0.
		if (this.menuloader) {
			this.economybtn.SetActive(false);
			practicebtn.SetActive(false);
			this.staffbtn.SetActive(false);
			this.formationbtn.SetActive(false);
			this.worldbtn.SetActive(false);
			this.compbtn.SetActive(false);
			this.teamcoachbtn.SetActive(false);
			this.investorbtn.SetActive(false);
			this.clubstatsbtn.SetActive(false);
			this.pointsready.SetActive(false);
			this.playerspready.SetActive(false);
			this.loan3btn.SetActive(false);
			this.productslocked.SetActive(true);
			// Club points above 99 are cut to 99 before the badge and the top bar show them.
			if (clubdata.clubpoints > 99) {
				clubdata.clubpoints = 99;
			}
			// The " / n" part shows the shop's stock cap, the same caps factorydelivery uses. A
			// level of 2 with 320 products reads "320 / 500"; a level above 5 shows the bare
			// count.
			if (clubdata.clubshop1 > 0) {
				this.productslocked.SetActive(false);
				this.myproducts.text = "" + clubdata.totalproducts;
				if (clubdata.clubshop1 == 1) {
					this.myproducts.text = clubdata.totalproducts + " / 100";
				}
				if (clubdata.clubshop1 == 2) {
					this.myproducts.text = clubdata.totalproducts + " / 500";
				}
				if (clubdata.clubshop1 == 3) {
					this.myproducts.text = clubdata.totalproducts + " / 1000";
				}
				if (clubdata.clubshop1 == 4) {
					this.myproducts.text = clubdata.totalproducts + " / 5000";
				}
				if (clubdata.clubshop1 == 5) {
					this.myproducts.text = clubdata.totalproducts + " / 10000";
				}
			}
			if (clubdata.clubpoints > 0) {
				this.pointsready.SetActive(true);
				this.clubnotpts.text = "" + clubdata.clubpoints;
			}
			// Skill points of all five player slots; any total above zero shows the badge with
			// that number.
			this.totalskillpts = clubdata.playerskillpts1 + clubdata.playerskillpts2 + clubdata.playerskillpts3 + clubdata.playerskillpts4 + clubdata.playerskillpts5;
			if (this.totalskillpts > 0) {
				this.playerspready.SetActive(true);
				this.playersppts.text = "" + this.totalskillpts;
			}
			// With credits below zero and no document waiting, the debt document 13 is raised once
			// per day. The loan button shows only after day 50 or with debt beyond 20000: day 12
			// at −25000 shows it, day 12 at −5000 does not.
			if (clubdata.credits < 0 && clubdata.signdocument == 0) {
				if (clubmaster.debtwarning == 0) {
					this.loan3btn.SetActive(false);
					if (clubdata.days > 50) {
						this.loan3btn.SetActive(true);
					}
					if (clubdata.credits < -20000) {
						this.loan3btn.SetActive(true);
					}
					clubdata.signdocument = 13;
					clubmaster.debtwarning = 1;
				}
			}
			// Every action button is reset here; the rules below choose which one, if any,
			// replaces nextbtn.
			this.pregamebtn.SetActive(false);
			this.pretour1btn.SetActive(false);
			this.pretour2btn.SetActive(false);
			this.pretour3btn.SetActive(false);
			this.pretour4btn.SetActive(false);
			this.pretour5btn.SetActive(false);
			this.pretour8btn.SetActive(false);
			this.signdocbtn.SetActive(false);
			this.challengebtn.SetActive(false);
			this.nextbtn.SetActive(true);
			// With no document waiting, contract flags of empty slots are cleared, then a flagged
			// slot becomes document 1 to 5. The checks run from slot 5 down to slot 1 and the last
			// match wins, so the lowest slot goes first: playercon2 and playercon4 both at 1 give
			// document 2.
			if (clubdata.signdocument == 0) {
				if (clubdata.playertoon1 == 0 && clubdata.playercon1 > 0) {
					clubdata.playercon1 = 0;
				}
				if (clubdata.playertoon2 == 0 && clubdata.playercon2 > 0) {
					clubdata.playercon2 = 0;
				}
				if (clubdata.playertoon3 == 0 && clubdata.playercon3 > 0) {
					clubdata.playercon3 = 0;
				}
				if (clubdata.playertoon4 == 0 && clubdata.playercon4 > 0) {
					clubdata.playercon4 = 0;
				}
				if (clubdata.playertoon5 == 0 && clubdata.playercon5 > 0) {
					clubdata.playercon5 = 0;
				}
				if (clubdata.playercon5 == 1) {
					clubdata.signdocument = 5;
				}
				if (clubdata.playercon4 == 1) {
					clubdata.signdocument = 4;
				}
				if (clubdata.playercon3 == 1) {
					clubdata.signdocument = 3;
				}
				if (clubdata.playercon2 == 1) {
					clubdata.signdocument = 2;
				}
				if (clubdata.playercon1 == 1) {
					clubdata.signdocument = 1;
				}
			}
			// entercomp, set by matchday, swaps nextbtn for the button of the waiting match: 1 the
			// pregame match, 2 to 6 the cup types 1 to 5, 8 the league. Any other value leaves
			// nextbtn showing.
			if (clubdata.signdocument == 0) {
				if (clubdata.entercomp == 1) {
					this.nextbtn.SetActive(false);
					this.pregamebtn.SetActive(true);
				}
				if (clubdata.entercomp == 2) {
					this.nextbtn.SetActive(false);
					this.pretour1btn.SetActive(true);
				}
				if (clubdata.entercomp == 3) {
					this.nextbtn.SetActive(false);
					this.pretour2btn.SetActive(true);
				}
				if (clubdata.entercomp == 4) {
					this.nextbtn.SetActive(false);
					this.pretour3btn.SetActive(true);
				}
				if (clubdata.entercomp == 5) {
					this.nextbtn.SetActive(false);
					this.pretour4btn.SetActive(true);
				}
				if (clubdata.entercomp == 6) {
					this.nextbtn.SetActive(false);
					this.pretour5btn.SetActive(true);
				}
				if (clubdata.entercomp == 8) {
					this.nextbtn.SetActive(false);
					this.pretour8btn.SetActive(true);
				}
			}
			// A waiting document hides both nextbtn and any match button behind the sign button.
			// Document 88, the challenge, shows the challenge button instead, because its check
			// comes after.
			if (clubdata.signdocument > 0) {
				this.notifier10.SetActive(true);
				this.nextbtn.SetActive(false);
				this.signdocbtn.SetActive(true);
			}
			if (clubdata.signdocument == 88) {
				this.nextbtn.SetActive(false);
				this.signdocbtn.SetActive(false);
				this.challengebtn.SetActive(true);
			}
			if (clubdata.days > 10) {
				if (clubdata.compstatus == 0) {
					if (clubdata.signdocument == 0) {
						if (clubdata.entercomp == 0) {
/// Chanse to get challenged
							if (clubdata.practice5 == 0) {
								// Random.Range with ints excludes the upper bound, so the roll is
								// 1, 2 or 3 and a challenge comes one time in three. It is rolled
								// each time the menu is rebuilt after day 10 while compstatus,
								// signdocument, entercomp and practice5 are all 0; gamewalker
								// clears practice5 every day.
								this.randomchallenge = UnityEngine.Random.Range(1, 4);
								if (this.randomchallenge == 1) {
									clubdata.signdocument = 88;
									this.nextbtn.SetActive(false);
									this.signdocbtn.SetActive(false);
									this.challengebtn.SetActive(true);
								}
							}
						}
					}
				}
			}
			// Unlock rules. Most of them only show buttons, so any one rule that holds is enough.
			if (clubdata.chapter > 1) {
				this.economybtn.SetActive(true);
				this.practicebtn.SetActive(true);
			}
			if (clubdata.cupunlock1 > 0) {
				this.worldbtn.SetActive(true);
			}
			if (clubdata.compstatus > 0) {
				this.compbtn.SetActive(true);
			}
			if (clubdata.staffhouses == 0) {
				this.staffbtn.SetActive(false);
			}
			if (clubdata.staffhouses > 0) {
				this.staffbtn.SetActive(true);
			}
			if (clubdata.clubshop1 == 0) {
				clubshopbtn.SetActive(false);
			}
			if (clubdata.clubshop1 > 0) {
				this.clubshopbtn.SetActive(true);
			}
			if (clubdata.unlockform == 0) {
				this.formationbtn.SetActive(false);
			}
			if (clubdata.unlockform > 0) {
				this.formationbtn.SetActive(true);
				this.economybtn.SetActive(true);
				this.practicebtn.SetActive(true);
			}
			if (clubdata.unlockform > 2) {
				this.teamcoachbtn.SetActive(true);
			}
			if (clubdata.upgrade7 == 0) {
				this.arenabtn.SetActive(false);
			}
			if (clubdata.upgrade7 == 1) {
				this.arenabtn.SetActive(true);
			}
			if (clubdata.days > 5) {
				this.clubstatsbtn.SetActive(true);
				this.investorbtn.SetActive(true);
			}
			if (clubdata.days > 10) {
				this.formationbtn.SetActive(true);
				this.economybtn.SetActive(true);
				this.practicebtn.SetActive(true);
				this.teamcoachbtn.SetActive(true);
			}
			// In story 1 the next button stays hidden until goal1 and goal2 are both met.
			if (clubdata.story == 1) {
				if (clubdata.goal1 == 0) {
					this.nextbtn.SetActive(false);
				}
			}	
			if (clubdata.story == 1) {
				if (clubdata.goal2 == 0) {
					this.nextbtn.SetActive(false);
				}
			}
			// Cleared last, so one request rebuilds the menu once.
			this.menuloader = false;
		}
/// Update top values in UI
		if (this.updatecash) {
			// The labels are written before the caps below are applied, so a value just cut to its
			// cap shows from the next refresh on.
			this.mycash.text = "$" + this.FormatPriceValue();
			mydays.text = "Day " + clubdata.days + "";
			this.myfans.text = this.FormatFansValue() + "";
			this.mypoints.text = "" + clubdata.clubpoints;
			if (clubdata.credits > 999000000) {
				clubdata.credits = 999000000;
			}
			if (clubdata.fans > 900000000) {
				clubdata.fans = 900000000;
			}
			if (clubdata.clubshop1 > 0) {
				this.productslocked.SetActive(false);
				this.myproducts.text = "" + clubdata.totalproducts;
				if (clubdata.clubshop1 == 1) {
					this.myproducts.text = clubdata.totalproducts + " / 100";
				}
				if (clubdata.clubshop1 == 2) {
					this.myproducts.text = clubdata.totalproducts + " / 500";
				}
				if (clubdata.clubshop1 == 3) {
					this.myproducts.text = clubdata.totalproducts + " / 1000";
				}
				if (clubdata.clubshop1 == 4) {
					this.myproducts.text = clubdata.totalproducts + " / 5000";
				}
				if (clubdata.clubshop1 == 5) {
					this.myproducts.text = clubdata.totalproducts + " / 10000";
				}
			}
			// Anything that sets updatecash also redraws the buildings and their textures.
			this.loadbuildings();
			this.updatecash = false;
		}
/// Continue Game - Start training day, Start sign reward, lose cup contract, advance cup round, cups triggers and stories
		if (this.continuegame) {
			this.gamewalker();
			this.continuegame = false;
		}
		if (this.practicecam) {
			// kamera2 and kamera1 move the camera between the practice view and the club view.
			this.kamera2();
			this.practicecam = false;
		}
		if (this.resetclubcam) {
			this.kamera1();
			this.resetclubcam = false;
		}
		// rostersize 0, 1 and 2 need 3, 4 and 5 players. With too few, every pre-match screen is
		// closed, entercomp is cleared and pop-up 7 opens. With enough, teamsize is set, debugmode
		// marks the return for loadmaster and the match scene loads. Rostersize 1 with 3 players
		// opens the pop-up; with 4 players it loads the match with teamsize 4.
		if (this.gotomatch) {
			if (clubdata.totalplayers < 5) {
				if (clubdata.rostersize == 2) {
					clubmaster.popupcategory = 7;
					this.pregame.SetActive(false);
					this.travelscreen.SetActive(false);
					clubdata.entercomp = 0;
					this.pretourgame1.SetActive(false);
					this.pretourgame2.SetActive(false);
					this.pretourgame3.SetActive(false);
					this.pretourgame4.SetActive(false);
					this.pretourgame5.SetActive(false);
					this.storyevent.SetActive(true);
				}
			}
			if (clubdata.totalplayers < 4) {
				if (clubdata.rostersize == 1) {
					clubmaster.popupcategory = 7;
					this.pregame.SetActive(false);
					this.travelscreen.SetActive(false);
					clubdata.entercomp = 0;
					this.pretourgame1.SetActive(false);
					this.pretourgame2.SetActive(false);
					this.pretourgame3.SetActive(false);
					this.pretourgame4.SetActive(false);
					this.pretourgame5.SetActive(false);
					this.storyevent.SetActive(true);
				}
			}
			if (clubdata.totalplayers < 3) {
				if (clubdata.rostersize == 0) {
					clubmaster.popupcategory = 7;
					this.pregame.SetActive(false);
					this.travelscreen.SetActive(false);
					clubdata.entercomp = 0;
					this.pretourgame1.SetActive(false);
					this.pretourgame2.SetActive(false);
					this.pretourgame3.SetActive(false);
					this.pretourgame4.SetActive(false);
					this.pretourgame5.SetActive(false);
					this.storyevent.SetActive(true);
				}
			}
			// Each roster size matches only one of the three checks below. A rostersize outside 0
			// to 2 does nothing, and the flag is still cleared.
			if (clubdata.totalplayers > 4) {
				if (clubdata.rostersize == 2) {
					scoremaster.teamsize = 5;
					scoremaster.debugmode = 1;
					Application.LoadLevel("fotbollsmatch");
				}
			}
			if (clubdata.totalplayers > 3) {
				if (clubdata.rostersize == 1) {
					scoremaster.teamsize = 4;
					scoremaster.debugmode = 1;
					Application.LoadLevel("fotbollsmatch");
				}
			}
			if (clubdata.totalplayers > 2) {
				if (clubdata.rostersize == 0) {
					scoremaster.teamsize = 3;
					scoremaster.debugmode = 1;
					Application.LoadLevel("fotbollsmatch");
				}
			}
			this.gotomatch = false;
		}
		if (this.matchsummary) {
			// For arenatype 8 and up only the summary opens. Below 8 the fan icon chosen by
			// tempvalue7 is shown with it, and a tempvalue7 of 0 leaves both icons as they were.
			if (scoremaster.arenatype >= 8) {
				this.gamesummary.SetActive(true);
				this.matchsummary = false;
			}
			if (scoremaster.arenatype < 8) {
				this.gamesummary.SetActive(true);
				if (clubmaster.tempvalue7 == 1) {
					this.fansboost.SetActive(true);
					this.fansdebuff.SetActive(false);
				}
				if (clubmaster.tempvalue7 == 2) {
					this.fansboost.SetActive(false);
					this.fansdebuff.SetActive(true);
				}
				this.matchsummary = false;
			}
		}
		if (this.updatetours) {
			this.milestonetours();
			this.updatetours = false;
		}
	}
	private void kamera1() {
		// A tween of duration 0 jumps the camera straight to the club view.
		TweenPosition.Begin(kameran.gameObject, 0f, new Vector3 (0f, 0f, -100f));
	}
	private void kamera2() {
		// The same instant move, to the practice view below the club view.
		TweenPosition.Begin(kameran.gameObject, 0f, new Vector3 (0f, -1209f, 0f));
	}
	/// <summary>
	/// One day advance. Day state (pop-up flags, fan gain, debt warning, fan icons) is reset first.
	/// The month cycle runs before gainfans and todaycycle, so raised player costs and the contract
	/// document come first. The autosave runs last, so the save holds the whole day.
	/// </summary>
	private void gamewalker() {
		this.worldscript = this.worldmaster.GetComponent<worlddata>();
		worldscript.worldtick = true;
		this.greenmsg.SetActive(false);
		this.redmsg.SetActive(false);
		this.newspop = 0;
		clubmaster.newslock = 0;
		this.fansgain = 0;
		clubmaster.debtwarning = 0;
		clubmaster.clubeventpop = 0;
		this.fansboost.SetActive(false);
		this.fansdebuff.SetActive(false);
		// days counts every day. today is the day within the week cycle, and todaycycle resets it
		// after the seventh day of a cycle.
		clubdata.days++;
		// Story 1's last goal is going on to the next day.
		if (clubdata.story == 1 && clubdata.goal4 == 0) {
			clubdata.goal4++;
		}
		clubdata.today++;	
		// week counts finished 7-day cycles (todaycycle raises it). The month cycle therefore
		// opens on the day after the fifth cycle ends, about every 35 days, and sets week back to
		// 0.
		if (clubdata.week > 4) {
			newmonthcycle();
		}
		// gainfans runs before todaycycle, so the milestone checks see today's fans.
		gainfans();
		this.todaycycle();
		// Cleared after todaycycle, so today's matchday still saw yesterday's value.
		clubdata.practice5 = 0;
		if (clubdata.clubshop1 > 0) {
			if (clubdata.factory > 0) {
				factorydelivery();
			}
		}
		// A running club operation counts its days and ends once it has 27 (the days godmodebtn's
		// shortcut 15 sets): the board meeting (3) and the analytics (8) with their done pop-ups,
		// a listed player (14..18) with the offer for his slot (operation − 13). The done pop-ups
		// and the offer clear the operation.
		if (clubdata.curoperation > 0) {
			clubdata.operationdays++;
		}
		if (clubdata.operationdays >= 27) {
			if (clubdata.curoperation == 3) {
				clubmaster.popupcategory = 23;
				this.storyevent.SetActive(true);
				this.newspop = 1;
			}
			if (clubdata.curoperation == 8) {
				clubmaster.popupcategory = 29;
				this.storyevent.SetActive(true);
				this.newspop = 1;
			}
			if (clubdata.curoperation > 13 && clubdata.curoperation < 19) {
				clubmaster.tempvalue1 = clubdata.curoperation - 13;
				this.teamoffer.SetActive(true);
				this.newspop = 1;
			}
		}
		// The day's training comes after the other pop-ups, so the idle warning hides none of them.
		this.trainingday();
		// With no pop-up today, the activity screen opens instead.
		if (this.newspop == 0) {
			this.activity.SetActive(true);
		}
		audio.clip = audioClip[0];
		audio.loop = false;
		audio.pitch = 1.1f;
		audio.volume = 0.3f;
		audio.Play();
		// The autosave comes after all of the day's changes and before updatecash redraws the top
		// bar.
		this.newdaytrigger();
		this.updatecash = true;
	}
	/// <summary>
	/// The day's training of each player on the roster. A resting player gets back 10 energy and a
	/// tenth of the rest bonus the club stats show (relax centre and fitness coaches). A training
	/// player with the day's energy, 5 a level of intensity (1-4; learning 1), pays it and gains 10
	/// training experience a level of intensity, 10% more for each level of practice1, practice2
	/// and trainboost; one short of it does not train that day. A player with neither raises the
	/// idle pop-up (11) on a day with no other pop-up, once the menu shows the practice button
	/// (chapter 2, the formation or day 11).
	/// </summary>
	private void trainingday() {
		// Worked example: relaxcenter1 2 and staff4 3 give 50 + 100 + 30 = 180, so a resting
		// player gets 10 + 18 = 28 energy, up to 100. Without a relax centre only the staff part
		// counts.
		this.restbonus = 0;
		if (clubdata.relaxcenter1 > 0) {
			this.restbonus = 50 + 50 * clubdata.relaxcenter1;
		}
		this.restbonus = this.restbonus + 10 * clubdata.staff4;
		bool idle = false;
		// |= is used rather than ||, so every slot trains even after one has been found idle.
		idle |= this.trainplayer(clubdata.playertoon1, clubdata.playertrain1, clubdata.playerrest1, ref clubdata.playerenergy1, ref clubdata.playerexp1, ref clubdata.playerkick1, ref clubdata.playerspeed1, ref clubdata.playersta1, ref clubdata.playerbody1, ref clubdata.playermatchexp1, ref clubdata.playerskillpts1);
		idle |= this.trainplayer(clubdata.playertoon2, clubdata.playertrain2, clubdata.playerrest2, ref clubdata.playerenergy2, ref clubdata.playerexp2, ref clubdata.playerkick2, ref clubdata.playerspeed2, ref clubdata.playersta2, ref clubdata.playerbody2, ref clubdata.playermatchexp2, ref clubdata.playerskillpts2);
		idle |= this.trainplayer(clubdata.playertoon3, clubdata.playertrain3, clubdata.playerrest3, ref clubdata.playerenergy3, ref clubdata.playerexp3, ref clubdata.playerkick3, ref clubdata.playerspeed3, ref clubdata.playersta3, ref clubdata.playerbody3, ref clubdata.playermatchexp3, ref clubdata.playerskillpts3);
		idle |= this.trainplayer(clubdata.playertoon4, clubdata.playertrain4, clubdata.playerrest4, ref clubdata.playerenergy4, ref clubdata.playerexp4, ref clubdata.playerkick4, ref clubdata.playerspeed4, ref clubdata.playersta4, ref clubdata.playerbody4, ref clubdata.playermatchexp4, ref clubdata.playerskillpts4);
		idle |= this.trainplayer(clubdata.playertoon5, clubdata.playertrain5, clubdata.playerrest5, ref clubdata.playerenergy5, ref clubdata.playerexp5, ref clubdata.playerkick5, ref clubdata.playerspeed5, ref clubdata.playersta5, ref clubdata.playerbody5, ref clubdata.playermatchexp5, ref clubdata.playerskillpts5);
		if (idle && this.newspop == 0 && (clubdata.chapter > 1 || clubdata.unlockform > 0 || clubdata.days > 10)) {
			clubmaster.popupcategory = 11;
			this.storyevent.SetActive(true);
			this.newspop = 1;
		}
	}
	/// <summary>
	/// One player's training day; true when he has neither a training nor rest. As with match
	/// experience, 30 training experience raise the trained figure by 1, up to 20, and start again
	/// from 0; learning (20) gains match experience instead, whose 30 give a skill point.
	/// </summary>
	private bool trainplayer(int toon, int train, int rest, ref int energy, ref int exp, ref int kick, ref int speed, ref int sta, ref int body, ref int matchexp, ref int skillpts) {
		if (toon == 0) {
			return false;
		}
		// Rest takes priority over any training set for the slot.
		if (rest == 1) {
			energy = energy + 10 + this.restbonus / 10;
			if (energy > 100) {
				energy = 100;
			}
			return false;
		}
		if (train == 0) {
			return true;
		}
		// Training 1-4 is intensity 1, 5-8 intensity 2, 9-12 intensity 3 and 15-18 intensity 4.
		int intensity = train > 14 ? 4 : (train + 3) / 4;
		if (train == 20) {
			intensity = 1;
		}
		// Train 7 is intensity (7 + 3) / 4 = 2, so it needs 10 energy. With 9 energy the player
		// skips the day without being counted as idle.
		if (energy < 5 * intensity) {
			return false;
		}
		energy -= 5 * intensity;
		// With practice1 1, practice2 0 and trainboost 1, intensity 2 gives 2 × 12 = 24
		// experience.
		int gain = intensity * (10 + clubdata.practice1 + clubdata.practice2 + clubdata.trainboost);
		if (train == 20) {
			matchexp += gain;
			if (matchexp >= 30) {
				skillpts++;
				matchexp = 0;
			}
			return false;
		}
		exp += gain;
		// Experience above 30 is dropped, not carried over: 25 + 24 = 49 gives one point, and the
		// count starts again from 0.
		if (exp >= 30) {
			exp = 0;
			// Which figure is trained: train 7 gives (6 % 4) + 1 = 3, sta; train 16 gives 16 − 14
			// = 2, speed.
			int figure = train > 14 ? train - 14 : (train - 1) % 4 + 1;
			if (figure == 1 && kick < 20) { kick++; }
			if (figure == 2 && speed < 20) { speed++; }
			if (figure == 3 && sta < 20) { sta++; }
			if (figure == 4 && body < 20) { body++; }
		}
		return false;
	}
	private void newmonthcycle() {
		// Document 11 is set unconditionally, replacing any document still waiting.
		clubdata.signdocument = 11;
		// Each occupied slot gets a cost raise based on the club's credits. The steps add up
		// because the checks are not exclusive. Slot 1 at 50000 credits gets 150 + 300 + 3000 =
		// 3450; slot 5 at the same credits gets 150 + 300 + 500 = 950; at 1000 credits or less
		// nothing changes. A raised slot gets its contract flag, which menuloader turns into a
		// document once document 11 is gone.
		if (clubdata.playertoon1 > 0) {
			if (clubdata.credits > 1000) {
				clubdata.playercost1 = clubdata.playercost1 + 150;
				clubdata.playercon1 = 1;
			}
			if (clubdata.credits > 5000) {
				clubdata.playercost1 = clubdata.playercost1 + 300;
				clubdata.playercon1 = 1;
			}	
			if (clubdata.credits > 10000) {
				clubdata.playercost1 = clubdata.playercost1 + 3000;
				clubdata.playercon1 = 1;
			}
			if (clubdata.credits > 100000) {
				clubdata.playercost1 = clubdata.playercost1 + 6000;
				clubdata.playercon1 = 1;
			}
			if (clubdata.credits > 1000000) {
				clubdata.playercost1 = clubdata.playercost1 + 50000;
				clubdata.playercon1 = 1;
			}
		}
		if (clubdata.playertoon2 > 0) {
			if (clubdata.credits > 1000) {
				clubdata.playercost2 = clubdata.playercost2 + 150;
				clubdata.playercon2 = 1;
			}
			if (clubdata.credits > 5000) {
				clubdata.playercost2 = clubdata.playercost2 + 300;
				clubdata.playercon2 = 1;
			}	
			if (clubdata.credits > 10000) {
				clubdata.playercost2 = clubdata.playercost2 + 2000;
				clubdata.playercon2 = 1;
			}
			if (clubdata.credits > 100000) {
				clubdata.playercost2 = clubdata.playercost2 + 4000;
				clubdata.playercon2 = 1;
			}
			if (clubdata.credits > 1000000) {
				clubdata.playercost2 = clubdata.playercost2 + 25000;
				clubdata.playercon2 = 1;
			}
		}
		if (clubdata.playertoon3 > 0) {
			if (clubdata.credits > 1000) {
				clubdata.playercost3 = clubdata.playercost3 + 150;
				clubdata.playercon3 = 1;
			}
			if (clubdata.credits > 5000) {
				clubdata.playercost3 = clubdata.playercost3 + 300;
				clubdata.playercon3 = 1;
			}	
			if (clubdata.credits > 10000) {
				clubdata.playercost3 = clubdata.playercost3 + 1000;
				clubdata.playercon3 = 1;
			}
			if (clubdata.credits > 100000) {
				clubdata.playercost3 = clubdata.playercost3 + 2000;
				clubdata.playercon3 = 1;
			}
			if (clubdata.credits > 1000000) {
				clubdata.playercost3 = clubdata.playercost3 + 15000;
				clubdata.playercon3 = 1;
			}
		}
		if (clubdata.playertoon4 > 0) {
			if (clubdata.credits > 1000) {
				clubdata.playercost4 = clubdata.playercost4 + 150;
				clubdata.playercon4 = 1;
			}
			if (clubdata.credits > 5000) {
				clubdata.playercost4 = clubdata.playercost4 + 300;
				clubdata.playercon4 = 1;
			}	
			if (clubdata.credits > 10000) {
				clubdata.playercost4 = clubdata.playercost4 + 500;
				clubdata.playercon4 = 1;
			}
			if (clubdata.credits > 100000) {
				clubdata.playercost4 = clubdata.playercost4 + 1000;
				clubdata.playercon4 = 1;
			}
			if (clubdata.credits > 1000000) {
				clubdata.playercost4 = clubdata.playercost4 + 5000;
				clubdata.playercon4 = 1;
			}
		}
		if (clubdata.playertoon5 > 0) {
			if (clubdata.credits > 1000) {
				clubdata.playercost5 = clubdata.playercost5 + 150;
				clubdata.playercon5 = 1;
			}
			if (clubdata.credits > 5000) {
				clubdata.playercost5 = clubdata.playercost5 + 300;
				clubdata.playercon5 = 1;
			}	
			if (clubdata.credits > 10000) {
				clubdata.playercost5 = clubdata.playercost5 + 500;
				clubdata.playercon5 = 1;
			}
			if (clubdata.credits > 100000) {
				clubdata.playercost5 = clubdata.playercost5 + 1000;
				clubdata.playercon5 = 1;
			}
			if (clubdata.credits > 1000000) {
				clubdata.playercost5 = clubdata.playercost5 + 4000;
				clubdata.playercon5 = 1;
			}
		}
		// print writes "newmonth" to the Unity console.
		print("newmonth");
		clubdata.week = 0;
	}
	/// <summary>
	/// maxcap and productsadd are fields, so they keep their last values for a shop or factory
	/// level outside 1 to 5.
	/// </summary>
	private void factorydelivery() {
		if (clubdata.clubshop1 == 1) {
			this.maxcap = 100;
		}
		if (clubdata.clubshop1 == 2) {
			this.maxcap = 500;
		}
		if (clubdata.clubshop1 == 3) {
			this.maxcap = 1000;
		}
		if (clubdata.clubshop1 == 4) {
			this.maxcap = 5000;
		}
		if (clubdata.clubshop1 == 5) {
			this.maxcap = 10000;
		}
		if (clubdata.clubshop1 > 0) {
			if (clubdata.factory == 1) {
				this.productsadd = 100;
			}
		}
		if (clubdata.clubshop1 > 0) {
			if (clubdata.factory == 2) {
				this.productsadd = 200;
			}
		}
		if (clubdata.clubshop1 > 0) {
			if (clubdata.factory == 3) {
				this.productsadd = 500;
			}
		}
		if (clubdata.clubshop1 > 0) {
			if (clubdata.factory == 4) {
				this.productsadd = 1000;
			}
		}
		if (clubdata.clubshop1 > 0) {
			if (clubdata.factory == 5) {
				this.productsadd = 5000;
			}
		}
		// Worked example: cap 500, stock 450 and factory level 2 give 450 + 200 > 500, so only 50
		// are added.
		if (this.maxcap < this.productsadd + clubdata.totalproducts) {
			this.productsadd = this.maxcap - clubdata.totalproducts;
		}
		// Stock above the cap, such as 150 under a cap of 100, is cut to the cap. productsadd is
		// then negative (100 − 150 = −50), and the check below skips it.
		if (clubdata.totalproducts > this.maxcap) {
			clubdata.totalproducts= this.maxcap;
		}
		if (this.productsadd > 0) {
			clubdata.totalproducts = clubdata.totalproducts + this.productsadd;
			// A log entry of kind 8 in slot 2 is kept. Otherwise the delivery notice (kind 10)
			// with the amount takes the slot.
			if (clubdata.activelog2 != 8) {
				clubdata.activelog2 = 10;
				clubdata.filltext2 = "" + this.productsadd;
			}
		}
	}
	private void gainfans() {
		this.promoteboost = 0;
		// Integer Random.Range excludes its upper bound, so the club gains 1 to 4 fame points a
		// day.
		this.famescoregain = UnityEngine.Random.Range(1, 5);
		clubdata.famescore = clubdata.famescore + this.famescoregain;
		if (clubdata.fanboost > 0) {
			this.fansboost.SetActive(true);
			this.fansdebuff.SetActive(false);
		}		
		// Cap of the random gain by day: 3 up to day 10, 5 up to day 30, 3 + days from day 31 to
		// 100 (34 to 103), then 33. Because the bound is exclusive, day 40 gives 0 to 42 fans.
		this.maxfans = 3;
		if (clubdata.days > 10) {
			this.maxfans = 5;
		}
		if (clubdata.days > 30) {
			this.maxfans = 3 + clubdata.days;
		}
		if (clubdata.days > 100) {
			this.maxfans = 33;
		}
// Randomized new fans today
		this.fansgain = UnityEngine.Random.Range(0, this.maxfans);
// Promotion boost
		if (clubdata.days > 10) {
			// Only after day 10: promotion1 0 to 8 gives 1 to 9 extra fans a day, 9 gives 16 and
			// 10 gives 21.
			if (clubdata.promotion1 == 0) {
				this.promoteboost = 1;
			}
			if (clubdata.promotion1 == 1) {
				this.promoteboost = 2;
			}
			if (clubdata.promotion1 == 2) {
				this.promoteboost = 3;
			}
			if (clubdata.promotion1 == 3) {
				this.promoteboost = 4;
			}
			if (clubdata.promotion1 == 4) {
				this.promoteboost = 5;
			}
			if (clubdata.promotion1 == 5) {
				this.promoteboost = 6;
			}
			if (clubdata.promotion1 == 6) {
				this.promoteboost = 7;
			}
			if (clubdata.promotion1 == 7) {
				this.promoteboost = 8;
			}
			if (clubdata.promotion1 == 8) {
				this.promoteboost = 9;
			}
			if (clubdata.promotion1 == 9) {
				this.promoteboost = 16;
			}
			if (clubdata.promotion1 == 10) {
				this.promoteboost = 21;
			}
			// fanboost is capped at 2250. With promotion1 above 5 and fanboost above 6, the boost
			// becomes 6 + fanboost / 6, so 300 gives 56.
			if (clubdata.fanboost > 2250) {
				clubdata.fanboost = 2250;
			}
			if (clubdata.promotion1 > 5) {
				if (clubdata.fanboost > 6) {
					this.promoteboost = 6 + (clubdata.fanboost / 6);
				}
			}
			// The decay steps are not exclusive: 2100 loses 522, then 125, 54 and 25, ending at
			// 1374; 600 loses 54 and then 25, ending at 521.
			if (clubdata.fanboost > 2000) {
				clubdata.fanboost = clubdata.fanboost - 522;
			}
			if (clubdata.fanboost > 1000) {
				clubdata.fanboost = clubdata.fanboost - 125;
			}
			if (clubdata.fanboost > 500) {
				clubdata.fanboost = clubdata.fanboost - 54;
			}
			if (clubdata.fanboost > 200) {
				clubdata.fanboost = clubdata.fanboost - 25;
			}
			if (clubdata.fanboost < 0) {
				clubdata.fanboost = 0;
			}
			// managerspecial levels 1 to 5 add 20 to 60 fans, staff6 adds 5 and championship adds
			// 504.
			if (clubdata.managerspecial == 1) {
				this.promoteboost = this.promoteboost + 20;
			}
			if (clubdata.managerspecial == 2) {
				this.promoteboost = this.promoteboost + 30;
			}
			if (clubdata.managerspecial == 3) {
				this.promoteboost = this.promoteboost + 40;
			}
			if (clubdata.managerspecial == 4) {
				this.promoteboost = this.promoteboost + 50;
			}
			if (clubdata.managerspecial == 5) {
				this.promoteboost = this.promoteboost + 60;
			}
			if (clubdata.staff6 > 0) {
				this.promoteboost = this.promoteboost + 5;
			}
			if (clubdata.championship > 0) {
				this.promoteboost = this.promoteboost + 504;
			}
		}
		this.fansgain = this.fansgain + this.promoteboost;
		clubdata.fans = clubdata.fans + this.fansgain;
		// Log kind 7 in slot 3 is the kind both fan notices use, with the text in filltext3.
		if (this.fansgain > 0) {
			clubdata.filltext3 = "俱乐部获得了" + this.fansgain + "个新球迷";
			if (this.fansgain == 1) {
				clubdata.filltext3 = "俱乐部获得了" + this.fansgain + "个新球迷";
			}
			clubdata.activelog3 = 7;
		}
	}
	private void todaycycle() {
		// runmilestone is reset first, so today's checks start clear. milestonetours runs before
		// milestonefans, so a cup event takes the day.
		this.runmilestone = 0;
		this.milestonetours();
		// Check milestones
		if (clubdata.today < 5) {
			if (this.runmilestone == 0) {
				this.milestonefans();
			}
		}
		// The stored fan effect is applied on the first day of each week cycle.
		if (clubdata.today == 1) {
			this.fansbuffeffects();
		}
		// On the fifth day of the week, after the first week, an empty document slot is filled
		// with document 12, the weekly bill. The bill pop-up (2) charges it and clears the
		// document, so a bill held up by another pop-up opens again the next day.
		if (clubdata.today == 5) {
			if (clubdata.days > 7) {
				if (clubdata.signdocument == 0) {
					clubdata.signdocument = 12;
				}
			}
		}
		if (clubdata.signdocument == 12) {
			clubmaster.popupcategory = 2;
			this.storyevent.SetActive(true);
			this.newspop = 1;
		}
		this.matchday();
		// The seventh day ends the cycle: today becomes 0, and the next gamewalker raises it to 1.
		if (clubdata.today > 6) {
	        clubdata.today = 0;
	        clubdata.week++;
			// Story 2's last goal is going on to the next week, while no formation is asked for.
			if (clubdata.story == 2 && clubdata.unlockform == 0 && clubdata.goal4 == 0) {
				clubdata.goal4++;
				clubmaster.messagetrigger = 3;
			}
		}
	}
	private void matchday() {
		// True only on the seventh day of a cycle, so entercomp 1 is set only when days is also 7.
		if (clubdata.today > 6) {
			if (clubdata.days == 7) {
				clubdata.entercomp = 1;
			}
		}
		// An event boost is dropped when no opponent is set.
		if (clubdata.eventboost > 0) {
			if (clubdata.curopponent == 0) {
				clubdata.eventboost = 0;
			}
		}
		// Check if today has a match
		if (clubdata.compstatus > 0) {
			// During a competition, each day sets entercomp to the match of the cup type (ligatyp
			// 1 to 5 gives 2 to 6; 8 stays 8), unless practice5 is set. milestonetours runs here a
			// second time; runmilestone still guards the checks that test it.
			if (clubdata.practice5 == 0) {
				this.milestonetours();
				if (clubdata.ligatyp == 1) {
					clubdata.entercomp = 2;
				}
				if (clubdata.ligatyp == 2) {
					clubdata.entercomp = 3;
				}
				if (clubdata.ligatyp == 3) {
					clubdata.entercomp = 4;
				}
				if (clubdata.ligatyp == 4) {
					clubdata.entercomp = 5;
				}
				if (clubdata.ligatyp == 5) {
					clubdata.entercomp = 6;
				}
				if (clubdata.ligatyp == 8) {
					clubdata.entercomp = 8;
				}
			}
		}
	}
	private void fansbuffeffects() {
		// A boost adds 50 to fanboost, raises fansgain by 5 to 19 (plus 50 to 99 after day 100),
		// adds fansgain to fans, shows the boost icon and logs it.
		if (clubmaster.tempvalue7 == 1) {
			clubdata.fanboost += 50;
			this.fansgain = this.fansgain + UnityEngine.Random.Range(5, 20);
			if (clubdata.days > 100) {
				this.fansgain = this.fansgain + UnityEngine.Random.Range(50, 100);
			}
			clubdata.fans = clubdata.fans + this.fansgain;
			fansboost.SetActive(true);
			this.fansdebuff.SetActive(false);
			clubdata.filltext3 = "俱乐部获得了" + this.fansgain + "个新球迷";
			clubdata.activelog3 = 7;
			clubmaster.tempvalue7 = 0;
		}
		// A loss clears fanboost, and a club with more than 10 fans loses 5 to 8 of them.
		if (clubmaster.tempvalue7 == 2) {
			clubdata.fanboost = 0;
			var a = 0;
			if (clubdata.fans > 10) {
					clubdata.fans = clubdata.fans - UnityEngine.Random.Range(5, 9);
					a = 1;
				}
			if (clubdata.fans > 23) {
				if (a == 0) {
					clubdata.fans = clubdata.fans - UnityEngine.Random.Range(5, 20);
					a = 1;
				}
			}
			if (clubdata.fans > 50) {
				if (a == 0) {
					clubdata.fans = clubdata.fans - UnityEngine.Random.Range(25, 30);
				}
			}
			this.fansboost.SetActive(false);
			this.fansdebuff.SetActive(true);
			clubdata.filltext3 = "俱乐部失去了部分球迷";
			clubdata.activelog3 = 7;
			// tempvalue7 is cleared in both cases, so each effect is applied once.
			clubmaster.tempvalue7 = 0;
		}
	}
	/// <summary>
	/// Cup progress reads ligaomgang as the stage. 3 means the group stage is finished (cup types 4
	/// and 5); 7 or 8 the quarter-finals (types 3 to 5, tourwinner 0); 10 or 11 the semi-finals
	/// (tourwinner 1); above 12 the final (tourwinner 2); 9 with compstatus 8 the league result; 20
	/// the end, which resets the cups. The news methods set the next stage.
	/// </summary>
	private void milestonetours() {
		if (clubdata.compstatus > 0) {
			if (clubdata.ligatyp == 4) {
				// Group of four: ranks 3 and 2 go through (first place also gets the home arena),
				// ranks 1 and 0 are out. For this stage tourplace holds the place reached, not the
				// cup name.
				if (clubdata.ligaomgang == 3) {
					this.ligateam1points = clubdata.ligateam1pts;
					this.ligateam2points = clubdata.ligateam2pts;
					this.ligateam3points = clubdata.ligateam3pts;
					this.ligateam4points = clubdata.ligateam4pts;
					this.ligateam1goals = clubdata.ligateam1goals;
					this.ligateam2goals = clubdata.ligateam2goals;
					this.ligateam3goals = clubdata.ligateam3goals;
					this.ligateam4goals = clubdata.ligateam4goals;
					this.fixgroupranks();
					if (this.ligateam1rank == 3) {
						this.tourplace = "第1名";
						advancetournews();
						clubdata.homearena = 1;
					}
					if (this.ligateam1rank == 2) {
						this.tourplace = "第2名";
						advancetournews();
						clubdata.homearena = 0;
					}
					if (this.ligateam1rank == 1) {
						this.tourplace = "第3名";
						outgrouptournews();
					}
					if (this.ligateam1rank == 0) {
						this.tourplace = "第4名";
						outgrouptournews();
					}
					// Stage 5 closes the group stage, and runmilestone blocks the checks that test
					// it for the rest of this day advance.
					clubdata.ligaomgang = 5;
					this.runmilestone = 1;
				}
			}
		}
		if (clubdata.compstatus > 0) {
			if (clubdata.ligatyp == 5) {
				if (clubdata.ligaomgang == 3) {
					this.ligateam1points = clubdata.ligateam1pts;
					this.ligateam2points = clubdata.ligateam2pts;
					this.ligateam3points = clubdata.ligateam3pts;
					this.ligateam4points = clubdata.ligateam4pts;
					this.ligateam1goals = clubdata.ligateam1goals;
					this.ligateam2goals = clubdata.ligateam2goals;
					this.ligateam3goals = clubdata.ligateam3goals;
					this.ligateam4goals = clubdata.ligateam4goals;
					this.fixgroupranks();
					if (this.ligateam1rank == 3) {
						this.tourplace = "第1名";
						advancetournews();
						clubdata.homearena = 1;
					}
					if (this.ligateam1rank == 2) {
						this.tourplace = "第2名";
						advancetournews();
						clubdata.homearena = 0;
					}
					if (this.ligateam1rank == 1) {
						this.tourplace = "第3名";
						outgrouptournews();
					}
					if (this.ligateam1rank == 0) {
						this.tourplace = "第4名";
						outgrouptournews();
					}
					clubdata.ligaomgang = 5;
					this.runmilestone = 1;
				}
			}
		}
		if (clubdata.compstatus > 0) {
			if (clubdata.ligaomgang > 6) {
				if (clubdata.ligaomgang < 9) {
					if (clubdata.tourwinner == 0) {
						if (this.runmilestone == 0) {
							if (clubdata.ligatyp == 3) {
								this.tourplace = "挑战者杯";
								// Slots pair up as 1 against 2 and 3 against 4. leftbracketN at 1
								// marks the slot being followed, and the first score in a pair to
								// reach 2 decides it, through advanceseminews or
								// eliminatedtournews.
								if (clubdata.leftbracket1 == 1) {
									if (clubdata.leftscore1 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket1 == 1) {
									if (clubdata.leftscore2 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket2 == 1) {
									if (clubdata.leftscore2 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket2 == 1) {
									if (clubdata.leftscore1 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket3 == 1) {
									if (clubdata.leftscore3 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket3 == 1) {
									if (clubdata.leftscore4 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket4 == 1) {
									if (clubdata.leftscore4 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket4 == 1) {
									if (clubdata.leftscore3 == 2) {
										eliminatedtournews();
									}
								}
							}
							if (clubdata.ligatyp == 4) {
								this.tourplace = "国际杯";
								if (clubdata.leftbracket1 == 1) {
									if (clubdata.leftscore1 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket1 == 1) {
									if (clubdata.leftscore2 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket2 == 1) {
									if (clubdata.leftscore2 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket2 == 1) {
									if (clubdata.leftscore1 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket3 == 1) {
									if (clubdata.leftscore3 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket3 == 1) {
									if (clubdata.leftscore4 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket4 == 1) {
									if (clubdata.leftscore4 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket4 == 1) {
									if (clubdata.leftscore3 == 2) {
										eliminatedtournews();
									}
								}
							}
							if (clubdata.ligatyp == 5) {
								this.tourplace = "世界杯";
								if (clubdata.leftbracket1 == 1) {
									if (clubdata.leftscore1 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket1 == 1) {
									if (clubdata.leftscore2 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket2 == 1) {
									if (clubdata.leftscore2 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket2 == 1) {
									if (clubdata.leftscore1 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket3 == 1) {
									if (clubdata.leftscore3 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket3 == 1) {
									if (clubdata.leftscore4 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket4 == 1) {
									if (clubdata.leftscore4 == 2) {
										advanceseminews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket4 == 1) {
									if (clubdata.leftscore3 == 2) {
										eliminatedtournews();
									}
								}
							}
						}
					}	
				}
			}
		}
		if (clubdata.compstatus > 0) {
			if (clubdata.ligaomgang > 9) {
				if (clubdata.ligaomgang < 12) {
					if (clubdata.tourwinner == 1) {
						if (this.runmilestone == 0) {
							if (clubdata.ligatyp == 1) {
								this.tourplace = "地方杯";
								// Semi-finals pair slots 5 and 6 the same way. For types 1 to 3, a
								// leftbracket7 of 1 already counts as reaching the final.
								if (clubdata.leftbracket5 == 1) {
									if (clubdata.leftscore5 == 2) {
										advancefinalnews();
										clubdata.homearena = 1;
									}
								}	
								if (clubdata.leftbracket5 == 1) {
									if (clubdata.leftscore6 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket6 == 1) {
									if (clubdata.leftscore6 == 2) {
										advancefinalnews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket6 == 1) {
									if (clubdata.leftscore5 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket7 == 1) {
									advancefinalnews();
									clubdata.homearena = 1;
								}
							}
							if (clubdata.ligatyp == 2) {
								this.tourplace = "地区杯";
								if (clubdata.leftbracket5 == 1) {
									if (clubdata.leftscore5 == 2) {
										advancefinalnews();
										clubdata.homearena = 1;
									}
								}	
								if (clubdata.leftbracket5 == 1) {
									if (clubdata.leftscore6 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket6 == 1) {
									if (clubdata.leftscore6 == 2) {
										advancefinalnews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket6 == 1) {
									if (clubdata.leftscore5 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket7 == 1) {
									advancefinalnews();
									clubdata.homearena = 1;
								}
							}
							if (clubdata.ligatyp == 3) {
								this.tourplace = "挑战者杯";
								if (clubdata.leftbracket5 == 1) {
									if (clubdata.leftscore5 == 2) {
										advancefinalnews();
										clubdata.homearena = 1;
									}
								}	
								if (clubdata.leftbracket5 == 1) {
									if (clubdata.leftscore6 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket6 == 1) {
									if (clubdata.leftscore6 == 2) {
										advancefinalnews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket6 == 1) {
									if (clubdata.leftscore5 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket7 == 1) {
									advancefinalnews();
									clubdata.homearena = 1;
								}
							}
							if (clubdata.ligatyp == 4) {
								this.tourplace = "国际杯";
								if (clubdata.leftbracket5 == 1) {
									if (clubdata.leftscore5 == 2) {
										advancefinalnews();
										clubdata.homearena = 1;
									}
								}	
								if (clubdata.leftbracket5 == 1) {
									if (clubdata.leftscore6 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket6 == 1) {
									if (clubdata.leftscore6 == 2) {
										advancefinalnews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket6 == 1) {
									if (clubdata.leftscore5 == 2) {
										eliminatedtournews();
									}
								}
							}
							if (clubdata.ligatyp == 5) {
								this.tourplace = "世界杯";
								if (clubdata.leftbracket5 == 1) {
									if (clubdata.leftscore5 == 2) {
										advancefinalnews();
										clubdata.homearena = 1;
									}
								}	
								if (clubdata.leftbracket5 == 1) {
									if (clubdata.leftscore6 == 2) {
										eliminatedtournews();
									}
								}
								if (clubdata.leftbracket6 == 1) {
									if (clubdata.leftscore6 == 2) {
										advancefinalnews();
										clubdata.homearena = 1;
									}
								}
								if (clubdata.leftbracket6 == 1) {
									if (clubdata.leftscore5 == 2) {
										eliminatedtournews();
									}
								}
							}
						}
					}	
				}
			}
		}
		if (clubdata.compstatus == 8) {
			if (clubdata.ligaomgang == 9) {
				// The league result comes once cupunlock1 is 8. Places 1 to 3 pay 50000, 30000 or
				// 20000 credits, add 200 fame score and set cupunlock1 to 9. Place 4 (tourwinner
				// 4) clears the league table and brackets, so the league is played again.
				if (clubdata.cupunlock1 == 8) {
					if (this.runmilestone == 0) {
						this.tourplace = "斯托姆福尔摩联赛";
						if (clubdata.tourwinner == 1) {
							if (clubdata.story == 21) {
								if (clubdata.goal2 == 0) {
									clubdata.goal2++;
								}
							}
							// Only first place in the league also gets the sponsor bonus.
							this.sponsorcupbonus();
							clubmaster.tempstring2 = "$50000 资金";
							clubdata.cupunlock1 = 9;
							clubdata.credits = clubdata.credits + 50000;
							clubdata.famescore = clubdata.famescore + 200;
							this.updatecash = true;
						winleaguenews();
						}
						if (clubdata.tourwinner == 2) {
							if (clubdata.story == 21) {
								if (clubdata.goal2 == 0) {
									clubdata.goal2++;
								}
							}
							clubmaster.tempstring2 = "$30000 资金";
							clubdata.cupunlock1 = 9;
							clubdata.credits = clubdata.credits + 30000;
							clubdata.famescore = clubdata.famescore + 200;
							this.updatecash = true;
						secondleaguenews();
						}
						if (clubdata.tourwinner == 3) {
							if (clubdata.story == 21) {
								if (clubdata.goal2 == 0) {
									clubdata.goal2++;
								}
							}
							clubmaster.tempstring2 = "$20000 资金";
							clubdata.cupunlock1 = 9;
							clubdata.credits = clubdata.credits + 20000;
							clubdata.famescore = clubdata.famescore + 200;
							this.updatecash = true;
						thirdleaguenews();
						}
						if (clubdata.tourwinner == 4) {
							loseleaguenews();
							clubdata.cupunlock1 = 8;
							clubdata.tourwinner = 0;
							clubdata.leftbracket1 = 0;
							clubdata.leftbracket2 = 0;
							clubdata.leftbracket3 = 0;
							clubdata.leftbracket4 = 0;
							clubdata.leftbracket5 = 0;
							clubdata.leftbracket6 = 0;
							clubdata.leftbracket7 = 0;
							clubdata.rightbracket7 = 0;
							clubdata.ligateam1pts = 0;
							clubdata.ligateam2pts = 0;
							clubdata.ligateam3pts = 0;
							clubdata.ligateam4pts = 0;
							clubdata.ligateam1goals = 0;
							clubdata.ligateam2goals = 0;
							clubdata.ligateam3goals = 0;
							clubdata.ligateam4goals = 0;
							clubdata.ligateam1goals = 0;
							clubdata.leftscore1 = 0;
							clubdata.leftscore2 = 0;
							clubdata.leftscore3 = 0;
							clubdata.leftscore4 = 0;
							clubdata.leftscore5 = 0;
							clubdata.leftscore6 = 0;
							clubdata.leftscore7 = 0;
							clubdata.rightscore7 = 0;
							clubdata.rightbracket = 0;				
							clubdata.compstatus = 8;
							clubdata.tourwinner = 0;
							clubdata.ligaomgang = 0;
							clubdata.compstatus = 8;
							clubdata.ligatyp = 8;
						}
					}
				}
			}
		}
/// Check if stage 7 matches still running		
		if (clubdata.compstatus > 0) {
			// A won final pays by cup type: 1000, 2000, 5000, 10000 or 100000 credits; sets
			// cupunlock1 to 2, 3, 5, 7 or 11; raises player costs with their contract flags; and
			// shows that cup's ending screen. Types 3 to 5 also add 200, 500 or 2000 to each
			// player's fame, and types 2 to 5 raise document 11.
			if (clubdata.ligaomgang > 12) {
				if (clubdata.tourwinner == 2) {
					if (this.runmilestone == 0) {
						if (clubdata.ligatyp == 1) {
							this.tourplace = "地方杯";
							if (clubdata.leftbracket7 == 1) {
								if (clubdata.leftscore7 == 2) {
									this.sponsorcupbonus();
									clubmaster.tempstring2 = "$1000 资金";
									clubdata.cupunlock1 = 2;
									clubdata.credits = clubdata.credits + 1000;
									clubdata.famescore = clubdata.famescore + 100;
									clubdata.playercost1 = clubdata.playercost1 + 50;
									clubdata.playercon1 = 1;
									this.tour1ending.SetActive(true);
									this.updatecash = true;
									winfinalnews();
								}
							}
							if (clubdata.leftbracket7 == 1) {
								if (clubdata.rightscore7 == 2) {
									losefinalnews();
								}
							}
							// For types 1 to 3, a club not in the final slot at this stage is
							// knocked out here.
							if (clubdata.leftbracket7 != 1) {
								eliminatedtournews();
								clubdata.ligaomgang = 20;
							}
						}
						if (clubdata.ligatyp == 2) {
							this.tourplace = "地区杯";
							if (clubdata.leftbracket7 == 1) {
								if (clubdata.leftscore7 == 2) {
									this.sponsorcupbonus();
									clubmaster.tempstring2 = "$2000 资金";
									clubdata.cupunlock1 = 3;
									clubdata.credits = clubdata.credits + 2000;
									clubdata.famescore = clubdata.famescore + 200;
									clubdata.playercost1 = clubdata.playercost1 + 100;
									clubdata.playercon1 = 1;
									clubdata.playercost3 = clubdata.playercost3 + 50;
									clubdata.playercon3 = 1;
									clubdata.signdocument = 11;
									this.tour2ending.SetActive(true);
									this.updatecash = true;
									winfinalnews();
								}
							}
							if (clubdata.leftbracket7 == 1) {
								if (clubdata.rightscore7 == 2) {
									losefinalnews();
								}
							}
							if (clubdata.leftbracket7 != 1) {
								eliminatedtournews();
								clubdata.ligaomgang = 20;
							}
						}
						if (clubdata.ligatyp == 3) {
							this.tourplace = "挑战者杯";
							if (clubdata.leftbracket7 == 1) {
								if (clubdata.leftscore7 == 2) {
									this.sponsorcupbonus();
									clubmaster.tempstring2 = "$5000 资金";
									clubdata.cupunlock1 = 5;
									clubdata.credits = clubdata.credits + 5000;
									clubdata.playerfame1 = clubdata.playerfame1 + 200;
									clubdata.playerfame2 = clubdata.playerfame2 + 200;
									clubdata.playerfame3 = clubdata.playerfame3 + 200;
									clubdata.playerfame4 = clubdata.playerfame4 + 200;
									clubdata.playerfame5 = clubdata.playerfame5 + 200;
									clubdata.famescore = clubdata.famescore + 200;
									clubdata.playercost1 = clubdata.playercost1 + 100;
									clubdata.playercon1 = 1;
									clubdata.playercost3 = clubdata.playercost3 + 50;
									clubdata.playercon3 = 1;
									this.tour3ending.SetActive(true);
									clubdata.signdocument = 11;
									this.updatecash = true;
									winfinalnews();
								}
							}
							if (clubdata.leftbracket7 == 1) {
								if (clubdata.rightscore7 == 2) {
									losefinalnews();
								}
							}
							if (clubdata.leftbracket7 != 1) {
								eliminatedtournews();
								clubdata.ligaomgang = 20;
							}
						}
						if (clubdata.ligatyp == 4) {
							this.tourplace = "国际杯";
							if (clubdata.leftbracket7 == 1) {
								if (clubdata.leftscore7 == 2) {
									this.sponsorcupbonus();
									clubmaster.tempstring2 = "$10000 资金";
									clubdata.cupunlock1 = 7;
									clubdata.credits = clubdata.credits + 10000;
									clubdata.playerfame1 = clubdata.playerfame1 + 500;
									clubdata.playerfame2 = clubdata.playerfame2 + 500;
									clubdata.playerfame3 = clubdata.playerfame3 + 500;
									clubdata.playerfame4 = clubdata.playerfame4 + 500;
									clubdata.playerfame5 = clubdata.playerfame5 + 500;
									clubdata.famescore = clubdata.famescore + 200;
									clubdata.playercost1 = clubdata.playercost1 + 100;
									clubdata.playercon1 = 1;
									clubdata.playercost3 = clubdata.playercost3 + 50;
									clubdata.playercon3 = 1;
									this.tour4ending.SetActive(true);
									clubdata.signdocument = 11;
									this.updatecash = true;
									winfinalnews();
								}
							}
							if (clubdata.leftbracket7 == 1) {
								if (clubdata.rightscore7 == 2) {
									losefinalnews();
								}
							}
						}
						if (clubdata.ligatyp == 5) {
							this.tourplace = "世界杯";
							if (clubdata.leftbracket7 == 1) {
								if (clubdata.leftscore7 == 2) {
									this.sponsorcupbonus();
									clubmaster.tempstring2 = "$100000 资金";
									clubdata.cupunlock1 = 11;
									clubdata.credits = clubdata.credits + 100000;
									clubdata.playerfame1 = clubdata.playerfame1 + 2000;
									clubdata.playerfame2 = clubdata.playerfame2 + 2000;
									clubdata.playerfame3 = clubdata.playerfame3 + 2000;
									clubdata.playerfame4 = clubdata.playerfame4 + 2000;
									clubdata.playerfame5 = clubdata.playerfame5 + 2000;
									clubdata.famescore = clubdata.famescore + 200;
									clubdata.playercost1 = clubdata.playercost1 + 100;
									clubdata.playercon1 = 1;
									clubdata.playercost3 = clubdata.playercost3 + 50;
									clubdata.playercon3 = 1;
									this.tour5ending.SetActive(true);
									clubdata.signdocument = 11;
									this.updatecash = true;
									winfinalnews();
								}
							}
							if (clubdata.leftbracket7 == 1) {
								if (clubdata.rightscore7 == 2) {
									losefinalnews();
								}
							}
						}
					}
				}
			}
		}
		// Stage 20 is set by a won or lost final together with runmilestone, so the reset waits
		// for a later call in which runmilestone is 0.
		if (clubdata.compstatus > 0) {
			if (clubdata.ligaomgang == 20) {
				if (this.runmilestone == 0) {		
					this.resetcups();
				}
			}
		}
	}
	/// <summary>
	/// Any cup except the world cup (type 5) clears all bracket, score and group state and sets
	/// compstatus to 0, ending the competition. After the world cup the league opens instead:
	/// cupunlock1 8, compstatus and ligatyp 8, and new random region paths.
	/// </summary>
	private void resetcups() {
		if (clubdata.ligatyp != 5) {
			clubdata.compstatus = 0;
			clubdata.ligaomgang = 0;
			clubdata.ligatyp = 0;
			clubdata.tourwinner = 0;
			clubdata.leftbracket1 = 0;
			clubdata.leftbracket2 = 0;
			clubdata.leftbracket3 = 0;
			clubdata.leftbracket4 = 0;
			clubdata.leftbracket5 = 0;
			clubdata.leftbracket6 = 0;
			clubdata.leftbracket7 = 0;
			clubdata.rightbracket7 = 0;
			clubdata.leftscore1 = 0;
			clubdata.leftscore2 = 0;
			clubdata.leftscore3 = 0;
			clubdata.leftscore4 = 0;
			clubdata.leftscore5 = 0;
			clubdata.leftscore6 = 0;
			clubdata.leftscore7 = 0;
			clubdata.rightscore7 = 0;
			clubdata.ligateam1pts = 0;
			clubdata.ligateam2pts = 0;
			clubdata.ligateam3pts = 0;
			clubdata.ligateam4pts = 0;
			clubdata.ligateam1goals = 0;
			clubdata.ligateam2goals = 0;
			clubdata.ligateam3goals = 0;
			clubdata.ligateam4goals = 0;
			clubdata.ligateam1goals = 0;
			clubdata.leftbracket7 = 0;
			clubdata.rightbracket7 = 0;
		}
		if (clubdata.ligatyp == 5) {
			clubdata.cupunlock1 = 8;				
			// Integer Random.Range excludes its upper bound: regionpath3 is 0 to 4, and
			// regionpath1 and regionpath2 are 1 to 19.
			worlddata.regionpath3 = UnityEngine.Random.Range(0, 5);
			worlddata.regionpath1 = UnityEngine.Random.Range(1, 20);
			worlddata.regionpath2 = UnityEngine.Random.Range(1, 20);
			clubdata.tourwinner = 0;
			clubdata.leftbracket1 = 0;
			clubdata.leftbracket2 = 0;
			clubdata.leftbracket3 = 0;
			clubdata.leftbracket4 = 0;
			clubdata.leftbracket5 = 0;
			clubdata.leftbracket6 = 0;
			clubdata.leftbracket7 = 0;
			clubdata.rightbracket7 = 0;
			clubdata.ligateam1pts = 0;
			clubdata.ligateam2pts = 0;
			clubdata.ligateam3pts = 0;
			clubdata.ligateam4pts = 0;
			clubdata.ligateam1goals = 0;
			clubdata.ligateam2goals = 0;
			clubdata.ligateam3goals = 0;
			clubdata.ligateam4goals = 0;
			clubdata.ligateam1goals = 0;
			clubdata.leftscore1 = 0;
			clubdata.leftscore2 = 0;
			clubdata.leftscore3 = 0;
			clubdata.leftscore4 = 0;
			clubdata.leftscore5 = 0;
			clubdata.leftscore6 = 0;
			clubdata.leftscore7 = 0;
			clubdata.rightscore7 = 0;
			clubdata.rightbracket = 0;
			clubdata.tourwinner = 0;
			clubdata.ligaomgang = 0;
			clubdata.compstatus = 8;
			clubdata.compstatus = 8;
			clubdata.ligatyp = 8;
			// The league starts its new season.
			clubmaster.popupcategory = 66;
			this.storyevent.SetActive(true);
			this.newspop = 1;
		}
	}
	/// <summary>
	/// With sponsordeal 3, each cup final win and each league title pays sponsorcash once more and
	/// logs it as kind 9.
	/// </summary>
	private void sponsorcupbonus() {
		if (clubdata.sponsordeal == 3) {
			this.sponsorincome = clubdata.sponsorcash;
			clubdata.filltext3 = "" + this.sponsorincome;
			clubdata.activelog3 = 9;
			clubdata.credits = clubdata.credits + clubdata.sponsorcash;
		}
	}
	/// <summary>
	/// milestone holds how many thresholds have been reached: 50, 100, 200, 500, 1000, 5000, 10000,
	/// 50000, 100000, 500000 and 1000000 fans. runmilestone lets one through per call, so fans
	/// going from 40 to 250 give the 50, 100 and 200 pop-ups on three separate check days. Some
	/// steps also complete goal4 (goal3 for story 21) of a matching story and show the task
	/// message.
	/// </summary>
	private void milestonefans() {
		if (clubdata.milestone == 0) {
			if (clubdata.fans > 49) {
				if (this.runmilestone == 0) {
					this.milestonenr = 50;
					this.runmilestone = 1;
					this.milestonenews();
					if (clubdata.story == 3) {
						if (clubdata.goal4 == 0) {
							clubdata.goal4++;
							clubmaster.messagetrigger = 3;
						}
					}
				}
			}
		}
		if (clubdata.milestone == 1) {
			if (clubdata.fans > 99) {
				if (this.runmilestone == 0) {
					this.milestonenr = 100;
					this.runmilestone = 1;
					this.milestonenews();
					if (clubdata.story == 5) {
						if (clubdata.goal4 == 0) {
							clubdata.goal4++;
							clubmaster.messagetrigger = 3;
						}
					}
				}
			}
		}
		if (clubdata.milestone == 2) {
			if (clubdata.fans > 199) {
				if (this.runmilestone == 0) {
					this.milestonenr = 200;
					this.runmilestone = 1;
					this.milestonenews();
					if (clubdata.story == 10) {
						if (clubdata.goal4 == 0) {
							clubdata.goal4++;
							clubmaster.messagetrigger = 3;
						}
					}
				}
			}
		}
		if (clubdata.milestone == 3) {
			if (clubdata.fans > 499) {
				if (this.runmilestone == 0) {
					this.milestonenr = 500;
					this.runmilestone = 1;
					this.milestonenews();
					if (clubdata.story == 14) {
						if (clubdata.goal4 == 0) {
							clubdata.goal4++;
							clubmaster.messagetrigger = 3;
						}
					}
				}
			}
		}
		if (clubdata.milestone == 4) {
			if (clubdata.fans > 999) {
				if (this.runmilestone == 0) {
					this.milestonenr = 1000;
					this.runmilestone = 1;
					this.milestonenews();
					if (clubdata.story == 16) {
						if (clubdata.goal4 == 0) {
							clubdata.goal4++;
							clubmaster.messagetrigger = 3;
						}
					}
				}
			}
		}
		if (clubdata.milestone == 5) {
			if (clubdata.fans > 4999) {
				if (this.runmilestone == 0) {
					this.milestonenr = 5000;
					this.runmilestone = 1;
					this.milestonenews();
					if (clubdata.story == 19) {
						if (clubdata.goal4 == 0) {
							clubdata.goal4++;
							clubmaster.messagetrigger = 3;
						}
					}
				}
			}
		}
		if (clubdata.milestone == 6) {
			if (clubdata.fans > 9999) {
				if (this.runmilestone == 0) {
					this.milestonenr = 10000;
					this.runmilestone = 1;
					this.milestonenews();
					if (clubdata.story == 21) {
						if (clubdata.goal3 == 0) {
							clubdata.goal3++;
							clubmaster.messagetrigger = 3;
						}
					}
				}
			}
		}
		if (clubdata.milestone == 7) {
			if (clubdata.fans > 49999) {
				if (this.runmilestone == 0) {
					this.milestonenr = 50000;
					this.runmilestone = 1;
					this.milestonenews();
				}
			}
		}
		if (clubdata.milestone == 8) {
			if (clubdata.fans > 99999) {
				if (this.runmilestone == 0) {
					this.milestonenr = 100000;
					this.runmilestone = 1;
					this.milestonenews();
				}
			}
		}
		if (clubdata.milestone == 9) {
			if (clubdata.fans > 499999) {
				if (this.runmilestone == 0) {
					this.milestonenr = 500000;
					this.runmilestone = 1;
					this.milestonenews();
				}
			}
		}
		// The fans cap in the header is 900000000.
		if (clubdata.milestone == 10) {
			if (clubdata.fans > 999999) {
				if (this.runmilestone == 0) {
					this.milestonenr = 1000000;
					this.runmilestone = 1;
					this.milestonenews();
				}
			}
		}
	}
	/// <summary>
	/// Raises milestone, so the threshold just reached never fires again.
	/// </summary>
	private void milestonenews() {
		clubdata.milestone++;
		clubmaster.tempstring1 = "" + this.milestonenr;
		clubmaster.popupcategory = 9;
		this.storyevent.SetActive(true);
		this.newspop = 1;
	}
	/// <summary>
	/// The league news methods (codes 81 to 84) share one pattern: the cup name goes to
	/// tempstring1, the pop-up opens and newspop is set.
	/// </summary>
	private void loseleaguenews() {
		clubmaster.tempstring1 = "" + this.tourplace;
		clubmaster.popupcategory = 84;
		this.storyevent.SetActive(true);
		this.newspop = 1;
	}
	private void winleaguenews() {
		clubmaster.tempstring1 = "" + this.tourplace;
		clubmaster.popupcategory = 81;
		this.storyevent.SetActive(true);
		this.newspop = 1;
	}
	private void secondleaguenews() {
		clubmaster.tempstring1 = "" + this.tourplace;
		clubmaster.popupcategory = 82;
		this.storyevent.SetActive(true);
		this.newspop = 1;
	}
	private void thirdleaguenews() {
		clubmaster.tempstring1 = "" + this.tourplace;
		clubmaster.popupcategory = 83;
		this.storyevent.SetActive(true);
		this.newspop = 1;
	}
	/// <summary>
	/// Pop-up 12 for passing the group stage; the cup state was already moved on by the caller.
	/// </summary>
	private void advancetournews() {
		clubmaster.tempstring1 = "" + this.tourplace;
		clubmaster.popupcategory = 12;
		this.storyevent.SetActive(true);
		this.newspop = 1;
	}
	/// <summary>
	/// Pop-up 13 for a group-stage exit. Unlike eliminatedtournews, it changes no cup state.
	/// </summary>
	private void outgrouptournews() {
		clubmaster.tempstring1 = "" + this.tourplace;
		clubmaster.popupcategory = 13;
		this.storyevent.SetActive(true);
		this.newspop = 1;
	}
	/// <summary>
	/// The cup is reset at once. For cup types 1 to 4, compstatus is 0 when this returns; after the
	/// world cup the league opens.
	/// </summary>
	private void eliminatedtournews() {
		clubmaster.tempstring1 = "" + this.tourplace;
		clubmaster.popupcategory = 14;
		clubdata.ligaomgang = 20;
		this.storyevent.SetActive(true);
		this.resetcups();
		this.newspop = 1;
	}
	/// <summary>
	/// Sets the semi-final stage. The semi-final checks need ligaomgang 10 or 11 with tourwinner 1,
	/// so nothing further happens while it is 8.
	/// </summary>
	private void advanceseminews() {
		this.runmilestone = 1;
		clubdata.homearena = 1;
		clubdata.tourwinner = 1;
		clubdata.ligaomgang = 8;
		clubmaster.tempstring1 = "" + this.tourplace;
		clubmaster.popupcategory = 15;
		this.storyevent.SetActive(true);
		this.newspop = 1;
	}
	/// <summary>
	/// Final stage: tourwinner 2 with ligaomgang 12. The final checks need ligaomgang above 12.
	/// </summary>
	private void advancefinalnews() {
		this.runmilestone = 1;
		clubdata.homearena = 1;
		clubdata.tourwinner = 2;
		clubdata.ligaomgang = 12;
		clubmaster.tempstring1 = "" + this.tourplace;
		clubmaster.popupcategory = 16;
		this.storyevent.SetActive(true);
		this.newspop = 1;
	}
	/// <summary>
	/// A won final (17), like a lost one in losefinalnews (18), sets stage 20, so milestonetours
	/// resets the cups on a later call.
	/// </summary>
	private void winfinalnews() {
		this.runmilestone = 1;
		clubdata.tourwinner = 3;
		clubmaster.tempstring1 = "" + this.tourplace;
		clubmaster.popupcategory = 17;
		this.storyevent.SetActive(true);
		clubdata.ligaomgang = 20;
		this.newspop = 1;
	}
	private void losefinalnews() {
		this.runmilestone = 1;
		clubdata.tourwinner = 3;
		clubmaster.tempstring1 = "" + this.tourplace;
		clubmaster.popupcategory = 18;
		this.storyevent.SetActive(true);
		clubdata.ligaomgang = 20;
		this.newspop = 1;
	}
	private void messagetriggers() {
		if (clubmaster.messagetrigger == 1) {
			this.startgreenmsg = true;
			clubmaster.messagetrigger = 0;
		}
		if (clubmaster.messagetrigger == 2) {
			this.startredmsg = true;
			clubmaster.messagetrigger = 0;
		}
		// Code 3 is the one the story goals in this class use to show the task message.
		if (clubmaster.messagetrigger == 3) {
			this.taskmsg.SetActive(true);
			clubmaster.messagetrigger = 0;
		}
		if (clubmaster.messagetrigger == 4) {
			this.storyevent.SetActive(true);
			clubmaster.messagetrigger = 0;
		}		
		// Both objects are switched off and on again, so a message already showing goes through a
		// fresh activation and its components get OnEnable again. The other colour is hidden
		// first.
		if (this.startgreenmsg) {
			this.redmsg.SetActive(false);
			this.uimessage.SetActive(false);
			this.greenmsg.SetActive(false);
			this.uimessage.SetActive(true);
			this.greenmsg.SetActive(true);
			this.startgreenmsg = false;
		}		
		if (this.startredmsg) {
			this.greenmsg.SetActive(false);
			this.uimessage.SetActive(false);
			this.redmsg.SetActive(false);
			this.uimessage.SetActive(true);
			this.redmsg.SetActive(true);
			this.startredmsg = false;
		}
	}
	/// <summary>
	/// Autosaves only when autosavesetup is 0; loadmaster's first-start path sets it to 1.
	/// </summary>
	private void newdaytrigger() {
		if (saveslotinfo.autosavesetup == 0) {
			this.autosavegame();
		}
	}
	/// <summary>
	/// savenumber chooses slot 1 to 3. The game is saved, the slot summary gets the day, credits
	/// and club name, and the options are saved with it. Any other slot number saves nothing, but
	/// the save message still shows on the next frame.
	/// </summary>
	private void autosavegame() {
		if (saveslotinfo.savenumber == 1) {
			SaveLoad.Save();
			saveslotinfo.savedays1 = clubdata.days;
			saveslotinfo.savecash1 = clubdata.credits;
			saveslotinfo.savenick1 = clubdata.clubname;
			FSOptions.SaveOptions();
		}
		if (saveslotinfo.savenumber == 2) {
			SaveLoad2.Save2();
			saveslotinfo.savedays2 = clubdata.days;
			saveslotinfo.savecash2 = clubdata.credits;
		saveslotinfo.savenick2 = clubdata.clubname;
			FSOptions.SaveOptions();
		}
		if (saveslotinfo.savenumber == 3) {
			SaveLoad3.Save3();
			saveslotinfo.savedays3 = clubdata.days;
			saveslotinfo.savecash3 = clubdata.credits;
			saveslotinfo.savenick3 = clubdata.clubname;
			FSOptions.SaveOptions();
		}
		this.startsavemsg = true;
	}
	/// <summary>
	/// Shortens credits for the top bar. Each tier subtracts half a display step before formatting,
	/// so the format's rounding acts as cutting off: 1237000 becomes 1232000 and shows "1.23M"
	/// rather than "1.24M". The subtraction only starts above a tier's lowest values, so those are
	/// not pushed below the tier.
	/// </summary>
	private string FormatPriceValue () {
		// Every value in this tier is above the 10050000 threshold, so 500000 is always
		// subtracted: 123700000 shows as "123M".
		if (clubdata.credits >= (1000 * 1000 * 100)) {
			UInt64 tmp;
			tmp = (UInt64)clubdata.credits;
			if (tmp >= (10000 * 1000 + 50 * 1000)) {
				tmp = tmp - 500000;
			}
			return ((tmp) / (1000.0 * 1000)).ToString ("#M");
		}
		// 12380000 becomes 12330000 and shows "12.3M".
		if (clubdata.credits >= (1000 * 1000 * 10)) {
			UInt64 tmp;
			tmp = (UInt64)clubdata.credits;
			if (tmp >= (10000 * 1000 + 500 * 1000)) {
				tmp = tmp - 50000;
			}
			return ((tmp) / (1000.0 * 1000)).ToString ("0.#M");
		} 
		if (clubdata.credits >= (1000 * 1000)) {
			UInt64 tmp;
			tmp = (UInt64)clubdata.credits;
			if (tmp >= (1000 * 1000 + 5 * 1000)) {
				tmp = tmp - 5000;
			}
			return ((tmp) / (1000.0 * 1000)).ToString ("0.##M");
		}
		// This format keeps no decimals: 123700 becomes 123200, which is kept to 123 whole
		// thousands.
		if (clubdata.credits >= (1000 * 100)) {
			UInt64 tmp;
			tmp = (UInt64)clubdata.credits;
			if (tmp >= (1000 * 100 + 500)) {
				tmp = tmp - 500;
			}
			return ((tmp) / (1000.0)).ToString ("0.k");
		}
		// 12380 becomes 12330 and shows "12.3k".
		if (clubdata.credits >= (1000 * 10)) {
			UInt64 tmp;
			tmp = (UInt64)clubdata.credits;
			if (tmp >= (1000 * 10 + 550)) {
				tmp = tmp - 50;
			}
			return ((tmp) / (1000.0)).ToString ("0.#k");
		}
		// 1237 becomes 1232 and shows "1.23k".
		if (clubdata.credits >= 1000) {
			UInt64 tmp = (UInt64)clubdata.credits;
			if (tmp >= (1000 + 5)) {
				tmp = tmp - 5;
			}
			return ((tmp) / (1000.0)).ToString ("0.##k");
		}
	// Values below 1000, negative credits included, skip the tiers and print in full with group
	// separators. This is also why the UInt64 casts above only ever see values of 1000 or more.
	return clubdata.credits.ToString ("#,0");		
	}  
	/// <summary>
	/// The same tiers and examples as FormatPriceValue, applied to the fan count.
	/// </summary>
	private string FormatFansValue () {
		if (clubdata.fans >= (1000 * 1000 * 100)) {
			UInt64 tmp;
			tmp = (UInt64)clubdata.fans;
			if (tmp >= (10000 * 1000 + 50 * 1000)) {
				tmp = tmp - 500000;
			}
			return ((tmp) / (1000.0 * 1000)).ToString ("#M");
		}
		if (clubdata.fans >= (1000 * 1000 * 10)) {
			UInt64 tmp;
			tmp = (UInt64)clubdata.fans;
			if (tmp >= (10000 * 1000 + 500 * 1000)) {
				tmp = tmp - 50000;
			}
			return ((tmp) / (1000.0 * 1000)).ToString ("0.#M");
		} 
		if (clubdata.fans >= (1000 * 1000)) {
			UInt64 tmp;
			tmp = (UInt64)clubdata.fans;
			if (tmp >= (1000 * 1000 + 5 * 1000)) {
				tmp = tmp - 5000;
			}
			return ((tmp) / (1000.0 * 1000)).ToString ("0.##M");
		}
		if (clubdata.fans >= (1000 * 100)) {
			UInt64 tmp;
			tmp = (UInt64)clubdata.fans;
			if (tmp >= (1000 * 100 + 500)) {
				tmp = tmp - 500;
			}
			return ((tmp) / (1000.0)).ToString ("0.k");
		}
		if (clubdata.fans >= (1000 * 10)) {
			UInt64 tmp;
			tmp = (UInt64)clubdata.fans;
			if (tmp >= (1000 * 10 + 550)) {
				tmp = tmp - 50;
			}
			return ((tmp) / (1000.0)).ToString ("0.#k");
		}
		if (clubdata.fans >= 1000) {
			UInt64 tmp = (UInt64)clubdata.fans;
			if (tmp >= (1000 + 5)) {
				tmp = tmp - 5;
			}
			return ((tmp) / (1000.0)).ToString ("0.##k");
		}
	return clubdata.fans.ToString ("#,0");
	}  
	/// <summary>
	/// Hides the story pop-up, both fan icons and all ten notifiers.
	/// </summary>
	private void closeallui()  {
		storyevent.SetActive(false);
		this.fansboost.SetActive(false);
		this.fansdebuff.SetActive(false);
		this.notifier1.SetActive(false);
		this.notifier2.SetActive(false);
		this.notifier3.SetActive(false);
		this.notifier4.SetActive(false);
		this.notifier5.SetActive(false);
		this.notifier6.SetActive(false);
		this.notifier7.SetActive(false);
		this.notifier8.SetActive(false);
		this.notifier9.SetActive(false);
		this.notifier10.SetActive(false);
	}
	private void loadtutorials() {
		this.notifier1.SetActive(true);
		this.notifier2.SetActive(true);
		this.notifier3.SetActive(true);
		this.notifier4.SetActive(true);
		this.notifier5.SetActive(true);
		this.notifier6.SetActive(true);
		this.notifier7.SetActive(true);
		this.notifier8.SetActive(true);
		this.notifier9.SetActive(true);
		this.notifier10.SetActive(true);
	}
	/// <summary>
	/// Default team tactics for scoremaster; the saved-game path overwrites them right after.
	/// </summary>
	private void loadotherstuff() {
		scoremaster.teamaggro1 = 0.3f;
		scoremaster.teamaction1 = 0.5f;
	}
	/// <summary>
	/// Every building is hidden first. Then as many staff buildings as staffhouses counts are shown
	/// (4 houses show buildings 1 to 4), and the factory when factory is above 0. Each texture is
	/// loaded from Resources by folder, name and level: practice1 2 loads
	/// "trainingcamps/trainingcamp2". A level with no matching asset gives a null texture.
	/// </summary>
	private void loadbuildings() {
		this.staffbuilding1.SetActive(false);
		this.staffbuilding2.SetActive(false);
		this.staffbuilding3.SetActive(false);
		this.staffbuilding4.SetActive(false);
		this.staffbuilding5.SetActive(false);
		this.staffbuilding6.SetActive(false);
		this.staffbuilding7.SetActive(false);
		this.factorybuilding.SetActive(false);
		if (clubdata.staffhouses > 0) {
			this.staffbuilding1.SetActive(true);
		}
		if (clubdata.staffhouses > 1) {
			this.staffbuilding2.SetActive(true);
		}
		if (clubdata.staffhouses > 2) {
			this.staffbuilding3.SetActive(true);
		}
		if (clubdata.staffhouses > 3) {
			this.staffbuilding4.SetActive(true);
		}
		if (clubdata.staffhouses > 4) {
			this.staffbuilding5.SetActive(true);
		}
		if (clubdata.staffhouses > 5) {
			this.staffbuilding6.SetActive(true);
		}
		if (clubdata.staffhouses > 6) {
			this.staffbuilding7.SetActive(true);
		}
		if (clubdata.factory > 0) {
			this.factorybuilding.SetActive(true);
		}
		this.clubshoptex.GetComponent<UITexture> ().mainTexture = Resources.Load("clubshops/clubshop" + clubdata.clubshop1, typeof(Texture)) as Texture;
		this.trainingtex.GetComponent<UITexture> ().mainTexture = Resources.Load("trainingcamps/trainingcamp" + clubdata.practice1, typeof(Texture)) as Texture;
		this.clubhousetex.GetComponent<UITexture> ().mainTexture = Resources.Load("clubhouses/clubhouse" + clubdata.clubdevelop, typeof(Texture)) as Texture;
		this.relaxcentertex.GetComponent<UITexture> ().mainTexture = Resources.Load("relaxcenters/relaxcenter" + clubdata.relaxcenter1, typeof(Texture)) as Texture;
		this.recruitboardtex.GetComponent<UITexture> ().mainTexture = Resources.Load("recruitboards/recruitboard" + clubdata.recruitment1, typeof(Texture)) as Texture;
		this.tvstationtex.GetComponent<UITexture> ().mainTexture = Resources.Load("tvstudio/tvstudio" + clubdata.managerspecial, typeof(Texture)) as Texture;
	}
	/// <summary>
	/// A team's rank is the number of teams with strictly fewer points, 0 to 3. Teams level on
	/// points are first split by goals: the one with more goals gets a bonus point. Teams still
	/// level then share a rank and are separated by loop1 to loop4. Example: points 7, 4, 4, 1,
	/// with teams 2 and 3 also level on goals, give ranks 3, 1, 1, 0; loop2 lifts team 2 to 2,
	/// giving 3, 2, 1, 0.
	/// </summary>
	private void fixgroupranks() {
		this.ligateam1rank = 0;
		this.ligateam2rank = 0;
		this.ligateam3rank = 0;
		this.ligateam4rank = 0;
		
		// Each pair is checked in both orders, and a bonus changes the later comparisons. Teams 1
		// and 2 on 6 points with 5 and 3 goals: team 1 goes to 7, and the reversed check later
		// finds them no longer level.
		if (this.ligateam1points == this.ligateam2points) {
			if (this.ligateam1goals > this.ligateam2goals) {
				this.ligateam1points++;
			}
			if (this.ligateam1goals < this.ligateam2goals) {
				this.ligateam2points++;
			}
		}
		if (this.ligateam1points == this.ligateam3points) {
			if (this.ligateam1goals > this.ligateam3goals) {
				this.ligateam1points++;
			}
			if (this.ligateam1goals < this.ligateam3goals) {
				this.ligateam3points++;
			}
		}
		if (this.ligateam1points == this.ligateam4points) {
			if (this.ligateam1goals > this.ligateam4goals) {
				this.ligateam1points++;
			}
			if (this.ligateam1goals < this.ligateam4goals) {
				this.ligateam4points++;
			}
		}
		if (this.ligateam2points == this.ligateam1points) {
			if (this.ligateam2goals > this.ligateam1goals) {
				this.ligateam2points++;
			}
			if (this.ligateam2goals < this.ligateam1goals) {
				this.ligateam1points++;
			}
		}
		if (this.ligateam2points == this.ligateam3points) {
			if (this.ligateam2goals > this.ligateam3goals) {
				this.ligateam2points++;
			}
			if (this.ligateam2goals < this.ligateam3goals) {
				this.ligateam3points++;
			}
		}
		if (this.ligateam2points == this.ligateam4points) {
			if (this.ligateam2goals > this.ligateam4goals) {
				this.ligateam2points++;
			}
			if (this.ligateam2goals < this.ligateam4goals) {
				this.ligateam4points++;
			}
		}
		if (this.ligateam3points == this.ligateam2points) {
			if (this.ligateam3goals > this.ligateam2goals) {
				this.ligateam3points++;
			}
			if (this.ligateam3goals < this.ligateam2goals) {
				this.ligateam2points++;
			}
		}
		if (this.ligateam3points == this.ligateam1points) {
			if (this.ligateam3goals > this.ligateam1goals) {
				this.ligateam3points++;
			}
			if (this.ligateam3goals < this.ligateam1goals) {
				this.ligateam1points++;
			}
		}
		if (this.ligateam3points == this.ligateam4points) {
			if (this.ligateam3goals > this.ligateam4goals) {
				this.ligateam3points++;
			}
			if (this.ligateam3goals < this.ligateam4goals) {
				this.ligateam4points++;
			}
		}
		if (this.ligateam4points == this.ligateam2points) {
			if (this.ligateam4goals > this.ligateam2goals) {
				this.ligateam4points++;
			}
			if (this.ligateam4goals < this.ligateam2goals) {
				this.ligateam2points++;
			}
		}
		if (this.ligateam4points == this.ligateam1points) {
			if (this.ligateam4goals > this.ligateam1goals) {
				this.ligateam4points++;
			}
			if (this.ligateam4goals < this.ligateam1goals) {
				this.ligateam1points++;
			}
		}
		if (this.ligateam4points == this.ligateam3points) {
			if (this.ligateam4goals > this.ligateam3goals) {
				this.ligateam4points++;
			}
			if (this.ligateam4goals < this.ligateam3goals) {
				this.ligateam3points++;
			}
		}
// RANK 4
		if (this.ligateam1points > this.ligateam2points) {
			this.ligateam1rank++;
		}
		if (this.ligateam1points > this.ligateam3points) {
			this.ligateam1rank++;
		}
		if (this.ligateam1points > this.ligateam4points) {
			this.ligateam1rank++;	
		}
		if (this.ligateam2points > this.ligateam1points) {
			this.ligateam2rank++;
		}
		if (this.ligateam2points > this.ligateam3points) {
			this.ligateam2rank++;
		}
		if (this.ligateam2points > this.ligateam4points) {
			this.ligateam2rank++;
		}
		if (this.ligateam3points > this.ligateam2points) {
			this.ligateam3rank++;
		}
		if (this.ligateam3points > this.ligateam1points) {
			this.ligateam3rank++;
		}
		if (this.ligateam3points > this.ligateam4points) {
			this.ligateam3rank++;
		}
		if (this.ligateam4points > this.ligateam2points) {
			this.ligateam4rank++;
		}
		if (this.ligateam4points > this.ligateam1points) {
			this.ligateam4rank++;
		}
		if (this.ligateam4points > this.ligateam3points) {
			this.ligateam4rank++;
		}
		// Any rank shared with another team sends that team up through its loop. Teams are taken
		// in order 1 to 4, and each loop compares against the others' current ranks.
		if (this.ligateam1rank == this.ligateam2rank || this.ligateam1rank == this.ligateam3rank || this.ligateam1rank == this.ligateam4rank) {
			this.loop1();
		}
		if (this.ligateam2rank == this.ligateam1rank || this.ligateam2rank == this.ligateam3rank || this.ligateam2rank == this.ligateam4rank) {
			this.loop2();
		}
		if (this.ligateam3rank == this.ligateam1rank || this.ligateam3rank == this.ligateam2rank || this.ligateam3rank == this.ligateam4rank) {
			this.loop3();
		}
		if (this.ligateam4rank == this.ligateam1rank || this.ligateam4rank == this.ligateam2rank || this.ligateam4rank == this.ligateam3rank) {
			this.loop4();
		}
	}
	/// <summary>
	/// Raises team 1's rank by one until no other team has it; loop2 to loop4 do the same for their
	/// own team.
	/// </summary>
	private void loop1() {
		this.ligateam1rank++;
		if (this.ligateam1rank == this.ligateam2rank || this.ligateam1rank == this.ligateam3rank || this.ligateam1rank == this.ligateam4rank) {
			this.loop1();
		}
	}
	private void loop2() {
		this.ligateam2rank++;
		if (this.ligateam2rank == this.ligateam1rank || this.ligateam2rank == this.ligateam3rank || this.ligateam2rank == this.ligateam4rank) {
			this.loop2();
		}
	}
	private void loop3() {
		this.ligateam3rank++;
		if (this.ligateam3rank == this.ligateam1rank || this.ligateam3rank == this.ligateam2rank || this.ligateam3rank == this.ligateam4rank) {
			this.loop3();
		}
	}
	private void loop4() {
		this.ligateam4rank++;
		if (this.ligateam4rank == this.ligateam1rank || this.ligateam4rank == this.ligateam2rank || this.ligateam4rank == this.ligateam3rank) {
			this.loop4();
		}
	}
	
}
