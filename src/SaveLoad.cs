using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

/// <summary>
/// Saves and loads slot 1. The save is a SaveData written with BinaryFormatter, which carries every
/// value of clubdata and worlddata; SaveLoad2 and SaveLoad3 use the same file format for slots 2 and 3.
/// </summary>
public class SaveLoad {

	public static void Save () {
		write(1);
	}

	/// <summary>Returns false, leaving the game as it is, when slot 1 has no save.</summary>
	public static bool Load () {
		return read(1);
	}

	public static string savefile (int slot) {
		return Path.Combine(Application.persistentDataPath, "savedgame" + slot + ".sav");
	}

	public static void write (int slot) {
		using (Stream stream = File.Create(savefile(slot))) {
			new BinaryFormatter().Serialize(stream, new SaveData());
		}
	}

	/// <summary>Deserializing runs SaveData's loading constructor, which puts the values back.</summary>
	public static bool read (int slot) {
		if (!File.Exists(savefile(slot))) { return false; }
		using (Stream stream = File.OpenRead(savefile(slot))) {
			new BinaryFormatter().Deserialize(stream);
		}
		return true;
	}
}
