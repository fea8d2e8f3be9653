using System.Runtime.CompilerServices;

namespace Msdk
{
    /// <summary>
    /// Callback signature receiving a GroupRet for the QQ group key query.
    /// </summary>
    public delegate void QueryQQGroupKeyDelegate(GroupRet ret);
}
