/// <summary>
/// Draw card tutorial steps numbered 0 to 3, from beginning the draw to clicking a role.
/// </summary>
public enum FollowingTheDaoTutorialStep
{
    DrawCard_BeginDraw = 0,
    DrawCard_Click_Normal_btn,
    DrawCard_Show_RateWindow,
    DrawCard_Click_Role,
}
