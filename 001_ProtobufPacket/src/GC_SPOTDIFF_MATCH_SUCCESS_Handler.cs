/*
 * On match success, sets a cooldown of 3 on SPOTDIFF_OPLOCK; the packet's contents are not read.
 */
using ProtobufPacket;
using Games.GlobeDefine;

public class GC_SPOTDIFF_MATCH_SUCCESS_Handler
{
    public static void ReceivePacket(GC_SPOTDIFF_MATCH_SUCCESS packet)
    {
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.SPOTDIFF_OPLOCK, 3f);        
    }
}
