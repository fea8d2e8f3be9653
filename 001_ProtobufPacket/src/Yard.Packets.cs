/*
 * Sends the yard requests to the server and applies three yard messages to the Yard state kept in
 * the other part of this class. Each Send method builds a packet, sets its one field and sends it,
 * and no local state changes until the server answers. The deco unlock result adds the id only on
 * success but reports every result to msDelOnUnlockDeco. The skin sync replaces both unlocked
 * sets, and the rabbit sync swaps in the new rabbit on the yard now shown.
 */
using ProtobufPacket;

/// <summary>
/// The yard requests (level up, steal, deco) and the messages that unlock decos and skins or sync
/// the rabbit, with the fields these members read.
/// </summary>
public partial class Yard
{
    public static void SendLevelUp(int targetLevel)
    {
        CG_YARD_LEVEL_UP_PAK pak = new CG_YARD_LEVEL_UP_PAK();
        pak.data.targetLevel = targetLevel;
        pak.SendPacket();
    }

    public static void SendSteal(int index)
    {
        CG_YARD_STEAL_PAK pak = new CG_YARD_STEAL_PAK();
        pak.data.Index = index;
        pak.SendPacket();
    }

    public static void SendChangeDeco(int decoId)
    {
        CG_YARD_CHANGE_DECO_PAK pak = new CG_YARD_CHANGE_DECO_PAK();
        pak.data.DecoId = decoId;
        pak.SendPacket();
    }

    public static void SendUnlockDeco(int decoId)
    {
        CG_YARD_UNLOCK_DECO_PAK pak = new CG_YARD_UNLOCK_DECO_PAK();
        pak.data.DecoId = decoId;
        pak.SendPacket();
    }

    public void HandlePacket(GC_YARD_UNLOCK_DECO packet)
    {
        if (packet == null)
        {
            return;
        }
        // A failed unlock leaves the set as it was, yet listeners below still hear the result with
        // Suc false.
        if (packet.Suc)
        {
            m_UnlockedDecos.Add(packet.DecoId);
        }
        if (msDelOnUnlockDeco != null)
        {
            msDelOnUnlockDeco(packet.Suc, packet.DecoId);
        }
    }

    public void HandlePacket(GC_SYNC_UNLOCKED_YARD_SKIN packet)
    {
        if (packet == null)
        {
            return;
        }
        // Clear and then UnionWith, so ids the server no longer lists are dropped and a repeated
        // id is kept once.
        m_UnlockedSkins.Clear();
        m_UnlockedSkins.UnionWith(packet.SkinIds);
        m_UnlockedDecos.Clear();
        m_UnlockedDecos.UnionWith(packet.DecoIds);
    }

    public void HandlePacket(GC_SYNC_YARD_FEEDRABBIT packet)
    {
        // A null rabbit in the packet keeps the old rabbit rather than clearing it.
        if (packet == null || packet.yardFeedRabbit == null || m_ProtoYard == null)
        {
            return;
        }
        m_ProtoYard.yardFeedRabbit = packet.yardFeedRabbit;
    }
}
