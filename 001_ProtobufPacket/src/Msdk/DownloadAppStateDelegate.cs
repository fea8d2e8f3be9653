/*
 * App download state callback carrying a state, an error code and error text.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void DownloadAppStateDelegate(int state, int errorCode, string errorMsg);
}
