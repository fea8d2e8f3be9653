/*
 * Replaces the stored offline missions, refreshes the mission root if open, and closes the check
 * and team windows.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_OFFLINEMISSION_Handler
{
    public static void ReceivePacket( GC_OFFLINEMISSION packet )
    {
        if( null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.OfflineMissions )
        {
            return;
        }

        GameManager.PlayerDataPool.OfflineMissions.Infos = packet.missionInfos;
        // This must follow the assignment, since the GUID set is built from the new Infos.
        GameManager.PlayerDataPool.OfflineMissions.UpdateCardGuid();

        if (OfflineMissionRoot.Ins != null)
        {
            OfflineMissionRoot.Ins.RefreshInfo();
        }

        UIManager.CloseUI(UIInfo.OfflineMissionCheckWindow);
        UIManager.CloseUI(UIInfo.OfflineMissionTeamWindow);
    }
}
