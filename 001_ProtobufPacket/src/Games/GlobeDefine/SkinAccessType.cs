/*
 * Skin acquisition sources numbered from 1, so the default 0 names no member.
 */
namespace Games.GlobeDefine
{
    public enum SkinAccessType
    {
        CardAwakening = 1,
        YuanBao = 2,
        Ticket = 3,
        Activity = 4,
    }
}
