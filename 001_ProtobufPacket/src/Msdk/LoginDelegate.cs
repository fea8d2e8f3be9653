/*
 * Login callback signature; the LoginRet argument carries the login result.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void LoginDelegate(LoginRet ret);
}
