/// <summary>
/// One sign request kind, ReqSignDelSign, with the value 1.
/// </summary>
public enum ReqSignType
{
    ReqSignDelSign = 1,
}
