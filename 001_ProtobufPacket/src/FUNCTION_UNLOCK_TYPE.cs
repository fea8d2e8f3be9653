/// <summary>
/// Unlock types for world and guild chat, valued as their FunctionUnlockId entries.
/// </summary>
public enum FUNCTION_UNLOCK_TYPE
{
    FUNCTION_UNLOCK_WORLD = (int)Games.GlobeDefine.FunctionUnlockId.WorldChat,
    FUNCTION_UNLOCK_GUILD_CHAT = (int)Games.GlobeDefine.FunctionUnlockId.GuildChat,
}
