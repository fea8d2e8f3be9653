using UnityEngine;

/// <summary>
/// PlayerPrefs keys under which MapController stores its resource directories (each ends with '/',
/// or is empty for the Resources root).
/// </summary>
public class PlayerPrefsUtil
{
	public const string PREFAB_KEY = "DorlaTec.PrefabDirectoryPath";
	public const string DAT_KEY = "DorlaTec.DatDirectoryPath";

	public static string GetPlayerPrefsValue(string key)
	{
		return PlayerPrefs.GetString(key);
	}
}
