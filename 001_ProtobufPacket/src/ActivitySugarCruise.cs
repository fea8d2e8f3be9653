/*
 * Sugar cruise activity entry that forwards visibility and red point to the player's sugar cruise
 * data. Its name comes from string dictionary entry 10575.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;


/// <summary>
/// 元气甜糖之旅
/// </summary>
public class ActivitySugarCruise : ActivityBase
{
    public ActivitySugarCruise(int nId)
        :base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.SUGARCRUISE;
    }

    public override string Name()
    {
        return StrDictionary.GetDicByID(10575);
    }

    public override bool CanShow()
    {
        return GameManager.PlayerDataPool.SugarCruiseData.IsOpen();
    }

    public override bool IsRedPointShow()
    {
        return GameManager.PlayerDataPool.SugarCruiseData.IsShowRedPoint();
    }
}
