namespace Games.GlobeDefine
{
    /// <summary>
    /// The side a battle role fights on, numbered as the battle messages carry it (side, WinSide).
    /// </summary>
    public enum BattleSide
    {
        bs_Blue = 0,
        bs_Red = 1,
        bs_Neutrality = 2,
    }
}
