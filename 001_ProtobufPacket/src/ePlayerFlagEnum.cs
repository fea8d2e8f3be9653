/// <summary>
/// Player flags from 1; GuildTreasuerSelect follows GuildTreasuerGoHome as 2.
/// </summary>
public enum ePlayerFlagEnum
{
    GuildTreasuerGoHome = 1,
    GuildTreasuerSelect,
}
