/// <summary>
/// A recalled user's award state: NONE is 0 and AWARD is 1.
/// </summary>
public enum ERecallUserAwardState
{
    NONE = 0,
    AWARD,
}
