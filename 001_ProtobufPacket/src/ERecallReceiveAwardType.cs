/// <summary>
/// Recall award sources: INVITE is 0 and PROCESS is 1.
/// </summary>
public enum ERecallReceiveAwardType
{
    INVITE = 0,
    PROCESS,
}
