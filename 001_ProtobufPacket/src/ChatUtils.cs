/*
 * Enforces the send cooldowns for world and guild chat by comparing static last-send stamps
 * against server time, and maps channel types to display colors and names through the string
 * dictionary.
 */
using Games;
using Games.GlobeDefine;

public class ChatUtils
{
    // 世界发言时间
    public static long WorldChat = 0;
    // 公会发言时间
    public static long GuildChat = 0;
    /// <summary>
    /// Remaining wait = configured cooldown + last stamp − now. For example, CD 10, stamp 100 and
    /// now 105 gives 5, so it returns true and shows string 7544 with 5. At 0 or below it returns
    /// false and, when update is true, stamps now + 1 so the next check starts a new cooldown.
    /// </summary>
    public static bool CannotWorldChat(bool tip = true, bool update = true)
    {
        long cd = GlobeVar._GameConfig.m_nWorldChatCD + WorldChat - GameManager.ServerAnsiTime;
        if (cd <= 0)
        {
            if (update)
            {
                WorldChat = GameManager.ServerAnsiTime + 1;
            }
            return false;
        }
        if (tip)
        {
            // A time scale of 0 means gameplay is paused, so a modal box is used instead of the
            // transient center notice.
            if (UnityEngine.Time.timeScale > 0)
            {
                Utils.CenterNotice(StrDictionary.GetString(7544, cd), false);
            }
            else
            {
                MessageBoxController.OpenOK(StrDictionary.GetString(7544, cd), string.Empty);
            }
        }
        return true;
    }
    /// <summary>
    /// Same cooldown rule as world chat, using the guild cooldown and stamp, but the tip is always
    /// a center notice.
    /// </summary>
    public static bool CannotGuildChat(bool tip = true, bool update = true)
    {
        long cd = GlobeVar._GameConfig.m_nGuildChatCD + GuildChat - GameManager.ServerAnsiTime;
        if (cd <= 0)
        {
            if (update)
            {
                GuildChat = GameManager.ServerAnsiTime + 1;
            }
            return false;
        }
        if (tip)
        {
            Utils.CenterNotice(StrDictionary.GetString(7544, cd), false);
        }
        return true;
    }
    /// <summary>
    /// Resetting both stamps to 0 lets the next check for each channel pass, as long as server time
    /// is past the configured cooldown.
    /// </summary>
    public static void Clear()
    {
        WorldChat = 0;
        GuildChat = 0;
    }
    // -------------------
    // 频道颜色
    // -------------------
    public static string ChannelColor(ProtobufPacket.CHANNELTYPE eChannel)
    {
        // Personal and battle channels get dictionary-defined colors; every other channel gets one
        // fixed markup string.
        switch (eChannel)
        {
            case ProtobufPacket.CHANNELTYPE.CHANNEL_PERSONAL:
                return StrDictionary.GetDicByID(9745);
            case ProtobufPacket.CHANNELTYPE.CHANNEL_BATTLE:
                return StrDictionary.GetDicByID(9744);
            default:
                return "[9a7262]";
        }
    }
    // -------------------
    // 频道名称
    // -------------------
    public static string ChannelName(ProtobufPacket.CHANNELTYPE eChannel)
    {
        // Only personal and battle channels have a name; others return an empty string.
        switch (eChannel)
        {
            case ProtobufPacket.CHANNELTYPE.CHANNEL_PERSONAL:
                return StrDictionary.GetDicByID(9743);
            case ProtobufPacket.CHANNELTYPE.CHANNEL_BATTLE:
                return StrDictionary.GetDicByID(9742);
            default:
                break;
        }
        return string.Empty;
    }
}
