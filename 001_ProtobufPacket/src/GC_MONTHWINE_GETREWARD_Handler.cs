/*
 * Reads a month wine reward result into its data manager, then refreshes the play page when the
 * window and page exist.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MONTHWINE_GETREWARD_Handler
{
    public static void ReceivePacket(GC_MONTHWINE_GETREWARD packet)
    {
        MonthWineDataManager.Inst.ReadMsg(packet);
        if (null != MonthWineController.Inst && null != MonthWineController.Inst.playPage)
        {
            MonthWineController.Inst.playPage.Refresh();
        }
    }
}
