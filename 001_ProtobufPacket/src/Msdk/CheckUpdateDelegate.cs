/*
 * Update check callback carrying long sizes, feature text, status, URL and method.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void CheckUpdateDelegate(long newApkSize, string newFeature, long patchSize, int status, string updateDownloadUrl, int updateMethod);
}
