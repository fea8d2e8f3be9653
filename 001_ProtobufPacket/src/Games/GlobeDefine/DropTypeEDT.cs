namespace Games.GlobeDefine
{
    /// <summary>
    /// Drop types (a drop item's droptype) that the drop merges tell apart: type 5 is an item with
    /// its own random data (its level), so it never merges with another (as in ReplacementData).
    /// </summary>
    public enum DropType
    {
        EDT_STRING = 5,
    }
}
