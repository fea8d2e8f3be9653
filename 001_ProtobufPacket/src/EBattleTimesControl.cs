/// <summary>
/// Battle-count controls; the single member, TutorialTimesFinished, has the value 0.
/// </summary>
public enum EBattleTimesControl
{
    TutorialTimesFinished = 0,
}
