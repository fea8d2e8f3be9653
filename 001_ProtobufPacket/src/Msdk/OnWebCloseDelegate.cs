/*
 * Parameterless callback signature for a web view close event.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void OnWebCloseDelegate();
}
