/*
 * V2 callback receiving a GroupRet with the group code request result.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void OnGetGroupCodeV2Delegate(GroupRet ret);
}
