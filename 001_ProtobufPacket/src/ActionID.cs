/// <summary>
/// Action ids; ReadyFight is the only one, with the value 0.
/// </summary>
public enum ActionID
{
    ReadyFight = 0,
}
