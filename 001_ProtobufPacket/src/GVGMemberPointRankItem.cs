/// <summary>
/// One guild member's GVG points, as the event log ranks them (GVGInterface.MemberPointRankSort).
/// </summary>
public class GVGMemberPointRankItem
{
    public ulong player;
    public string playerName;
    public int GVGMemberPoint;
}
