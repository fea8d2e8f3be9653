/// <summary>
/// Toggle page kinds: Quailty is 0, UpDown is 1 and Star is 2.
/// </summary>
public enum ETogglePageType
{
    Quailty = 0,
    UpDown,
    Star,
}
