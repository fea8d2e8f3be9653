/*
 * Cloud summon activity entry whose visibility and red point both come from the player's draw card
 * data. Its display name comes from string dictionary entry 10257.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;

public class ActivityCloudSummon : ActivityBase
{
    public ActivityCloudSummon(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.CLOUDSUMMON;
    }

    public override string Name()
    {
        return StrDictionary.GetDicByID(10257);
    }

    public override bool CanShow()
    {
        // The data pool or its draw card data may be missing, and the entry is hidden in either
        // case.
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.DrawCardData == null)
        {
            return false;
        }

        return GameManager.PlayerDataPool.DrawCardData.IsOpenCloudSummon();
    }

    public override bool IsRedPointShow()
    {
        return GameManager.PlayerDataPool.DrawCardData.CloudSummonAwardState == CloudSummonAwardType.GetAward;
    }
}
