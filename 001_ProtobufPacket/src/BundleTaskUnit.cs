/// <summary>
/// One asynchronous bundle load: the caller asks for the high-quality "_[h]" asset or not, and
/// reads the loaded asset when the load is done (null when it failed).
/// </summary>
public class BundleTaskUnit
{
    public UnityEngine.Object assetLoaded;
    public bool isLoadHighQuality;
}
