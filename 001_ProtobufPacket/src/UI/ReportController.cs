using UnityEngine;

/// <summary>
/// The report window's helpers: the address of the picture a report points at, full size.
/// </summary>
public class ReportController : MonoBehaviour
{
    public static string GetHeadIconUrl(ulong icon)
    {
        return GetPicUrlByBucket(LoadTextureController.BucketType.Head, icon.ToString());
    }

    public static string GetPicUrlByBucket(LoadTextureController.BucketType bucketType, string picName)
    {
        return LoadTextureController.GetIconPath(picName, LoadTextureController.LoadImageStyle.ORIGINAL, bucketType);
    }
}
