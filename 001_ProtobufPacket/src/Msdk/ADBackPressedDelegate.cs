/*
 * Callback signature receiving an ADRet for an ad back-press event.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void ADBackPressedDelegate(ADRet ret);
}
