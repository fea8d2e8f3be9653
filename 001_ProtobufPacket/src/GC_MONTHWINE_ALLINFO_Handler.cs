using UnityEngine;

using ProtobufPacket;

/// <summary>
/// Reads month wine info into its data manager, then refreshes the play page when the window and
/// page exist.
/// </summary>
public class GC_MONTHWINE_ALLINFO_Handler
{
    public static void ReceivePacket(GC_MONTHWINE_ALLINFO packet)
    {
        MonthWineDataManager.Inst.ReadMsg(packet);
        if (null != MonthWineController.Inst && null != MonthWineController.Inst.playPage)
        {
            MonthWineController.Inst.playPage.Refresh();
        }
    }
}
