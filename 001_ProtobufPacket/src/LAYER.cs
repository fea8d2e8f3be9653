/// <summary>
/// Declares one layer value, DIALOG, set to 5.
/// </summary>
public enum LAYER
{
    DIALOG = 5,
}
