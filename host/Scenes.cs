// The host's part of Unity for this game: a builder for each scene the code loads, placing the
// game's own classes on the objects the scripts name, as the scene files would.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
	public const string Club = "club";
	/// <summary>What the loading scene's screen would ask: the slot and, for a new game, the club.</summary>
	public static int slot = 1;
	public static string clubname = "晨星足球俱乐部";
	public static int clubflag = 1;

	public static void Register()
	{
		Engine.RegisterScene(Club, BuildClub);
		Engine.RegisterScene("loading", BuildLoading);
		Engine.RegisterScene("fotbollsmatch", BuildMatch);
	}

	/// <summary>Unity's start: the first scene, as a first launch.</summary>
	public static void Launch()
	{
		Register();
		clubmaster.loadcontroler = 0;
		Engine.LoadScene(Club);
	}

	/// <summary>An object switched off until the scene or a script switches it on.</summary>
	public static GameObject Off(string name) { return new GameObject(name, false); }

	static readonly List<GameObject> shown = new List<GameObject>();

	/// <summary>An object that the scene shows from the start; it is switched on once all are wired.</summary>
	public static GameObject On(string name)
	{
		GameObject go = Off(name);
		shown.Add(go);
		return go;
	}

	/// <summary>A figure's body: the field named self is the figure's own object, each other GameObject
	/// field that part picks an object of its own (named field_owner) with a UITexture, and the
	/// UITexture fields myhead, myeyes are those parts' textures.</summary>
	static T Parts<T>(T script, string self, Func<string, bool> part, string owner) where T : Component
	{
		foreach (FieldInfo f in typeof(T).GetFields())
		{
			if (f.FieldType != typeof(GameObject)) continue;
			if (f.Name == self) f.SetValue(script, script.gameObject);
			else if (part(f.Name)) f.SetValue(script, new GameObject(f.Name + "_" + owner).AddComponent<UITexture>().gameObject);
		}
		foreach (FieldInfo f in typeof(T).GetFields())
			if (f.FieldType == typeof(UITexture) && f.Name.StartsWith("my"))
				f.SetValue(script, ((GameObject)typeof(T).GetField(f.Name.Substring(2)).GetValue(script)).GetComponent<UITexture>());
		return script;
	}

	/// <summary>The club scene. Its objects are made switched off, wired, then switched on in order.</summary>
	public static void BuildClub()
	{
		GameObject world = Off("worldmaster"), players = Off("playermaster"), club = Off("clubscript");
		Off("storyevent").AddComponent<storymaster>();
		Off("activity").AddComponent<activitymain>();
		Off("teamoffer").AddComponent<teamoffermain>();
		Off("nextday").AddComponent<daybreak>();
		Off("saveduitext").AddComponent<saveuimsg>();
		Off("uimessage").AddComponent<infotext>();
		BuildMatchScreens();
		BuildOffice();
		BuildTeam();
		BuildWorld();
		BuildAmbience();
		world.AddComponent<worlddata>().createworld = clubmaster.loadcontroler == 1;
		players.AddComponent<starplayersdata>();
		club.AddComponent<negotiatslider>();
		club.AddComponent<clubmaster>();
		world.SetActive(true);
		players.SetActive(true);
		club.SetActive(true);
		foreach (GameObject go in shown) go.SetActive(true);
		shown.Clear();
	}

	/// <summary>The loading scene: continues the slot's save, or starts a new game on an empty slot,
	/// turns autosave on and goes back to the club.</summary>
	public static void BuildLoading()
	{
		FSOptions.LoadOptions();
		saveslotinfo.savenumber = slot;
		bool saved = slot == 3 ? SaveLoad3.Load3() : slot == 2 ? SaveLoad2.Load2() : SaveLoad.Load();
		clubmaster.loadcontroler = saved ? 2 : 1;
		if (!saved)
		{
			clubdata.clubname = clubname;
			clubdata.arenaname = clubname + "球场";
			clubdata.clubflag = clubflag;
			clubdata.story = 1;
		}
		saveslotinfo.autosavesetup = 0;
		Application.LoadLevel(Club);
	}
}
