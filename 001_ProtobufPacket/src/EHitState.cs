/// <summary>
/// Hit states: None is 0, Move is 1 and Flying is 2.
/// </summary>
public enum EHitState
{
    None = 0,
    Move,
    Flying,
}
