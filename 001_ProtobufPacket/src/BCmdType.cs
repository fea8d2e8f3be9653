/// <summary>
/// Battle command kinds: PlayerUseSkill is 0 and SetAiTarget is 1.
/// </summary>
public enum BCmdType
{
    PlayerUseSkill = 0,
    SetAiTarget,
}
