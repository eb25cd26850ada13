/*
 * Holds game-wide state as static fields of one class, with no methods, so any script can read or
 * write a value as clubdata.name without finding a component instance. Because the fields are
 * static, Unity does not serialize them into scenes or show them in the Inspector, and every
 * clubdata component attached anywhere shares the same values. Until something assigns them, the
 * strings are null, the ints 0 and the floats 0f, so readers that run before any setup must handle
 * those defaults. Values last only as long as the loaded script domain and are not written to disk
 * by anything here.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;

/// <summary>
/// Derives from MonoBehaviour but declares no instance members or Unity callbacks, so attaching it
/// to a GameObject adds no behaviour; the static fields work without any instance.
/// </summary>
public class clubdata : MonoBehaviour
{

	/// <summary>
	/// These text fields start as null rather than empty, so string methods called on them throw
	/// until they are assigned.
	/// </summary>
	public static string clubname;
	public static string arenaname;
	public static string seasonfill;
	/// <summary>
	/// Five player name slots follow, numbered one to five; each numbered group further down uses
	/// the same suffix for the same slot.
	/// </summary>
	public static string playername1;
	public static string playername2;
	public static string playername3;
	public static string playername4;
	public static string playername5;
	/// <summary>
	/// Three separate text slots, numbered one to three, with no shared storage between them.
	/// </summary>
	public static string filltext1;
	public static string filltext2;
	public static string filltext3;
	public static string fanclubname;
	/// <summary>
	/// Counters from here on are plain int with no checks, so they can go negative or wrap past
	/// int.MaxValue if callers add without limits.
	/// </summary>
	public static int credits;
	public static int fans;
	public static int milestone;
	public static int clubpoints;
	public static int clubflag;
	public static int days;
	public static int story;
	public static int chapter;
	public static int today;
	public static int week;
	public static int loans;
	public static int famescore;
	public static int fanboost;
	public static int entercomp;
	public static int signdocument;
	public static int sponsorpick;
	public static int sponsorcash;
	public static int sponsorloyal;
	public static int sponsordeal;
	public static int arenaseats;
	public static int winstreak;
	public static int ticketprice;
	public static int totalplayers;
	public static int teamform;
	public static int homearena;
	public static int curoperation;
	public static int operationdays;
	public static int eventboost;
	public static int travelcost;
	public static int managerspecial;
	/// <summary>
	/// The manager skills are five separate fields rather than an array, so code that walks them
	/// must name each field.
	/// </summary>
	public static int managerskill1;
	public static int managerskill2;
	public static int managerskill3;
	public static int managerskill4;
	public static int managerskill5;
	public static int clubdevelop;
	public static int clubinvestor;
	public static int fanclub;
	public static int staffhouses;
	/// <summary>
	/// Upgrade-style values come in numbered pairs or triples; each number is its own independent
	/// field.
	/// </summary>
	public static int recruitment1;
	public static int recruitment2;
	public static int relaxcenter1;
	public static int relaxcenter2;
	public static int clubshop1;
	public static int clubshop2;
	public static int clubshop3;
	public static int promotion1;
	public static int promotion2;
	public static int arenadeal;
	public static int trainboost;
	public static int changepos;
	public static int matchexpgain;
	public static int unlockform;
	public static int championship;
	public static int rostersize;
	public static int winstreak2;
	public static int freeagent2;
	public static int practice1;
	public static int practice2;
	public static int practice3;
	public static int practice4;
	public static int practice5;
	public static int upgrade7;
	/// <summary>
	/// Seven staff fields, staff1 through staff7.
	/// </summary>
	public static int staff1;
	public static int staff2;
	public static int staff3;
	public static int staff4;
	public static int staff5;
	public static int staff6;
	public static int staff7;
	public static int factory;
	public static int totalproducts;
	public static int factoryorder;
	public static int soldproducts;
	/// <summary>
	/// Each roster slot has twelve int stats that share a numeric suffix; slot 1 is this block, and
	/// slots 2 to 5 repeat the same twelve names in the same order.
	/// </summary>
	public static int playertoon1;
	public static int playercost1;
	public static int playerpos1;
	public static int playercon1;
	public static int playerexp1;
	public static int playertrain1;
	public static int playerenergy1;
	public static int playerkick1;
	public static int playerspeed1;
	public static int playersta1;
	public static int playerbody1;
	public static int playerspecial1;
	/// <summary>
	/// Stats for slot 2, same layout as slot 1.
	/// </summary>
	public static int playertoon2;
	public static int playercost2;
	public static int playerpos2;
	public static int playercon2;
	public static int playerexp2;
	public static int playertrain2;
	public static int playerenergy2;
	public static int playerkick2;
	public static int playerspeed2;
	public static int playersta2;
	public static int playerbody2;
	public static int playerspecial2;
	/// <summary>
	/// Stats for slot 3, same layout as slot 1.
	/// </summary>
	public static int playertoon3;
	public static int playercost3;
	public static int playerpos3;
	public static int playercon3;
	public static int playerexp3;
	public static int playertrain3;
	public static int playerenergy3;
	public static int playerkick3;
	public static int playerspeed3;
	public static int playersta3;
	public static int playerbody3;
	public static int playerspecial3;
	/// <summary>
	/// Stats for slot 4, same layout as slot 1.
	/// </summary>
	public static int playertoon4;
	public static int playercost4;
	public static int playerpos4;
	public static int playercon4;
	public static int playerexp4;
	public static int playertrain4;
	public static int playerenergy4;
	public static int playerkick4;
	public static int playerspeed4;
	public static int playersta4;
	public static int playerbody4;
	public static int playerspecial4;
	/// <summary>
	/// Stats for slot 5, the last roster slot in this class; adding a sixth player means adding a
	/// whole new block of fields here and in every per-slot group below.
	/// </summary>
	public static int playertoon5;
	public static int playercost5;
	public static int playerpos5;
	public static int playercon5;
	public static int playerexp5;
	public static int playertrain5;
	public static int playerenergy5;
	public static int playerkick5;
	public static int playerspeed5;
	public static int playersta5;
	public static int playerbody5;
	public static int playerspecial5;
	/// <summary>
	/// Three log values and four goal values, each a separate field.
	/// </summary>
	public static int activelog1;
	public static int activelog2;
	public static int activelog3;
	public static int goal1;
	public static int goal2;
	public static int goal3;
	public static int goal4;
	public static int cupunlock1;
	public static int compstatus;
	public static int ligaomgang;
	public static int ligatyp;
	public static int curopponent;
	/// <summary>
	/// League table data is split into a points field and a goals field for each of four teams, so
	/// a team's full row is read from two fields with the same number.
	/// </summary>
	public static int ligateam1pts;
	public static int ligateam2pts;
	public static int ligateam3pts;
	public static int ligateam4pts;
	public static int ligateam1goals;
	public static int ligateam2goals;
	public static int ligateam3goals;
	public static int ligateam4goals;
	public static int tourgroup2;
	public static int tourgroup3;
	public static int tourgroup4;
	/// <summary>
	/// Bracket fields pair a left entry with a score of the same number for positions 1 to 7; only
	/// position 7 also has a right-side entry and right-side score.
	/// </summary>
	public static int rightbracket;
	public static int leftbracket1;
	public static int leftbracket2;
	public static int leftbracket3;
	public static int leftbracket4;
	public static int leftbracket5;
	public static int leftbracket6;
	public static int leftbracket7;
	public static int rightbracket7;
	public static int leftscore1;
	public static int leftscore2;
	public static int leftscore3;
	public static int leftscore4;
	public static int leftscore5;
	public static int leftscore6;
	public static int leftscore7;
	public static int rightscore7;
	public static int tourwinner;
	/// <summary>
	/// More per-slot player data follows in groups of five, one field per slot in order 1 to 5,
	/// kept apart from the stat blocks above, so a slot's data spans both areas.
	/// </summary>
	public static int playerrest1;
	public static int playerrest2;
	public static int playerrest3;
	public static int playerrest4;
	public static int playerrest5;
	public static int playerjersey1;
	public static int playerjersey2;
	public static int playerjersey3;
	public static int playerjersey4;
	public static int playerjersey5;
	public static int playershirt1;
	public static int playershirt2;
	public static int playershirt3;
	public static int playershirt4;
	public static int playershirt5;
	public static int playerfame1;
	public static int playerfame2;
	public static int playerfame3;
	public static int playerfame4;
	public static int playerfame5;
	public static int playernational1;
	public static int playernational2;
	public static int playernational3;
	public static int playernational4;
	public static int playernational5;
	public static int playercustom1;
	public static int playercustom2;
	public static int playercustom3;
	public static int playercustom4;
	public static int playercustom5;
	public static int playerperk1;
	public static int playerperk2;
	public static int playerperk3;
	public static int playerperk4;
	public static int playerperk5;
	public static int playerperklvl1;
	public static int playerperklvl2;
	public static int playerperklvl3;
	public static int playerperklvl4;
	public static int playerperklvl5;
	public static int playermatchexp1;
	public static int playermatchexp2;
	public static int playermatchexp3;
	public static int playermatchexp4;
	public static int playermatchexp5;
	public static int playerskillpts1;
	public static int playerskillpts2;
	public static int playerskillpts3;
	public static int playerskillpts4;
	public static int playerskillpts5;
	/// <summary>
	/// Per-player float pairs, aggro then action, named with the slot number before the word rather
	/// than after it as in the int groups.
	/// </summary>
	public static float player1aggro;
	public static float player1action;
	public static float player2aggro;
	public static float player2action;
	public static float player3aggro;
	public static float player3action;
	public static float player4aggro;
	public static float player4action;
	public static float player5aggro;
	public static float player5action;
	/// <summary>
	/// Team-wide counterparts of the per-player aggro and action floats.
	/// </summary>
	public static float teamaggroset;
	public static float teamactionset;
	/// <summary>
	/// Each slot's spawn position is stored as two loose floats rather than a Vector2 or Vector3,
	/// so building a position means reading the X and Y fields with the same number together.
	/// </summary>
	public static float spawnposX1;
	public static float spawnposY1;
	public static float spawnposX2;
	public static float spawnposY2;
	public static float spawnposX3;
	public static float spawnposY3;
	public static float spawnposX4;
	public static float spawnposY4;
	/// <summary>
	/// Slot 5 is the last spawn pair; both values are 0f until assigned, which matches the world
	/// origin.
	/// </summary>
	public static float spawnposX5;
	public static float spawnposY5;
}
