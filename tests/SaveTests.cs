/*
 * A full round trip writes a distinct value to every key SaveData lists, saves slot 2, zeroes the
 * keys, loads, and compares. Saved looks each key up on clubdata first and then on worlddata's
 * public statics. Launch sets the slot and club name before starting the scene. The launch tests
 * check that a new game, a continued slot and a day's autosave restore the club and the options.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using UnityEngine;
using Xunit;

public class SaveTests : Game
{
	static FieldInfo Saved(string key)
	{
		return typeof(clubdata).GetField(key) ?? typeof(worlddata).GetField(key, BindingFlags.Public | BindingFlags.Static);
	}

	[Fact]
	public void ASaveAndAContinueBringBackEveryValueSaveDataCarries()
	{
		// GetObjectData fills the info with every key SaveData writes, which is then used as the
		// list of fields to check.
		SerializationInfo keys = new SerializationInfo(typeof(SaveData), new FormatterConverter());
		new SaveData().GetObjectData(keys, new StreamingContext());
		int n = 1;
		foreach (SerializationEntry entry in keys)
		{
			FieldInfo f = Saved(entry.Name);
			// The running count n gives each field its own value, so a key restored into the wrong
			// field fails the compare; strings get "s" plus n.
			f.SetValue(null, f.FieldType == typeof(string) ? "s" + n : Convert.ChangeType(n, f.FieldType));
			n++;
		}
		SaveLoad2.Save2();
		foreach (SerializationEntry entry in keys) Saved(entry.Name).SetValue(null, Saved(entry.Name).FieldType == typeof(string) ? null : Convert.ChangeType(0, Saved(entry.Name).FieldType));
		Assert.True(SaveLoad2.Load2());
		n = 1;
		foreach (SerializationEntry entry in keys)
		{
			FieldInfo f = Saved(entry.Name);
			Assert.Equal(f.FieldType == typeof(string) ? "s" + n : Convert.ChangeType(n, f.FieldType), f.GetValue(null));
			n++;
		}
		// SaveData carries 269 keys, and the slot-3 load reports failure when only slot 2 was
		// written.
		Assert.Equal(269, n - 1);
		Assert.False(SaveLoad3.Load3());
	}

	static void Launch(int slot)
	{
		Scenes.slot = slot;
		Scenes.clubname = "晨星";
		Club();
	}

	[Fact]
	public void FirstLaunchStartsANewGameOnAnEmptySlotAndContinuesAUsedOne()
	{
		// An empty slot starts a new game (loadcontroler 1) and names the arena after the club.
		// After Save3 the same slot continues (loadcontroler 2) with the saved name and day.
		Launch(3);
		Assert.Equal(Scenes.Club, Engine.loadedLevel);
		Assert.Equal(1, clubmaster.loadcontroler);
		Assert.Equal("晨星", clubdata.clubname);
		Assert.Equal("晨星球场", clubdata.arenaname);
		Assert.True(Engine.Find("introstart").activeSelf);
		Assert.Equal(0, saveslotinfo.autosavesetup);
		clubdata.clubname = "北风";
		clubdata.days = 12;
		SaveLoad3.Save3();
		clubdata.days = 0;
		Launch(3);
		Assert.Equal(2, clubmaster.loadcontroler);
		Assert.Equal("北风", clubdata.clubname);
		Assert.Equal(12, clubdata.days);
		Assert.Equal("Day 12", Text("mydays"));
	}

	[Fact]
	public void ADaysAutosaveWritesTheSlotAndTheOptionsSurviveARestart()
	{
		Launch(2);
		saveslotinfo.othersettings4 = 1;
		// One day writes slot 2's file and its day and name. Clearing the statics before relaunch
		// shows that the option and the slot info come back from files.
		Days();
		Assert.Equal(1, clubdata.days);
		Assert.True(File.Exists(SaveLoad.savefile(2)));
		Assert.Equal(1, saveslotinfo.savedays2);
		Assert.Equal("晨星", saveslotinfo.savenick2);
		Assert.True(Engine.Find("saveduitext").activeSelf);
		saveslotinfo.othersettings4 = 0;
		saveslotinfo.savenick2 = null;
		Launch(2);
		Assert.Equal(1, saveslotinfo.othersettings4);
		Assert.Equal("晨星", saveslotinfo.savenick2);
		Assert.Equal(1, clubdata.days);
	}
}
