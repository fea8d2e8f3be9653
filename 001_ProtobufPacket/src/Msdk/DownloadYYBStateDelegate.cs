/*
 * YYB download state callback carrying the URL, state, error code and message.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void DownloadYYBStateDelegate(string url, int state, int errorCode, string errorMsg);
}
