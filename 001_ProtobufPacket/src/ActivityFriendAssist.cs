/*
 * Friend assist activity entry whose name, visibility and red point come from the friend assist
 * fields of the player's Pandora data. Audit mode forces both visibility and red point off before
 * those fields are read.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;

public class ActivityFriendAssist : ActivityBase
{
    public ActivityFriendAssist(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.COUNTDOWNBAG;
    }

    public override string Name()
    {
        return GameManager.PlayerDataPool.PandoraData.friendAssistName;
    }

    public override bool CanShow()
    {
        if (PlatformHelper.IsOpenAudit())
        {
            return false;
        }
        return GameManager.PlayerDataPool.PandoraData.bCanShowFriendAssist;
    }

    public override bool IsRedPointShow()
    {
        if (PlatformHelper.IsOpenAudit())
        {
            return false;
        }
        return GameManager.PlayerDataPool.PandoraData.bCanShowFriendAssistRedPoint;
    }
}
