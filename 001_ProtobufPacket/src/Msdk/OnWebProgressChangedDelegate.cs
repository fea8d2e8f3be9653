/*
 * Web progress callback carrying the page URL and a float progress value.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void OnWebProgressChangedDelegate(string url, float progress);
}
