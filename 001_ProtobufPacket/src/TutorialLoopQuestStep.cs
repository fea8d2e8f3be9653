/// <summary>
/// FirstStep is 1 and ShareQuestStep follows as 2; zero names none.
/// </summary>
public enum TutorialLoopQuestStep
{
    FirstStep = 1,
    ShareQuestStep,
}
