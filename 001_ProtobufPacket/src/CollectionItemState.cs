/// <summary>
/// Two states: UnLock is 0 and Show is 1.
/// </summary>
public enum CollectionItemState
{
    UnLock = 0,
    Show,
}
