/// <summary>
/// Same three values as CloudSummonAwardType, but a separate type.
/// </summary>
public enum DrawCardUpAwardType
{
    UnFinished = 0,
    GetAward,
    Finished,
}
