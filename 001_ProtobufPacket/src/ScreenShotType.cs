/// <summary>
/// Screenshot kinds counting up from PS_Colorcorrection = 1, so PS_TieZhi is 4.
/// </summary>
public enum ScreenShotType
{
    PS_Colorcorrection = 1,
    PS_Border,
    PS_Effect,
    PS_TieZhi,
}
