/*
 * Invitation activity entry that reads its name, visibility and red point from the invitation
 * fields of the player's Pandora data. Audit mode hides it and suppresses its red point before
 * those fields are consulted.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;

public class ActivityInvitation : ActivityBase
{
    public ActivityInvitation(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.COUNTDOWNBAG;
    }

    public override string Name()
    {
        return GameManager.PlayerDataPool.PandoraData.invitationName;
    }

    public override bool CanShow()
    {
        if (PlatformHelper.IsOpenAudit())
        {
            return false;
        }
        return GameManager.PlayerDataPool.PandoraData.bCanShowInvitation;
    }

    public override bool IsRedPointShow()
    {
        if (PlatformHelper.IsOpenAudit())
        {
            return false;
        }
        return GameManager.PlayerDataPool.PandoraData.bCanShowInvitationRedPoint;
    }
}
