/// <summary>
/// Award states 0 to 2: unfinished, award to take, finished.
/// </summary>
public enum CloudSummonAwardType
{
    UnFinished = 0,
    GetAward,
    Finished,
}
