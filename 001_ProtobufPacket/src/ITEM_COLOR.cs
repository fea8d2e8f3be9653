/// <summary>
/// Declares one item colour, COLOR_ORANGE, with the value 4.
/// </summary>
public enum ITEM_COLOR
{
    COLOR_ORANGE = 4,
}
