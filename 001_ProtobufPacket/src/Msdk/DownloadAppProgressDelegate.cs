/*
 * App download progress callback carrying received and total data lengths.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void DownloadAppProgressDelegate(long receiveDataLen, long totalDataLen);
}
