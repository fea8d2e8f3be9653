/*
 * Callback signature receiving a RelationRet for the nearby query.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void NearbyDelegate(RelationRet ret);
}
