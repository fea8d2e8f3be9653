/*
 * Callback signature receiving a GroupRet for the QQ group join result.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void JoinQQGroupDelegate(GroupRet ret);
}
