/*
 * Reads the title sync into the TitleData singleton and refreshes the title window when one is
 * open.
 */
using ProtobufPacket;

public class GC_SYNC_TITLES_Handler
{
    public static void ReceivePacket(GC_SYNC_TITLES packet)
    {
        TitleData.Inst.ReadMsg(packet);

        if (null != TitleController.Inst)
            TitleController.Inst.Refresh();
    }
}
