/// <summary>
/// Holds a ranked member's name, guid and hit value.
/// </summary>
public class RankMemberList
{
    public string name;
    public ulong guid;
    public int hitValue;
}
