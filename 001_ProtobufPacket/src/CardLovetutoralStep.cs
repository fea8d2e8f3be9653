/// <summary>
/// Holds a single step, CloseUI, whose value is zero.
/// </summary>
public enum CardLovetutoralStep
{
    CloseUI = 0,
}
