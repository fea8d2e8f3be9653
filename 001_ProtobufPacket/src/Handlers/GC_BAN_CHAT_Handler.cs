using System.Collections.Generic;
using ProtobufPacket;

/// <summary>
/// 禁言信息
/// </summary>
public class GC_BAN_CHAT_Handler
{
    // Reasons of the security-centre bans by channel, shown when a banned channel is used.
    static Dictionary<int, string> m_BanReasons = new Dictionary<int, string>();

    /// <summary>
    /// The packet holds every ban of this player, so it replaces those held: the channel,
    /// beginTime and endTime lists pair by index, and security-centre bans carry their own
    /// channel and reason. A channel banned twice keeps the later end.
    /// </summary>
    public static void ReceivePacket(GC_BAN_CHAT packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        Dictionary<int, long> banChat = GameManager.PlayerDataPool.BanChat;
        banChat.Clear();
        m_BanReasons.Clear();
        if (packet.ban == null)
        {
            return;
        }
        for (int i = 0; i < packet.ban.channel.Count && i < packet.ban.endTime.Count; i++)
        {
            SetBan(banChat, packet.ban.channel[i], packet.ban.endTime[i]);
        }
        foreach (_DBAQBanChat aqBan in packet.ban.aqBan)
        {
            if (aqBan != null && SetBan(banChat, aqBan.channel, aqBan.endTime))
            {
                m_BanReasons[aqBan.channel] = aqBan.reason;
            }
        }
    }

    static bool SetBan(Dictionary<int, long> banChat, int channel, long endTime)
    {
        long held;
        if (banChat.TryGetValue(channel, out held) && held >= endTime)
        {
            return false;
        }
        banChat[channel] = endTime;
        return true;
    }

    /// <summary>
    /// True while the channel's ban has not ended. With showTip, a ban that has a reason shows it.
    /// The chat history is the conversation the caller is in; a ban depends on its channel only.
    /// </summary>
    public static bool IsBan(int channel, ChatHistory history = null, bool showTip = false)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }
        long endTime;
        if (!GameManager.PlayerDataPool.BanChat.TryGetValue(channel, out endTime)
            || endTime < Games.Utils.GetCalibratedLoacalTimeStamp())
        {
            return false;
        }
        string reason;
        if (showTip && m_BanReasons.TryGetValue(channel, out reason) && !string.IsNullOrEmpty(reason))
        {
            WarningMessageBoxController.OpenWarningMessage(reason);
        }
        return true;
    }
}
