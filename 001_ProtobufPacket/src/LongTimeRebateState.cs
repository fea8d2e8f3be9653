/// <summary>
/// Rebate states 0 to 3: not planning, building, then open without or with an award.
/// </summary>
public enum LongTimeRebateState
{
    NotPlanning = 0,
    Building = 1,
    OpenWithoutAward = 2,
    OpenWithAward = 3,
}
