/// <summary>
/// Two steps, numbered from 1, so a default zero names none.
/// </summary>
public enum TutorialAutoBattleStep
{
    TUTORIALAUTOBATTLESTEP_1 = 1,
    TUTORIALAUTOBATTLESTEP_2 = 2,
}
