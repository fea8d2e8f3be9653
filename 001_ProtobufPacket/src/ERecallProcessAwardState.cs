/// <summary>
/// A recall progress award's state: 0 cannot be received, 1 can be, 2 received.
/// </summary>
public enum ERecallProcessAwardState
{
    CAN_NOT_RECEIVE = 0,
    CAN_RECEIVE,
    RECEIVED,
}
