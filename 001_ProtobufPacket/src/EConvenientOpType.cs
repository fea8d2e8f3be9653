/// <summary>
/// Operations CHECK, AGREE, CANCEL and CONFIRM, numbered 0 to 3 in that order.
/// </summary>
public enum EConvenientOpType
{
    CHECK = 0,
    AGREE,
    CANCEL,
    CONFIRM,
}
