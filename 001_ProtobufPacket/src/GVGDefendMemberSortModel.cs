/// <summary>
/// A guild member that may defend, with what GVGInterface.GVGDefendModelSort orders by.
/// </summary>
public class GVGDefendMemberSortModel
{
    public ulong player;
    public int areanPoint;
    public uint level;
}
