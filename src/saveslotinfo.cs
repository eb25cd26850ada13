/*
 * Holds settings (volumes, autosave, match time, five other settings) and three parallel save-slot
 * summaries of days, cash and nickname in static fields, readable without an instance. The class
 * has no logic of its own.
 */
using UnityEngine;
public class saveslotinfo : MonoBehaviour
{
	static public float soundvolume;
	static public int autosavesetup;
	static public int musicvolume;
	static public int savenumber; static public int matchtime; 
	static public int savedays1; static public int savecash1; static public string savenick1;
	static public int savedays2; static public int savecash2; static public string savenick2;
	static public int savedays3; static public int savecash3; static public string savenick3;
    static public int othersettings1; static public int othersettings2; static public int othersettings3; static public int othersettings4; static public int othersettings5;
}
