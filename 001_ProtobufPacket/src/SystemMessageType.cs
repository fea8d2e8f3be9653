/// <summary>
/// One system message kind, SMT_ALL, which is the default 0.
/// </summary>
public enum SystemMessageType
{
    SMT_ALL,
}
