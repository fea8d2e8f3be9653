/// <summary>
/// Guide ids on the boss end screen; claiming the award is one.
/// </summary>
public enum GuideIdOnBossEndUI
{
    BossGetAward = 1,
}
