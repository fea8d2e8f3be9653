/*
 * Holds the player's reputation data and applies server packets to it. A sync swaps in the
 * packet's whole object, an update changes only Reputation, and an award packet replaces the
 * AwardTake list. Updates and awards then notify MissionController when it exists.
 */
using System.Collections.Generic;
using Games.Table;

public class ReputationData
{
    private ProtobufPacket._ReputationData m_ProtoData = new ProtobufPacket._ReputationData();

    public ReputationData()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        m_ProtoData.Reputation = 0;
        m_ProtoData.AwardTake.Clear();
    }

    #region Packet
    public void HandlePacket(ProtobufPacket.GC_REPUTATION_SYNC packet)
    {
        if (packet == null || packet.PlayerReputation == null)
        {
            return;
        }

        // After a sync the stored object is the packet's own instance, so later updates write into
        // it.
        m_ProtoData = packet.PlayerReputation;
    }

    public void HandlePacket(ProtobufPacket.GC_REPUTATION_UPDATE packet)
    {
        if (packet == null)
        {
            return;
        }

        m_ProtoData.Reputation = packet.Reputation;
        if (MissionController.Instance != null)
        {
            MissionController.Instance.HandleReputationUpdate();
        }
    }

    public void HandlePacket(ProtobufPacket.GC_REPUTATION_AWARD packet)
    {
        if (packet == null)
        {
            return;
        }

        m_ProtoData.AwardTake.Clear();
        m_ProtoData.AwardTake.AddRange(packet.AwardTake);

        if (MissionController.Instance != null)
        {
            MissionController.Instance.HandleReputationAward();
        }
    }
    #endregion

    #region Return
    public ProtobufPacket._ReputationData ProtoData { get { return m_ProtoData; } }
    #endregion
}
