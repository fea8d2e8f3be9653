using System.Runtime.CompilerServices;

namespace Msdk
{
    /// <summary>
    /// Callback signature receiving a WebviewRet with the web view result.
    /// </summary>
    public delegate void WebviewDelegate(WebviewRet ret);
}
