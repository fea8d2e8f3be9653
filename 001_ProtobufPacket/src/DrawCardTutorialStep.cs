/// <summary>
/// Tutorial steps numbered 0 to 3 in declaration order.
/// </summary>
public enum DrawCardTutorialStep
{
    DrawCard_BeginDraw = 0,
    DrawCard_Click_Normal_btn,
    DrawCard_Click_Role,
    DrawCard_Click_Close_btn,
}
