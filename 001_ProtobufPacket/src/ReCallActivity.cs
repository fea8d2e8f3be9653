/*
 * Recall activity entry whose visibility and red point come from the player's recall manager. Its
 * name comes from string dictionary entry 10670.
 */
using Games;
using Games.GlobeDefine;
using OfflinePacket;

public class ReCallActivity : ActivityBase
{
    public ReCallActivity(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.RECALL;
    }

    public override string Name()
    {
        return StrDictionary.GetDicByID(10670);
    }

    public override bool CanShow()
    {
        return GameManager.PlayerDataPool.m_ReCallMgr.IsOpenReCall();
    }

    public override bool IsRedPointShow()
    {
        return GameManager.PlayerDataPool.m_ReCallMgr.IsShowReCallNotice();
    }
}
