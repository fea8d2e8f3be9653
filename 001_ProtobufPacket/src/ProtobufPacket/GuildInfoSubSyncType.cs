/*
 * Two sub-sync codes; the default value 0 is GISST_NONE.
 */
namespace ProtobufPacket
{
    public enum GuildInfoSubSyncType
    {
        GISST_NONE = 0,
        GISST_SYNC_TRAIL = 1,
    }
}
