/*
 * Saves and restores the game's club and world state through .NET custom serialization. SaveData
 * holds no fields of its own. GetObjectData copies each value out of the clubdata and worlddata
 * types into named SerializationInfo entries. The deserialization constructor reads the same names
 * back and writes them straight into those types. A formatter drives both halves, so the object is
 * only a carrier, and the state lives in clubdata and worlddata, shared with the rest of the
 * program. Every key written in one method must be read under the same name and type in the other,
 * or loading fails.
 */
using System;
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Runtime.Serialization;

/// <summary>
/// The Serializable attribute is what lets a formatter accept this type at all. Implementing
/// ISerializable makes the formatter call GetObjectData when saving and the (SerializationInfo,
/// StreamingContext) constructor when loading, instead of walking fields by reflection. Without the
/// attribute, serialization throws even though the interface is still implemented.
/// </summary>
[Serializable()]
public class SaveData : ISerializable
{    
    /// <summary>
    /// Creates an empty carrier to hand to a formatter when saving. Values are read from clubdata
    /// and worlddata only when GetObjectData runs, so an instance created earlier and saved later
    /// still writes the state current at save time.
    /// </summary>
    public SaveData()
    {
       
    }

    /// <summary>
    /// The formatter finds this constructor by its exact signature and calls it while reading a
    /// save. Each GetValue looks a key up by name and throws if the key is absent, so a stream
    /// written without some key cannot be loaded. Values go directly into the shared clubdata and
    /// worlddata members as they are read, with no staging copy. If a later lookup throws, the
    /// assignments made before it stay in place. ctxt is never consulted.
    /// </summary>
    public SaveData(SerializationInfo info, StreamingContext ctxt)
    {
        // Reset the property value using the GetValue method.
 
            clubdata.clubname = (string)info.GetValue("clubname", typeof(string));
            // The string values come first. A null name saved by GetObjectData comes back as null,
            // and the string cast passes null through, so nothing here replaces an empty or
            // missing name with a default.
            clubdata.arenaname = (string)info.GetValue("arenaname", typeof(string));
            clubdata.seasonfill = (string)info.GetValue("seasonfill", typeof(string));
            clubdata.playername1 = (string)info.GetValue("playername1", typeof(string));
            clubdata.playername2 = (string)info.GetValue("playername2", typeof(string));
            clubdata.playername3 = (string)info.GetValue("playername3", typeof(string));
            clubdata.playername4 = (string)info.GetValue("playername4", typeof(string));
            clubdata.playername5 = (string)info.GetValue("playername5", typeof(string));
            // The three filltext keys and fanclubname complete the string group. Every later key
            // in this constructor is read as an int or a float.
            clubdata.filltext1 = (string)info.GetValue("filltext1", typeof(string));
            clubdata.filltext2 = (string)info.GetValue("filltext2", typeof(string));
            clubdata.filltext3 = (string)info.GetValue("filltext3", typeof(string));
            clubdata.fanclubname = (string)info.GetValue("fanclubname", typeof(string));
            // From here on, values are unboxed with an int cast. GetValue converts the stored
            // value to the requested type when the two differ, so typeof(int) always yields a
            // boxed Int32 for the cast. If a field's type changes, the type argument and the cast
            // must be changed together.
            clubdata.credits = (int)info.GetValue("credits", typeof(int));
            clubdata.fans = (int)info.GetValue("fans", typeof(int));
            clubdata.milestone = (int)info.GetValue("milestone", typeof(int));
            clubdata.clubpoints = (int)info.GetValue("clubpoints", typeof(int));
            clubdata.clubflag = (int)info.GetValue("clubflag", typeof(int));
            // days, story, chapter, today and week are stored as separate integers. No relation
            // between them is checked here, so whatever combination was saved is restored exactly.
            clubdata.days = (int)info.GetValue("days", typeof(int));
            clubdata.story = (int)info.GetValue("story", typeof(int));
            clubdata.chapter = (int)info.GetValue("chapter", typeof(int));
            clubdata.today = (int)info.GetValue("today", typeof(int));
            clubdata.week = (int)info.GetValue("week", typeof(int));
            clubdata.loans = (int)info.GetValue("loans", typeof(int));
            clubdata.famescore = (int)info.GetValue("famescore", typeof(int));
            clubdata.fanboost = (int)info.GetValue("fanboost", typeof(int));
            clubdata.entercomp = (int)info.GetValue("entercomp", typeof(int));
            clubdata.signdocument = (int)info.GetValue("signdocument", typeof(int));
            // The four sponsor keys are read side by side. As with every key, lookup is by name
            // and not by position, so their order relative to the writes in GetObjectData has no
            // effect on loading.
            clubdata.sponsorpick = (int)info.GetValue("sponsorpick", typeof(int));
            clubdata.sponsorcash = (int)info.GetValue("sponsorcash", typeof(int));
            clubdata.sponsorloyal = (int)info.GetValue("sponsorloyal", typeof(int));
            clubdata.sponsordeal = (int)info.GetValue("sponsordeal", typeof(int));
            clubdata.arenaseats = (int)info.GetValue("arenaseats", typeof(int));
            clubdata.winstreak = (int)info.GetValue("winstreak", typeof(int));
            clubdata.ticketprice = (int)info.GetValue("ticketprice", typeof(int));
            clubdata.totalplayers = (int)info.GetValue("totalplayers", typeof(int));
            clubdata.teamform = (int)info.GetValue("teamform", typeof(int));
            clubdata.homearena = (int)info.GetValue("homearena", typeof(int));
            clubdata.curoperation = (int)info.GetValue("curoperation", typeof(int));
            clubdata.operationdays = (int)info.GetValue("operationdays", typeof(int));
            clubdata.eventboost = (int)info.GetValue("eventboost", typeof(int));
            clubdata.travelcost = (int)info.GetValue("travelcost", typeof(int));
            clubdata.managerspecial = (int)info.GetValue("managerspecial", typeof(int));
            // managerskill1 to managerskill5 form a numbered run. The suffix is part of the key
            // string, so renumbering a field means changing the literal in both methods, or older
            // saves stop matching.
            clubdata.managerskill1 = (int)info.GetValue("managerskill1", typeof(int));
            clubdata.managerskill2 = (int)info.GetValue("managerskill2", typeof(int));
            clubdata.managerskill3 = (int)info.GetValue("managerskill3", typeof(int));
            clubdata.managerskill4 = (int)info.GetValue("managerskill4", typeof(int));
            clubdata.managerskill5 = (int)info.GetValue("managerskill5", typeof(int));
            clubdata.clubdevelop = (int)info.GetValue("clubdevelop", typeof(int));
            clubdata.clubinvestor = (int)info.GetValue("clubinvestor", typeof(int));
            clubdata.fanclub = (int)info.GetValue("fanclub", typeof(int));
            clubdata.staffhouses = (int)info.GetValue("staffhouses", typeof(int));
            // The recruitment, relaxcenter, clubshop and promotion keys are separate entries, each
            // restored on its own. A save missing any one of them makes the whole load throw.
            clubdata.recruitment1 = (int)info.GetValue("recruitment1", typeof(int));
            clubdata.recruitment2 = (int)info.GetValue("recruitment2", typeof(int));
            clubdata.relaxcenter1 = (int)info.GetValue("relaxcenter1", typeof(int));
            clubdata.relaxcenter2 = (int)info.GetValue("relaxcenter2", typeof(int));
            clubdata.clubshop1 = (int)info.GetValue("clubshop1", typeof(int));
            clubdata.clubshop2 = (int)info.GetValue("clubshop2", typeof(int));
            clubdata.clubshop3 = (int)info.GetValue("clubshop3", typeof(int));
            clubdata.promotion1 = (int)info.GetValue("promotion1", typeof(int));
            clubdata.promotion2 = (int)info.GetValue("promotion2", typeof(int));
            clubdata.arenadeal = (int)info.GetValue("arenadeal", typeof(int));
            clubdata.trainboost = (int)info.GetValue("trainboost", typeof(int));
            clubdata.changepos = (int)info.GetValue("changepos", typeof(int));
            clubdata.matchexpgain = (int)info.GetValue("matchexpgain", typeof(int));
            clubdata.unlockform = (int)info.GetValue("unlockform", typeof(int));
            clubdata.championship = (int)info.GetValue("championship", typeof(int));
            clubdata.rostersize = (int)info.GetValue("rostersize", typeof(int));
            clubdata.winstreak2 = (int)info.GetValue("winstreak2", typeof(int));
            clubdata.freeagent2 = (int)info.GetValue("freeagent2", typeof(int));
            // practice1 to practice5 and upgrade7 are restored as plain integers, with no range
            // checks applied.
            clubdata.practice1 = (int)info.GetValue("practice1", typeof(int));
            clubdata.practice2 = (int)info.GetValue("practice2", typeof(int));
            clubdata.practice3 = (int)info.GetValue("practice3", typeof(int));
            clubdata.practice4 = (int)info.GetValue("practice4", typeof(int));
            clubdata.practice5 = (int)info.GetValue("practice5", typeof(int));
            clubdata.upgrade7 = (int)info.GetValue("upgrade7", typeof(int));
            // staff1 to staff7 are seven numbered entries. Adding an eighth needs a new literal
            // here and a matching AddValue call below.
            clubdata.staff1 = (int)info.GetValue("staff1", typeof(int));
            clubdata.staff2 = (int)info.GetValue("staff2", typeof(int));
            clubdata.staff3 = (int)info.GetValue("staff3", typeof(int));
            clubdata.staff4 = (int)info.GetValue("staff4", typeof(int));
            clubdata.staff5 = (int)info.GetValue("staff5", typeof(int));
            clubdata.staff6 = (int)info.GetValue("staff6", typeof(int));
            clubdata.staff7 = (int)info.GetValue("staff7", typeof(int));
            // factory, totalproducts, factoryorder and soldproducts are read as four independent
            // counters. Nothing here relates soldproducts to totalproducts, so any pair of saved
            // values is accepted.
            clubdata.factory = (int)info.GetValue("factory", typeof(int));
            clubdata.totalproducts = (int)info.GetValue("totalproducts", typeof(int));
            clubdata.factoryorder = (int)info.GetValue("factoryorder", typeof(int));
            clubdata.soldproducts= (int)info.GetValue("soldproducts", typeof(int));
            // Player slot 1 starts a block of twelve keys: toon, cost, pos, con, exp, train,
            // energy, kick, speed, sta, body and special, each with the slot number appended.
            // Slots 2 to 5 repeat the same twelve suffixes in the same order, so slot 3's speed,
            // for example, comes from the key "playerspeed3".
            clubdata.playertoon1 = (int)info.GetValue("playertoon1", typeof(int));
            clubdata.playercost1 = (int)info.GetValue("playercost1", typeof(int));
            clubdata.playerpos1 = (int)info.GetValue("playerpos1", typeof(int));
            clubdata.playercon1 = (int)info.GetValue("playercon1", typeof(int));
            clubdata.playerexp1 = (int)info.GetValue("playerexp1", typeof(int));
            clubdata.playertrain1 = (int)info.GetValue("playertrain1", typeof(int));
            clubdata.playerenergy1 = (int)info.GetValue("playerenergy1", typeof(int));
            clubdata.playerkick1 = (int)info.GetValue("playerkick1", typeof(int));
            clubdata.playerspeed1 = (int)info.GetValue("playerspeed1", typeof(int));
            clubdata.playersta1 = (int)info.GetValue("playersta1", typeof(int));
            clubdata.playerbody1 = (int)info.GetValue("playerbody1", typeof(int));
            clubdata.playerspecial1 = (int)info.GetValue("playerspecial1", typeof(int));
            // This is slot 2's block. A field added to one slot's block has to be added to all
            // five, and to the matching AddValue lines, or the slots will differ in what they
            // persist.
            clubdata.playertoon2 = (int)info.GetValue("playertoon2", typeof(int));
            clubdata.playercost2 = (int)info.GetValue("playercost2", typeof(int));
            clubdata.playerpos2 = (int)info.GetValue("playerpos2", typeof(int));
            clubdata.playercon2 = (int)info.GetValue("playercon2", typeof(int));
            clubdata.playerexp2 = (int)info.GetValue("playerexp2", typeof(int));
            clubdata.playertrain2 = (int)info.GetValue("playertrain2", typeof(int));
            clubdata.playerenergy2 = (int)info.GetValue("playerenergy2", typeof(int));
            clubdata.playerkick2 = (int)info.GetValue("playerkick2", typeof(int));
            clubdata.playerspeed2 = (int)info.GetValue("playerspeed2", typeof(int));
            clubdata.playersta2 = (int)info.GetValue("playersta2", typeof(int));
            clubdata.playerbody2 = (int)info.GetValue("playerbody2", typeof(int));
            clubdata.playerspecial2 = (int)info.GetValue("playerspecial2", typeof(int));
            // This is slot 3's block. Keys for all five slots are present in every save, whether
            // or not a slot holds a player, because GetObjectData writes each of them
            // unconditionally.
            clubdata.playertoon3 = (int)info.GetValue("playertoon3", typeof(int));
            clubdata.playercost3 = (int)info.GetValue("playercost3", typeof(int));
            clubdata.playerpos3 = (int)info.GetValue("playerpos3", typeof(int));
            clubdata.playercon3 = (int)info.GetValue("playercon3", typeof(int));
            clubdata.playerexp3 = (int)info.GetValue("playerexp3", typeof(int));
            clubdata.playertrain3 = (int)info.GetValue("playertrain3", typeof(int));
            clubdata.playerenergy3 = (int)info.GetValue("playerenergy3", typeof(int));
            clubdata.playerkick3 = (int)info.GetValue("playerkick3", typeof(int));
            clubdata.playerspeed3 = (int)info.GetValue("playerspeed3", typeof(int));
            clubdata.playersta3 = (int)info.GetValue("playersta3", typeof(int));
            clubdata.playerbody3 = (int)info.GetValue("playerbody3", typeof(int));
            clubdata.playerspecial3 = (int)info.GetValue("playerspecial3", typeof(int));
            // This is slot 4's block, with the same twelve suffixes. The five blocks together come
            // to sixty keys (5 × 12), read one after another.
            clubdata.playertoon4 = (int)info.GetValue("playertoon4", typeof(int));
            clubdata.playercost4 = (int)info.GetValue("playercost4", typeof(int));
            clubdata.playerpos4 = (int)info.GetValue("playerpos4", typeof(int));
            clubdata.playercon4 = (int)info.GetValue("playercon4", typeof(int));
            clubdata.playerexp4 = (int)info.GetValue("playerexp4", typeof(int));
            clubdata.playertrain4 = (int)info.GetValue("playertrain4", typeof(int));
            clubdata.playerenergy4 = (int)info.GetValue("playerenergy4", typeof(int));
            clubdata.playerkick4 = (int)info.GetValue("playerkick4", typeof(int));
            clubdata.playerspeed4 = (int)info.GetValue("playerspeed4", typeof(int));
            clubdata.playersta4 = (int)info.GetValue("playersta4", typeof(int));
            clubdata.playerbody4 = (int)info.GetValue("playerbody4", typeof(int));
            clubdata.playerspecial4 = (int)info.GetValue("playerspecial4", typeof(int));
            // Slot 5 is the last per-slot stat block. The later per-player values, from playerrest
            // on, are grouped by attribute across the slots instead of by slot.
            clubdata.playertoon5 = (int)info.GetValue("playertoon5", typeof(int));
            clubdata.playercost5 = (int)info.GetValue("playercost5", typeof(int));
            clubdata.playerpos5 = (int)info.GetValue("playerpos5", typeof(int));
            clubdata.playercon5 = (int)info.GetValue("playercon5", typeof(int));
            clubdata.playerexp5 = (int)info.GetValue("playerexp5", typeof(int));
            clubdata.playertrain5 = (int)info.GetValue("playertrain5", typeof(int));
            clubdata.playerenergy5 = (int)info.GetValue("playerenergy5", typeof(int));
            clubdata.playerkick5 = (int)info.GetValue("playerkick5", typeof(int));
            clubdata.playerspeed5 = (int)info.GetValue("playerspeed5", typeof(int));
            clubdata.playersta5 = (int)info.GetValue("playersta5", typeof(int));
            clubdata.playerbody5 = (int)info.GetValue("playerbody5", typeof(int));
            clubdata.playerspecial5 = (int)info.GetValue("playerspecial5", typeof(int));
            // There are three activelog entries and, after them, four goal entries. Their counts
            // are fixed by the literal keys, so keeping more of either needs new keys in both
            // methods.
            clubdata.activelog1 = (int)info.GetValue("activelog1", typeof(int));
            clubdata.activelog2 = (int)info.GetValue("activelog2", typeof(int));
            clubdata.activelog3 = (int)info.GetValue("activelog3", typeof(int));
            clubdata.goal1 = (int)info.GetValue("goal1", typeof(int));
            clubdata.goal2 = (int)info.GetValue("goal2", typeof(int));
            clubdata.goal3 = (int)info.GetValue("goal3", typeof(int));
            clubdata.goal4 = (int)info.GetValue("goal4", typeof(int));
            clubdata.cupunlock1 = (int)info.GetValue("cupunlock1", typeof(int));
            // compstatus and curopponent are single integers restored without validation.
            clubdata.compstatus = (int)info.GetValue("compstatus", typeof(int));
            // ligaomgang and ligatyp are kept under those exact names. The file stores the key
            // strings, not the C# field names, so renaming either field leaves saves readable as
            // long as the literal stays the same.
            clubdata.ligaomgang = (int)info.GetValue("ligaomgang", typeof(int));
            clubdata.ligatyp = (int)info.GetValue("ligatyp", typeof(int));
            clubdata.curopponent = (int)info.GetValue("curopponent", typeof(int));
            // These are the points for four league teams, followed by the goals for the same four,
            // indexed 1 to 4 by suffix. Team 2's goals, for instance, come from "ligateam2goals".
            clubdata.ligateam1pts = (int)info.GetValue("ligateam1pts", typeof(int));
            clubdata.ligateam2pts = (int)info.GetValue("ligateam2pts", typeof(int));
            clubdata.ligateam3pts = (int)info.GetValue("ligateam3pts", typeof(int));
            clubdata.ligateam4pts = (int)info.GetValue("ligateam4pts", typeof(int));
            clubdata.ligateam1goals = (int)info.GetValue("ligateam1goals", typeof(int));
            clubdata.ligateam2goals = (int)info.GetValue("ligateam2goals", typeof(int));
            clubdata.ligateam3goals = (int)info.GetValue("ligateam3goals", typeof(int));
            clubdata.ligateam4goals = (int)info.GetValue("ligateam4goals", typeof(int));
            // The tourgroup keys start at 2, and both methods use the same three names, 2 to 4.
            clubdata.tourgroup2 = (int)info.GetValue("tourgroup2", typeof(int));
            clubdata.tourgroup3 = (int)info.GetValue("tourgroup3", typeof(int));
            clubdata.tourgroup4 = (int)info.GetValue("tourgroup4", typeof(int));
            // The bracket state is one unnumbered rightbracket, then leftbracket1 to leftbracket7
            // and rightbracket7, each a separate integer. rightbracket and rightbracket7 are
            // distinct keys, and both must exist in the save.
            clubdata.rightbracket = (int)info.GetValue("rightbracket", typeof(int));
            clubdata.leftbracket1 = (int)info.GetValue("leftbracket1", typeof(int));
            clubdata.leftbracket2 = (int)info.GetValue("leftbracket2", typeof(int));
            clubdata.leftbracket3 = (int)info.GetValue("leftbracket3", typeof(int));
            clubdata.leftbracket4 = (int)info.GetValue("leftbracket4", typeof(int));
            clubdata.leftbracket5 = (int)info.GetValue("leftbracket5", typeof(int));
            clubdata.leftbracket6 = (int)info.GetValue("leftbracket6", typeof(int));
            clubdata.leftbracket7 = (int)info.GetValue("leftbracket7", typeof(int));
            clubdata.rightbracket7 = (int)info.GetValue("rightbracket7", typeof(int));
            // The scores follow the bracket layout: leftscore1 to leftscore7 plus rightscore7.
            // tourwinner is then read as a single integer.
            clubdata.leftscore1 = (int)info.GetValue("leftscore1", typeof(int));
            clubdata.leftscore2 = (int)info.GetValue("leftscore2", typeof(int));
            clubdata.leftscore3 = (int)info.GetValue("leftscore3", typeof(int));
            clubdata.leftscore4 = (int)info.GetValue("leftscore4", typeof(int));
            clubdata.leftscore5 = (int)info.GetValue("leftscore5", typeof(int));
            clubdata.leftscore6 = (int)info.GetValue("leftscore6", typeof(int));
            clubdata.leftscore7 = (int)info.GetValue("leftscore7", typeof(int));
            clubdata.rightscore7 = (int)info.GetValue("rightscore7", typeof(int));
            clubdata.tourwinner = (int)info.GetValue("tourwinner", typeof(int));
            // From here, per-player values are grouped by attribute: five rest entries for slots 1
            // to 5, then five jersey entries, and so on. Slot n's value for attribute a is the key
            // "player" + a + n, for example "playerjersey4".
            clubdata.playerrest1 = (int)info.GetValue("playerrest1", typeof(int));
            clubdata.playerrest2 = (int)info.GetValue("playerrest2", typeof(int));
            clubdata.playerrest3 = (int)info.GetValue("playerrest3", typeof(int));
            clubdata.playerrest4 = (int)info.GetValue("playerrest4", typeof(int));
            clubdata.playerrest5 = (int)info.GetValue("playerrest5", typeof(int));
            clubdata.playerjersey1 = (int)info.GetValue("playerjersey1", typeof(int));
            clubdata.playerjersey2 = (int)info.GetValue("playerjersey2", typeof(int));
            clubdata.playerjersey3 = (int)info.GetValue("playerjersey3", typeof(int));
            clubdata.playerjersey4 = (int)info.GetValue("playerjersey4", typeof(int));
            clubdata.playerjersey5 = (int)info.GetValue("playerjersey5", typeof(int));
            // The shirt entries, one per slot. They are independent of the jersey entries above,
            // so the two may hold different values for the same slot.
            clubdata.playershirt1 = (int)info.GetValue("playershirt1", typeof(int));
            clubdata.playershirt2 = (int)info.GetValue("playershirt2", typeof(int));
            clubdata.playershirt3 = (int)info.GetValue("playershirt3", typeof(int));
            clubdata.playershirt4 = (int)info.GetValue("playershirt4", typeof(int));
            clubdata.playershirt5 = (int)info.GetValue("playershirt5", typeof(int));
            // The fame entries, one per slot, read as int.
            clubdata.playerfame1 = (int)info.GetValue("playerfame1", typeof(int));
            clubdata.playerfame2 = (int)info.GetValue("playerfame2", typeof(int));
            clubdata.playerfame3 = (int)info.GetValue("playerfame3", typeof(int));
            clubdata.playerfame4 = (int)info.GetValue("playerfame4", typeof(int));
            clubdata.playerfame5 = (int)info.GetValue("playerfame5", typeof(int));
        
            // The playernational group for slots 1 to 5, read in slot order.
            clubdata.playernational1 = (int)info.GetValue("playernational1", typeof(int));
            clubdata.playernational2 = (int)info.GetValue("playernational2", typeof(int));
            clubdata.playernational3 = (int)info.GetValue("playernational3", typeof(int));
            clubdata.playernational4 = (int)info.GetValue("playernational4", typeof(int));
            clubdata.playernational5 = (int)info.GetValue("playernational5", typeof(int));

            // The playercustom group for slots 1 to 5.
            clubdata.playercustom1 = (int)info.GetValue("playercustom1", typeof(int));
            clubdata.playercustom2 = (int)info.GetValue("playercustom2", typeof(int));
            clubdata.playercustom3 = (int)info.GetValue("playercustom3", typeof(int));
            clubdata.playercustom4 = (int)info.GetValue("playercustom4", typeof(int));
            clubdata.playercustom5 = (int)info.GetValue("playercustom5", typeof(int));

            // The perk identifiers for slots 1 to 5. The level for each perk follows in its own
            // group.
            clubdata.playerperk1 = (int)info.GetValue("playerperk1", typeof(int));
            clubdata.playerperk2 = (int)info.GetValue("playerperk2", typeof(int));
            clubdata.playerperk3 = (int)info.GetValue("playerperk3", typeof(int));
            clubdata.playerperk4 = (int)info.GetValue("playerperk4", typeof(int));
            clubdata.playerperk5 = (int)info.GetValue("playerperk5", typeof(int));

            // playerperklvl n belongs with playerperk n only through the shared slot number.
            // Nothing here checks that a level goes with a set perk.
            clubdata.playerperklvl1 = (int)info.GetValue("playerperklvl1", typeof(int));
            clubdata.playerperklvl2 = (int)info.GetValue("playerperklvl2", typeof(int));
            clubdata.playerperklvl3 = (int)info.GetValue("playerperklvl3", typeof(int));
            clubdata.playerperklvl4 = (int)info.GetValue("playerperklvl4", typeof(int));
            clubdata.playerperklvl5 = (int)info.GetValue("playerperklvl5", typeof(int));

            // The per-slot match experience, kept under separate keys from the playerexp values in
            // the stat blocks.
            clubdata.playermatchexp1 = (int)info.GetValue("playermatchexp1", typeof(int));
            clubdata.playermatchexp2 = (int)info.GetValue("playermatchexp2", typeof(int));
            clubdata.playermatchexp3 = (int)info.GetValue("playermatchexp3", typeof(int));
            clubdata.playermatchexp4 = (int)info.GetValue("playermatchexp4", typeof(int));
            clubdata.playermatchexp5 = (int)info.GetValue("playermatchexp5", typeof(int));

            // The skill point totals for slots 1 to 5. These are the last int-typed per-player
            // values.
            clubdata.playerskillpts1 = (int)info.GetValue("playerskillpts1", typeof(int));
            clubdata.playerskillpts2 = (int)info.GetValue("playerskillpts2", typeof(int));
            clubdata.playerskillpts3 = (int)info.GetValue("playerskillpts3", typeof(int));
            clubdata.playerskillpts4 = (int)info.GetValue("playerskillpts4", typeof(int));
            clubdata.playerskillpts5 = (int)info.GetValue("playerskillpts5", typeof(int));


            // This is the float section. Each slot stores an aggro value and an action value.
            // typeof(float) makes GetValue return a boxed Single, converting it if the stored type
            // differs, so the float unbox that follows matches.
            clubdata.player1aggro = (float)info.GetValue("player1aggro", typeof(float));
            clubdata.player1action = (float)info.GetValue("player1action", typeof(float));
            clubdata.player2aggro = (float)info.GetValue("player2aggro", typeof(float));
            clubdata.player2action = (float)info.GetValue("player2action", typeof(float));
            clubdata.player3aggro = (float)info.GetValue("player3aggro", typeof(float));
            clubdata.player3action = (float)info.GetValue("player3action", typeof(float));
            clubdata.player4aggro = (float)info.GetValue("player4aggro", typeof(float));
            clubdata.player4action = (float)info.GetValue("player4action", typeof(float));
            clubdata.player5aggro = (float)info.GetValue("player5aggro", typeof(float));
            clubdata.player5action = (float)info.GetValue("player5action", typeof(float));
            // teamaggroset and teamactionset are stored next to the per-slot values but restored
            // on their own. Nothing here derives them from the per-slot values or checks them
            // against those values.
            clubdata.teamaggroset = (float)info.GetValue("teamaggroset", typeof(float));
            clubdata.teamactionset = (float)info.GetValue("teamactionset", typeof(float));
        
            // Spawn positions are stored as X/Y float pairs per slot, X before Y, so slot 2's
            // point is (spawnposX2, spawnposY2). Only two axes are kept for each position.
            clubdata.spawnposX1= (float)info.GetValue("spawnposX1", typeof(float));
            clubdata.spawnposY1= (float)info.GetValue("spawnposY1", typeof(float));
            clubdata.spawnposX2= (float)info.GetValue("spawnposX2", typeof(float));
            clubdata.spawnposY2= (float)info.GetValue("spawnposY2", typeof(float));
            clubdata.spawnposX3= (float)info.GetValue("spawnposX3", typeof(float));
            clubdata.spawnposY3= (float)info.GetValue("spawnposY3", typeof(float));
            clubdata.spawnposX4= (float)info.GetValue("spawnposX4", typeof(float));
            clubdata.spawnposY4= (float)info.GetValue("spawnposY4", typeof(float));
            clubdata.spawnposX5= (float)info.GetValue("spawnposX5", typeof(float));
            // spawnposY5 is the last clubdata value. After it, the constructor restores worlddata.
            clubdata.spawnposY5 = (float)info.GetValue("spawnposY5", typeof(float));
        
            // worlddata is restored from the same SerializationInfo as clubdata, so one save holds
            // both and they load together. This constructor cannot load one without the other.
            worlddata.teamsameflag = (int)info.GetValue("teamsameflag", typeof(int));
            worlddata.teamflagicon = (int)info.GetValue("teamflagicon", typeof(int));
            worlddata.regionpath1 = (int)info.GetValue("regionpath1", typeof(int));
            worlddata.regionpath2 = (int)info.GetValue("regionpath2", typeof(int));
            worlddata.regionpath3 = (int)info.GetValue("regionpath3", typeof(int));
            // myexpansion1 to myexpansion5 are the last keys read. A save lacking any of them
            // throws after every clubdata value above has already been replaced.
            worlddata.myexpansion1 = (int)info.GetValue("myexpansion1", typeof(int));
            worlddata.myexpansion2 = (int)info.GetValue("myexpansion2", typeof(int));
            worlddata.myexpansion3 = (int)info.GetValue("myexpansion3", typeof(int));
            worlddata.myexpansion4 = (int)info.GetValue("myexpansion4", typeof(int));
            worlddata.myexpansion5 = (int)info.GetValue("myexpansion5", typeof(int));
        
    }

    /// <summary>
    /// The formatter calls this when saving. It reads the current values of clubdata and worlddata
    /// and adds each one under a fixed string key, and the formatter then writes those entries to
    /// the stream. AddValue throws when the same name is added twice, so each literal may appear
    /// only once here. The constructor above must read the same keys with the same value types.
    /// </summary>
    public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
  
            // The twelve string values are written first. When a field is null, AddValue stores a
            // null entry, which the constructor reads back as null.
            info.AddValue("clubname", clubdata.clubname);
            info.AddValue("arenaname", clubdata.arenaname);
            info.AddValue("seasonfill", clubdata.seasonfill);
            info.AddValue("playername1", clubdata.playername1);
            info.AddValue("playername2", clubdata.playername2);
            info.AddValue("playername3", clubdata.playername3);
            info.AddValue("playername4", clubdata.playername4);
            info.AddValue("playername5", clubdata.playername5);
            info.AddValue("filltext1", clubdata.filltext1);
            info.AddValue("filltext2", clubdata.filltext2);
            info.AddValue("filltext3", clubdata.filltext3);
            info.AddValue("fanclubname", clubdata.fanclubname);
            // From credits on, each field's compile-time type picks the AddValue overload. If a
            // field changes type, the stored type changes with it, and the constructor's
            // typeof(int) read will try to convert it.
            info.AddValue("credits", clubdata.credits);
            info.AddValue("fans", clubdata.fans);
            info.AddValue("milestone", clubdata.milestone);
            info.AddValue("clubpoints", clubdata.clubpoints);
            info.AddValue("clubflag", clubdata.clubflag);
            info.AddValue("days", clubdata.days);
            info.AddValue("story", clubdata.story);
            info.AddValue("chapter", clubdata.chapter);
            info.AddValue("today", clubdata.today);
            info.AddValue("week", clubdata.week);
            info.AddValue("loans", clubdata.loans);
            info.AddValue("famescore", clubdata.famescore);
            info.AddValue("fanboost", clubdata.fanboost);
            info.AddValue("entercomp", clubdata.entercomp);
            info.AddValue("signdocument", clubdata.signdocument);
            info.AddValue("sponsorpick", clubdata.sponsorpick);
            info.AddValue("sponsorcash", clubdata.sponsorcash);
            info.AddValue("sponsorloyal", clubdata.sponsorloyal);
            info.AddValue("sponsordeal", clubdata.sponsordeal);
            info.AddValue("arenaseats", clubdata.arenaseats);
            info.AddValue("winstreak", clubdata.winstreak);
            info.AddValue("ticketprice", clubdata.ticketprice);
            // totalplayers is saved alongside the five fixed player slots. Nothing here ties its
            // value to how many slots are in use, since all five slots are written regardless.
            info.AddValue("totalplayers", clubdata.totalplayers);
            info.AddValue("teamform", clubdata.teamform);
            info.AddValue("homearena", clubdata.homearena);
            info.AddValue("curoperation", clubdata.curoperation);
            info.AddValue("operationdays", clubdata.operationdays);
            info.AddValue("eventboost", clubdata.eventboost);
            info.AddValue("travelcost", clubdata.travelcost);
            info.AddValue("managerspecial", clubdata.managerspecial);
            info.AddValue("managerskill1", clubdata.managerskill1);
            info.AddValue("managerskill2", clubdata.managerskill2);
            info.AddValue("managerskill3", clubdata.managerskill3);
            info.AddValue("managerskill4", clubdata.managerskill4);
            info.AddValue("managerskill5", clubdata.managerskill5);
            info.AddValue("clubdevelop", clubdata.clubdevelop);
            info.AddValue("clubinvestor", clubdata.clubinvestor);
            info.AddValue("fanclub", clubdata.fanclub);
            info.AddValue("staffhouses", clubdata.staffhouses);
            info.AddValue("recruitment1", clubdata.recruitment1);
            info.AddValue("recruitment2", clubdata.recruitment2);
            info.AddValue("relaxcenter1", clubdata.relaxcenter1);
            info.AddValue("relaxcenter2", clubdata.relaxcenter2);
            info.AddValue("clubshop1", clubdata.clubshop1);
            info.AddValue("clubshop2", clubdata.clubshop2);
            info.AddValue("clubshop3", clubdata.clubshop3);
            info.AddValue("promotion1", clubdata.promotion1);
            info.AddValue("promotion2", clubdata.promotion2);
            info.AddValue("arenadeal", clubdata.arenadeal);
            info.AddValue("trainboost", clubdata.trainboost);
            info.AddValue("changepos", clubdata.changepos);
            info.AddValue("matchexpgain", clubdata.matchexpgain);
            info.AddValue("unlockform", clubdata.unlockform);
            info.AddValue("championship", clubdata.championship);
            info.AddValue("rostersize", clubdata.rostersize);
            info.AddValue("winstreak2", clubdata.winstreak2);
            info.AddValue("freeagent2", clubdata.freeagent2);
            // The practice, upgrade7, staff and factory values are written in the same sequence
            // the constructor reads them. This makes the two methods easy to compare side by side,
            // though loading looks keys up by name and does not depend on the order.
            info.AddValue("practice1", clubdata.practice1);
            info.AddValue("practice2", clubdata.practice2);
            info.AddValue("practice3", clubdata.practice3);
            info.AddValue("practice4", clubdata.practice4);
            info.AddValue("practice5", clubdata.practice5);
            info.AddValue("upgrade7", clubdata.upgrade7);
            info.AddValue("staff1", clubdata.staff1);
            info.AddValue("staff2", clubdata.staff2);
            info.AddValue("staff3", clubdata.staff3);
            info.AddValue("staff4", clubdata.staff4);
            info.AddValue("staff5", clubdata.staff5);
            info.AddValue("staff6", clubdata.staff6);
            info.AddValue("staff7", clubdata.staff7);
            info.AddValue("factory", clubdata.factory);
            info.AddValue("totalproducts", clubdata.totalproducts);
            info.AddValue("factoryorder", clubdata.factoryorder);
            info.AddValue("soldproducts", clubdata.soldproducts);
            // The per-slot stat blocks for slots 1 to 5 follow, twelve AddValue calls each, with
            // suffixes that mirror the constructor's blocks.
            info.AddValue("playertoon1", clubdata.playertoon1);
            info.AddValue("playercost1", clubdata.playercost1);
            info.AddValue("playerpos1", clubdata.playerpos1);
            info.AddValue("playercon1", clubdata.playercon1);
            info.AddValue("playerexp1", clubdata.playerexp1);
            info.AddValue("playertrain1", clubdata.playertrain1);
            info.AddValue("playerenergy1", clubdata.playerenergy1);
            info.AddValue("playerkick1", clubdata.playerkick1);
            info.AddValue("playerspeed1", clubdata.playerspeed1);
            info.AddValue("playersta1", clubdata.playersta1);
            info.AddValue("playerbody1", clubdata.playerbody1);
            info.AddValue("playerspecial1", clubdata.playerspecial1);
            info.AddValue("playertoon2", clubdata.playertoon2);
            info.AddValue("playercost2", clubdata.playercost2);
            info.AddValue("playerpos2", clubdata.playerpos2);
            info.AddValue("playercon2", clubdata.playercon2);
            info.AddValue("playerexp2", clubdata.playerexp2);
            info.AddValue("playertrain2", clubdata.playertrain2);
            info.AddValue("playerenergy2", clubdata.playerenergy2);
            info.AddValue("playerkick2", clubdata.playerkick2);
            info.AddValue("playerspeed2", clubdata.playerspeed2);
            info.AddValue("playersta2", clubdata.playersta2);
            info.AddValue("playerbody2", clubdata.playerbody2);
            info.AddValue("playerspecial2", clubdata.playerspecial2);
            info.AddValue("playertoon3", clubdata.playertoon3);
            info.AddValue("playercost3", clubdata.playercost3);
            info.AddValue("playerpos3", clubdata.playerpos3);
            info.AddValue("playercon3", clubdata.playercon3);
            info.AddValue("playerexp3", clubdata.playerexp3);
            info.AddValue("playertrain3", clubdata.playertrain3);
            info.AddValue("playerenergy3", clubdata.playerenergy3);
            info.AddValue("playerkick3", clubdata.playerkick3);
            info.AddValue("playerspeed3", clubdata.playerspeed3);
            info.AddValue("playersta3", clubdata.playersta3);
            info.AddValue("playerbody3", clubdata.playerbody3);
            info.AddValue("playerspecial3", clubdata.playerspecial3);
            info.AddValue("playertoon4", clubdata.playertoon4);
            info.AddValue("playercost4", clubdata.playercost4);
            info.AddValue("playerpos4", clubdata.playerpos4);
            info.AddValue("playercon4", clubdata.playercon4);
            info.AddValue("playerexp4", clubdata.playerexp4);
            info.AddValue("playertrain4", clubdata.playertrain4);
            info.AddValue("playerenergy4", clubdata.playerenergy4);
            info.AddValue("playerkick4", clubdata.playerkick4);
            info.AddValue("playerspeed4", clubdata.playerspeed4);
            info.AddValue("playersta4", clubdata.playersta4);
            info.AddValue("playerbody4", clubdata.playerbody4);
            info.AddValue("playerspecial4", clubdata.playerspecial4);
            // Slot 5's stat block. With it, all sixty per-slot stat keys have been written.
            info.AddValue("playertoon5", clubdata.playertoon5);
            info.AddValue("playercost5", clubdata.playercost5);
            info.AddValue("playerpos5", clubdata.playerpos5);
            info.AddValue("playercon5", clubdata.playercon5);
            info.AddValue("playerexp5", clubdata.playerexp5);
            info.AddValue("playertrain5", clubdata.playertrain5);
            info.AddValue("playerenergy5", clubdata.playerenergy5);
            info.AddValue("playerkick5", clubdata.playerkick5);
            info.AddValue("playerspeed5", clubdata.playerspeed5);
            info.AddValue("playersta5", clubdata.playersta5);
            info.AddValue("playerbody5", clubdata.playerbody5);
            info.AddValue("playerspecial5", clubdata.playerspecial5);
            // The activelog, goal, cupunlock1 and compstatus values come next, followed by the
            // league keys.
            info.AddValue("activelog1", clubdata.activelog1);
            info.AddValue("activelog2", clubdata.activelog2);
            info.AddValue("activelog3", clubdata.activelog3);
            info.AddValue("goal1", clubdata.goal1);
            info.AddValue("goal2", clubdata.goal2);
            info.AddValue("goal3", clubdata.goal3);
            info.AddValue("goal4", clubdata.goal4);
            info.AddValue("cupunlock1", clubdata.cupunlock1);
            info.AddValue("compstatus", clubdata.compstatus);
            // ligaomgang and ligatyp are written under the same literals the constructor reads.
            info.AddValue("ligaomgang", clubdata.ligaomgang);
            info.AddValue("ligatyp", clubdata.ligatyp);
            info.AddValue("curopponent", clubdata.curopponent);
            // The league points and goals for teams 1 to 4 are written as eight separate entries,
            // all the points before any of the goals.
            info.AddValue("ligateam1pts", clubdata.ligateam1pts);
            info.AddValue("ligateam2pts", clubdata.ligateam2pts);
            info.AddValue("ligateam3pts", clubdata.ligateam3pts);
            info.AddValue("ligateam4pts", clubdata.ligateam4pts);
            info.AddValue("ligateam1goals", clubdata.ligateam1goals);
            info.AddValue("ligateam2goals", clubdata.ligateam2goals);
            info.AddValue("ligateam3goals", clubdata.ligateam3goals);
            info.AddValue("ligateam4goals", clubdata.ligateam4goals);
            info.AddValue("tourgroup2", clubdata.tourgroup2);
            info.AddValue("tourgroup3", clubdata.tourgroup3);
            info.AddValue("tourgroup4", clubdata.tourgroup4);
            // The bracket entries are written here. The unnumbered rightbracket key is separate
            // from rightbracket7, and dropping either one here would make every later load throw
            // in the constructor.
            info.AddValue("rightbracket", clubdata.rightbracket);
            info.AddValue("leftbracket1", clubdata.leftbracket1);
            info.AddValue("leftbracket2", clubdata.leftbracket2);
            info.AddValue("leftbracket3", clubdata.leftbracket3);
            info.AddValue("leftbracket4", clubdata.leftbracket4);
            info.AddValue("leftbracket5", clubdata.leftbracket5);
            info.AddValue("leftbracket6", clubdata.leftbracket6);
            info.AddValue("leftbracket7", clubdata.leftbracket7);
            info.AddValue("rightbracket7", clubdata.rightbracket7);
            info.AddValue("leftscore1", clubdata.leftscore1);
            info.AddValue("leftscore2", clubdata.leftscore2);
            info.AddValue("leftscore3", clubdata.leftscore3);
            info.AddValue("leftscore4", clubdata.leftscore4);
            info.AddValue("leftscore5", clubdata.leftscore5);
            info.AddValue("leftscore6", clubdata.leftscore6);
            info.AddValue("leftscore7", clubdata.leftscore7);
            info.AddValue("rightscore7", clubdata.rightscore7);
            info.AddValue("tourwinner", clubdata.tourwinner);
            // From playerrest on, per-player attributes are written five at a time, one per slot,
            // matching the grouping the constructor reads.
            info.AddValue("playerrest1", clubdata.playerrest1);
            info.AddValue("playerrest2", clubdata.playerrest2);
            info.AddValue("playerrest3", clubdata.playerrest3);
            info.AddValue("playerrest4", clubdata.playerrest4);
            info.AddValue("playerrest5", clubdata.playerrest5);
            info.AddValue("playerjersey1", clubdata.playerjersey1);
            info.AddValue("playerjersey2", clubdata.playerjersey2);
            info.AddValue("playerjersey3", clubdata.playerjersey3);
            info.AddValue("playerjersey4", clubdata.playerjersey4);
            info.AddValue("playerjersey5", clubdata.playerjersey5);
            info.AddValue("playershirt1", clubdata.playershirt1);
            info.AddValue("playershirt2", clubdata.playershirt2);
            info.AddValue("playershirt3", clubdata.playershirt3);
            info.AddValue("playershirt4", clubdata.playershirt4);
            info.AddValue("playershirt5", clubdata.playershirt5);
            info.AddValue("playerfame1", clubdata.playerfame1);
            info.AddValue("playerfame2", clubdata.playerfame2);
            info.AddValue("playerfame3", clubdata.playerfame3);
            info.AddValue("playerfame4", clubdata.playerfame4);
            info.AddValue("playerfame5", clubdata.playerfame5);

            // The playernational, playercustom, playerperk, playerperklvl, playermatchexp and
            // playerskillpts groups follow, each in slot order 1 to 5.
            info.AddValue("playernational1", clubdata.playernational1);
            info.AddValue("playernational2", clubdata.playernational2);
            info.AddValue("playernational3", clubdata.playernational3);
            info.AddValue("playernational4", clubdata.playernational4);
            info.AddValue("playernational5", clubdata.playernational5);

            info.AddValue("playercustom1", clubdata.playercustom1);
            info.AddValue("playercustom2", clubdata.playercustom2);
            info.AddValue("playercustom3", clubdata.playercustom3);
            info.AddValue("playercustom4", clubdata.playercustom4);
            info.AddValue("playercustom5", clubdata.playercustom5);

            info.AddValue("playerperk1", clubdata.playerperk1);
            info.AddValue("playerperk2", clubdata.playerperk2);
            info.AddValue("playerperk3", clubdata.playerperk3);
            info.AddValue("playerperk4", clubdata.playerperk4);
            info.AddValue("playerperk5", clubdata.playerperk5);

            info.AddValue("playerperklvl1", clubdata.playerperklvl1);
            info.AddValue("playerperklvl2", clubdata.playerperklvl2);
            info.AddValue("playerperklvl3", clubdata.playerperklvl3);
            info.AddValue("playerperklvl4", clubdata.playerperklvl4);
            info.AddValue("playerperklvl5", clubdata.playerperklvl5);

            info.AddValue("playermatchexp1", clubdata.playermatchexp1);
            info.AddValue("playermatchexp2", clubdata.playermatchexp2);
            info.AddValue("playermatchexp3", clubdata.playermatchexp3);
            info.AddValue("playermatchexp4", clubdata.playermatchexp4);
            info.AddValue("playermatchexp5", clubdata.playermatchexp5);

            info.AddValue("playerskillpts1", clubdata.playerskillpts1);
            info.AddValue("playerskillpts2", clubdata.playerskillpts2);
            info.AddValue("playerskillpts3", clubdata.playerskillpts3);
            info.AddValue("playerskillpts4", clubdata.playerskillpts4);
            info.AddValue("playerskillpts5", clubdata.playerskillpts5);

            // The float values come next: per-slot aggro and action, then the two team-wide
            // settings. AddValue's float overload stores them as Single, which the constructor
            // reads back with typeof(float).
            info.AddValue("player1aggro", clubdata.player1aggro);
            info.AddValue("player1action", clubdata.player1action);
            info.AddValue("player2aggro", clubdata.player2aggro);
            info.AddValue("player2action", clubdata.player2action);
            info.AddValue("player3aggro", clubdata.player3aggro);
            info.AddValue("player3action", clubdata.player3action);
            info.AddValue("player4aggro", clubdata.player4aggro);
            info.AddValue("player4action", clubdata.player4action);
            info.AddValue("player5aggro", clubdata.player5aggro);
            info.AddValue("player5action", clubdata.player5action);
            info.AddValue("teamaggroset", clubdata.teamaggroset);
            info.AddValue("teamactionset", clubdata.teamactionset);

            // The spawn coordinates are written as X then Y for each slot, ten floats in all.
            info.AddValue("spawnposX1", clubdata.spawnposX1);
            info.AddValue("spawnposY1", clubdata.spawnposY1);
            info.AddValue("spawnposX2", clubdata.spawnposX2);
            info.AddValue("spawnposY2", clubdata.spawnposY2);
            info.AddValue("spawnposX3", clubdata.spawnposX3);
            info.AddValue("spawnposY3", clubdata.spawnposY3);
            info.AddValue("spawnposX4", clubdata.spawnposX4);
            info.AddValue("spawnposY4", clubdata.spawnposY4);
            info.AddValue("spawnposX5", clubdata.spawnposX5);
            info.AddValue("spawnposY5", clubdata.spawnposY5);

            // The worlddata values share the same SerializationInfo as clubdata, so a single save
            // carries both.
            info.AddValue("teamsameflag", worlddata.teamsameflag);
            info.AddValue("teamflagicon", worlddata.teamflagicon);
            info.AddValue("regionpath1", worlddata.regionpath1);
            info.AddValue("regionpath2", worlddata.regionpath2);
            info.AddValue("regionpath3", worlddata.regionpath3);
            info.AddValue("myexpansion1", worlddata.myexpansion1);
            info.AddValue("myexpansion2", worlddata.myexpansion2);
            info.AddValue("myexpansion3", worlddata.myexpansion3);
            info.AddValue("myexpansion4", worlddata.myexpansion4);
            // myexpansion5 is the final entry. A key added only here is saved but never restored.
            // A key added only to the constructor makes every load throw, so new keys have to go
            // into both methods.
            info.AddValue("myexpansion5", worlddata.myexpansion5);
 }

}
