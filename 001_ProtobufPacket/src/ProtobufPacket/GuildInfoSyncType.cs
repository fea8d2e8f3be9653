/*
 * Five guild sync codes; the default value 0 is GIST_NONE.
 */
namespace ProtobufPacket
{
    public enum GuildInfoSyncType
    {
        GIST_NONE = 0,
        GIST_CREATE = 1,
        GIST_JOIN = 2,
        GIST_LEAVE = 3,
        GIST_SYNC_ALTER = 4,
    }
}
