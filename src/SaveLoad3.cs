/// <summary>
/// Saves and loads slot 3 in SaveLoad's format.
/// </summary>
public class SaveLoad3 {

	public static void Save3 () {
		SaveLoad.write(3);
	}

	public static bool Load3 () {
		return SaveLoad.read(3);
	}
}
