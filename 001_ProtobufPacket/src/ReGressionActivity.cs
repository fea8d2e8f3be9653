/*
 * Regression activity entry that queries the same recall manager as the recall entry, through its
 * regression methods. Its name comes from string dictionary entry 10671.
 */
using Games;
using Games.GlobeDefine;
using OfflinePacket;

public class ReGressionActivity : ActivityBase
{
    public ReGressionActivity(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.REGRESSION;
    }

    public override string Name()
    {
        return StrDictionary.GetDicByID(10671);
    }

    public override bool CanShow()
    {
        return GameManager.PlayerDataPool.m_ReCallMgr.IsOpenRegression();
    }

    public override bool IsRedPointShow()
    {
        return GameManager.PlayerDataPool.m_ReCallMgr.IsShowRegressionNotice();
    }
}
