/*
 * Lists server kinds; the explicit 1 starts the numbering, so the rest run 2 to 6.
 */
namespace ProtobufPacket
{
    public enum SERVERTYPE
    {
        SERVERTYPE_OFFVER = 1,
        SERVERTYPE_CSPVP,
        SERVERTYPE_WORLDBOSS,
        SERVERTYPE_ARENA,
        SERVERTYPE_CHAMPIONSHIP,
        SERVERTYPE_REMOTEPVP,
    }
}
