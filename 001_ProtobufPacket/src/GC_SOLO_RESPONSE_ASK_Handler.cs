/*
 * Asks the player whether to accept a solo challenge. The sender guid is kept in a static field
 * until the player answers. OK sends an accept response for that guid, and both OK and Cancel
 * reset the field. If TeamAllCheckOpenOKCancel returns true, no challenge box opens.
 */
using ProtobufPacket;
using Games.MessageBox;
using Games.GlobeDefine;
using UnityEngine;

/// <summary>
/// 接收玩家对决邀请
/// </summary>
public class GC_SOLO_RESPONSE_ASK_Handler
{
    /// <summary>
    /// MaxValue marks no pending sender; a second request before an answer overwrites the first
    /// sender.
    /// </summary>
    private static ulong m_SoloSenderGuid = System.UInt64.MaxValue;
    public static void ReceivePacket(GC_SOLO_RESPONSE_ASK packet)
    {
        m_SoloSenderGuid = packet.SenderGuid;
        if (TeamHandler.TeamAllCheckOpenOKCancel(null, SoloCancel,false))
        {
            return;
        }

        MessageBoxController.OpenOKCancel(6549, -1, SoloOK, SoloCancel);
    }

    private static void SoloOK()
    {
        CG_SOLO_RESPONSE_PAK packet = new CG_SOLO_RESPONSE_PAK();
        packet.data.SenderGuid = m_SoloSenderGuid;
        packet.data.IsAccept = true;
        packet.SendPacket();
        m_SoloSenderGuid = System.UInt64.MaxValue;
    }

    private static void SoloCancel()
    {
        m_SoloSenderGuid = System.UInt64.MaxValue;
    }
}
