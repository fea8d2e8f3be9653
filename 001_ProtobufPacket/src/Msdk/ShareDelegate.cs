using System.Runtime.CompilerServices;

namespace Msdk
{
    /// <summary>
    /// Callback signature receiving a ShareRet with the outcome of a share.
    /// </summary>
    public delegate void ShareDelegate(ShareRet ret);
}
