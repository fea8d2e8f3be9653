/*
 * Callback receiving the parameter string passed in from JavaScript.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void OnJsCallbackDelegate(string jsParams);
}
