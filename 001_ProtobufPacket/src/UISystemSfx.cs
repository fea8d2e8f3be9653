/// <summary>
/// System sound effect ids, numbered upward from one.
/// </summary>
public enum UISystemSfx
{
    EXP_ADD = 1,
    CARD_LVLUP,
}
