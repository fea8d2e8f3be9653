/*
 * Callback signature receiving a CardRet for the AddWXCard result.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void AddWXCardDelegate(CardRet ret);
}
