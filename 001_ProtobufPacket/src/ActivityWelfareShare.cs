/*
 * Welfare share activity entry that reads visibility and red point from the shared
 * WelfareShareData instance rather than from the player data pool.
 */
using ProtobufPacket;
using Games;
using Games.Table;
using Games.GlobeDefine;


/// <summary>
/// 福利分享活动
/// </summary>
public class ActivityWelfareShare : ActivityBase
{
    public ActivityWelfareShare(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.WELFARESHARE;
    }

    public override bool CanShow()
    {
        return WelfareShareData.Inst.IsOpen;
    }

    public override bool IsRedPointShow()
    {
        return WelfareShareData.Inst.IsHasRedDot();
    }
}
