/*
 * Function id whose value is taken from the unlock id, so both match.
 */
namespace Games.Table
{
    public enum EFunction
    {
        FIRST_CHARGE_REWARD = (int)Games.GlobeDefine.FunctionUnlockId.FirstChargeReward,
    }
}
