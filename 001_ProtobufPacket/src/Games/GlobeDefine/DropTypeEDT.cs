namespace Games.GlobeDefine
{
    /// <summary>
    /// Drop types (a drop item's droptype) that the drop merges tell apart: a quartz drop (5) is
    /// one piece with its own data, so it never merges with another (as in ReplacementData).
    /// </summary>
    public enum DropType
    {
        EDT_STRING = 5,
    }
}
