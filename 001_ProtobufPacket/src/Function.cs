/// <summary>
/// Int unlock ids under the names callers use, each copied from a FunctionUnlockId member.
/// </summary>
public static class Function
{
    public const int Achievement = (int)Games.GlobeDefine.FunctionUnlockId.Achievement;
    public const int ArenaBattle = (int)Games.GlobeDefine.FunctionUnlockId.Arena;
    public const int TarBook = (int)Games.GlobeDefine.FunctionUnlockId.Augur;
    public const int MapBtn = (int)Games.GlobeDefine.FunctionUnlockId.Map;
    public const int Treasure = (int)Games.GlobeDefine.FunctionUnlockId.GuildTreasure;
    /// <summary>
    /// Same id as Treasure, so either name tests the guild treasure unlock.
    /// </summary>
    public const int FindTreasure = (int)Games.GlobeDefine.FunctionUnlockId.GuildTreasure;
    public const int Breach = (int)Games.GlobeDefine.FunctionUnlockId.Roguelike;
    public const int Gate = (int)Games.GlobeDefine.FunctionUnlockId.Teleport;
    public const int GuildWarCard = (int)Games.GlobeDefine.FunctionUnlockId.GVG;

    /// <summary>
    /// Nested, so callers write Function.EM_Function.GuildDefender.
    /// </summary>
    public static class EM_Function
    {
        public const int GuildDefender = (int)Games.GlobeDefine.FunctionUnlockId.Defender;
    }
}
