/// <summary>
/// Steps of the first leader draw tutorial, numbered 0 and 1.
/// </summary>
public enum FirstLeaderDrawTutorialStep
{
    DrawCard_Click_TeamBtn = 0,
    DrawCard_Txt_Team,
}
