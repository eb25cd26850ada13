using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Keeps the options and the slot list (every static value of saveslotinfo but the slot in use) in
/// a file of name=value lines, so they survive a restart.
/// </summary>
public class FSOptions {

	static string optionsfile () {
		return Path.Combine(Application.persistentDataPath, "options.txt");
	}

	static FieldInfo[] options () {
		return typeof(saveslotinfo).GetFields(BindingFlags.Public | BindingFlags.Static);
	}

	public static void SaveOptions () {
		using (StreamWriter file = new StreamWriter(optionsfile())) {
			foreach (FieldInfo option in options()) {
				if (option.Name != "savenumber") {
					file.WriteLine(option.Name + "=" + System.Convert.ToString(option.GetValue(null), CultureInfo.InvariantCulture));
				}
			}
		}
	}

	/// <summary>Leaves the options as they are when none were saved.</summary>
	public static void LoadOptions () {
		if (!File.Exists(optionsfile())) { return; }
		foreach (string line in File.ReadAllLines(optionsfile())) {
			int cut = line.IndexOf('=');
			FieldInfo option = typeof(saveslotinfo).GetField(line.Substring(0, cut));
			if (option != null) {
				option.SetValue(null, System.Convert.ChangeType(line.Substring(cut + 1), option.FieldType, CultureInfo.InvariantCulture));
			}
		}
	}
}
