/// <summary>
/// Saves and loads slot 2 in SaveLoad's format.
/// </summary>
public class SaveLoad2 {

	public static void Save2 () {
		SaveLoad.write(2);
	}

	public static bool Load2 () {
		return SaveLoad.read(2);
	}
}
