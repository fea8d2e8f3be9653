/*
 * Screen direction modes: sensor 0, portrait 1 and landscape 2, implicitly.
 */
namespace Msdk
{
    public enum eMSDK_SCREENDIR
    {
        eMSDK_SCREENDIR_SENSOR,
        eMSDK_SCREENDIR_PORTRAIT,
        eMSDK_SCREENDIR_LANDSCAPE
    }
}
