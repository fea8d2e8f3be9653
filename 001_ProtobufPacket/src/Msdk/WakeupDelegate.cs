using System.Runtime.CompilerServices;

namespace Msdk
{
    /// <summary>
    /// Callback signature receiving a WakeupRet for a wake-up event.
    /// </summary>
    public delegate void WakeupDelegate(WakeupRet ret);
}
