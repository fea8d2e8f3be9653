/*
 * Replacement activity entry that supplies only its logic type and a name from string dictionary
 * entry 9846. It inherits its visibility and red point behavior from the base class.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;

public class ActivityReplacement : ActivityBase
{
    public ActivityReplacement(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.REPLACEMENT;
    }

    public override string Name()
    {
        return StrDictionary.GetDicByID(9846);
    }
}
