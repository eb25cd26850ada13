// Test helper: a fresh game for each test. Every static of the game and of the engine goes back to
// its start value, saves go to a temp folder, and the random numbers are seeded.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Game : IDisposable
{
	protected readonly string saves = Path.Combine(Path.GetTempPath(), "clubtests-" + Guid.NewGuid().ToString("N"));

	protected Game()
	{
		foreach (Type type in typeof(clubdata).Assembly.GetTypes())
			foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Static))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		Engine.errors.Clear();
		Time.timeScale = 1f;
		Time.time = 0f;
		UnityEngine.Random.seed = 7;
		Directory.CreateDirectory(saves);
		Environment.SetEnvironmentVariable("CLUB_DATA_PATH", saves);
		Scenes.Register();
		Engine.RegisterScene("empty", () => { });
		Engine.LoadScene("empty");
	}

	public void Dispose()
	{
		Directory.Delete(saves, true);
		Assert.Empty(Engine.errors);
	}

	/// <summary>A scene object carrying one of the game's classes, made as the scene would have it.</summary>
	protected static T Place<T>(string name = null) where T : Component, new()
	{
		return Engine.Obtain(name ?? typeof(T).Name).AddComponent<T>();
	}

	/// <summary>The club scene of a new game, as a user starts it.</summary>
	protected static void Club()
	{
		Scenes.Launch();
		Engine.Run(0.1f);
	}

	/// <summary>Plays days as the start does, through the next-day screen.</summary>
	protected static void Days(int days = 1)
	{
		for (int day = 0; day < days; day++) Program.Day();
	}

	/// <summary>Clicks a scene button and plays a frame, as NGUI delivers the click.</summary>
	protected static void Click(string name) { Program.Click(name); }

	/// <summary>Opens the game menu, closing it first when it is open.</summary>
	protected static void Menu() { Program.Menu(); }

	protected static void Open(string name) { Engine.Find(name).SetActive(true); }

	protected static bool Shown(string name) { return Engine.Find(name).activeSelf; }

	/// <summary>The path of the picture a scene object's texture shows.</summary>
	protected static string Picture(string name) { return Engine.Find(name).GetComponent<UITexture>().mainTexture.name; }

	protected static string Text(string label) { return Engine.Find(label).GetComponent<UILabel>().text; }
}
