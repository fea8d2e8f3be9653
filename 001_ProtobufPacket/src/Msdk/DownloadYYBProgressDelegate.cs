/*
 * YYB download progress callback carrying the URL and the received and total lengths.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void DownloadYYBProgressDelegate(string url, long receiveDataLen, long totalDataLen);
}
