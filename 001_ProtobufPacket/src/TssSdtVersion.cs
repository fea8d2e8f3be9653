/// <summary>
/// Returns a fixed version string for this module through a static getter.
/// </summary>
internal class TssSdtVersion
{
	private const string cs_sdt_version = "C# SDT ver: 1.8.5(2015/05/13)";

	public static string GetSdtVersion()
	{
		return TssSdtVersion.cs_sdt_version;
	}
}
