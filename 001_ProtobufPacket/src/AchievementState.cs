/// <summary>
/// Achievement progress states, numbered from 0: run, complete, award, end.
/// </summary>
public enum AchievementState
{
    State_Run = 0,
    State_Complete,
    State_Award,
    State_End,
}
