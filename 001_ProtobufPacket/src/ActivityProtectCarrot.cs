/*
 * Protect carrot activity entry shown only while its config switch is on and the server time falls
 * inside the configured begin and end times.
 */
using Games;
using Games.GlobeDefine;

//保卫萝卜活动
public class ActivityProtectCarrot : ActivityBase
{
    public ActivityProtectCarrot(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.PROTECTCARROT;
    }

    public override bool CanShow()
    {
        if (!GlobeVar._GameConfig.m_bIsProtectCarrotOpen)
        {
            return false;
        }

        var tBeginTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_ProtectCarrotBeginTime);
        var tEndTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_ProtectCarrotEndTime);
        var serverStart = Utils.GetServerDateTime();

        // Both bounds are inclusive, so the entry is still shown at exactly the configured end
        // time.
        if (serverStart >= tBeginTime &&
            serverStart <= tEndTime)
        {
            return true;
        }

        return false;
    }

    public override bool IsRedPointShow()
    {
        if (!GlobeVar._GameConfig.m_bIsProtectCarrotOpen)
        {
            return false;
        }

        return false;
    }
}
