/// <summary>
/// Two steps, numbered from 1, so a default zero names none.
/// </summary>
public enum TutorialBattle3Step
{
    TUTORIALBATTLE3_STEP_1 = 1,
    TUTORIALBATTLE3_STEP_2 = 2,
}
