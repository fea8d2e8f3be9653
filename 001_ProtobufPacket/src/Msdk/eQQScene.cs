/*
 * QQ share scenes: none 0, QZone 1 and session 2, implicitly.
 */
namespace Msdk
{
    public enum eQQScene
    {
        QQScene_None,
        QQScene_QZone,
        QQScene_Session
    }
}
