/*
 * Three states numbered from 1: WAITING is 1, AWARD is 2 and CLOSE is 3.
 */
namespace ProtobufPacket
{
    public enum luckmperopState
    {
        WAITING = 1,
        AWARD,
        CLOSE,
    }
}
