/*
 * Callback signature receiving a LocationRet with the location result.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void LocateDelegate(LocationRet ret);
}
