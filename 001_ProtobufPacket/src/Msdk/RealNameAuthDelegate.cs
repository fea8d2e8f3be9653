using System.Runtime.CompilerServices;

namespace Msdk
{
    /// <summary>
    /// Callback signature receiving a RealNameAuthRet with the real-name check result.
    /// </summary>
    public delegate void RealNameAuthDelegate(RealNameAuthRet ret);
}
