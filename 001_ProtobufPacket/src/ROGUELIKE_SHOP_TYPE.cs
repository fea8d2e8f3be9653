/// <summary>
/// Two roguelike shop kinds, EQUIP = 1 and CARD = 2; 0 unnamed.
/// </summary>
public enum ROGUELIKE_SHOP_TYPE
{
    EQUIP = 1,
    CARD = 2,
}
