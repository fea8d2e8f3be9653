/// <summary>
/// Its only step is 1, so a default zero names no step.
/// </summary>
public enum TutorialGuiBingComicStep
{
    TUTORIALGUIBINGCOMIDSTEP_1 = 1,
}
