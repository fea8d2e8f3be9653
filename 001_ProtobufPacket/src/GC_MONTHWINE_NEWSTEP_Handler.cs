/*
 * Reads a new month wine step into its data manager; the play page then gets HandleNewStep instead
 * of a plain refresh.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MONTHWINE_NEWSTEP_Handler
{
    public static void ReceivePacket(GC_MONTHWINE_NEWSTEP packet)
    {
        MonthWineDataManager.Inst.ReadMsg(packet);
        if (null != MonthWineController.Inst && null != MonthWineController.Inst.playPage)
        {
            MonthWineController.Inst.playPage.HandleNewStep();
        }
    }
}
