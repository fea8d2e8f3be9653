using System.Runtime.CompilerServices;

namespace Msdk
{
    /// <summary>
    /// Callback signature receiving an ADRet for a show-ad event.
    /// </summary>
    public delegate void ShowADDelegate(ADRet ret);
}
