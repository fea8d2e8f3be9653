/*
 * Three match result codes; the default value 0 is GVG_MATCH_NORMAL.
 */
namespace ProtobufPacket
{
    public enum GVG_MATCH_RES
    {
        GVG_MATCH_NORMAL = 0,
        GVG_MATCH_MY_MEMBER = 1,
        GVG_MATCH_RED_MEMBER = 2,
    }
}
