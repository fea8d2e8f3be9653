/*
 * Shared path constants for bundle sources, build output and the version file.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class BundlePath  {
    public const string ResRoot = "Assets/Game/Editor/Resources";
    public const string BundleRoot = ResRoot + "/Bundle";
	public const string LuaRoot = ResRoot + "/Lua";
    public const string TableRoot = BundleRoot + "/Table";
	public static string abOutputPath = "abOutput/ResData";
	/// <summary>
	/// Extra output folders come from the sound downloader's relative path.
	/// </summary>
	public static string[] abExtras = {SoundDownLoader.m_abOutputRelative};
	public static string abDownload = "abOutput/extra";

    public static string AbSceneRoot = "Assets/Game/GameRes/Scene/AbScene";

    public static string VersionFileName = "version" + AssetManager.BundlePostfix;
    /// <summary>
    /// Version file sits directly in the bundle output folder, matching abOutputPath.
    /// </summary>
    public static string VersionFilePath = "abOutput/ResData/" + VersionFileName;
}
