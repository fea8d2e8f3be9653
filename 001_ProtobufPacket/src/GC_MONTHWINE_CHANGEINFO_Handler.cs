/*
 * Reads a month wine change into its data manager, refreshes the play page if present, and updates
 * the main UI month activity red point.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MONTHWINE_CHANGEINFO_Handler
{
    public static void ReceivePacket(GC_MONTHWINE_CHANGEINFO packet)
    {
        MonthWineDataManager.Inst.ReadMsg(packet);
        if (null != MonthWineController.Inst && null != MonthWineController.Inst.playPage)
        {
            MonthWineController.Inst.playPage.Refresh();
        }
        if (null != MainUI.Ins)
        {
            MainUI.Ins.UpdateMonthActivityRed();
        }
    }
}
