using System.Runtime.CompilerServices;

namespace Msdk
{
    /// <summary>
    /// Callback signature receiving a RelationRet for the relation query.
    /// </summary>
    public delegate void RelationDelegate(RelationRet ret);
}
