/// <summary>
/// Wave kinds counting up from BATTLE = 1: PROTECT is 2, ARTIFACT 3.
/// </summary>
public enum StoryLevelWaveType
{
    BATTLE = 1,
    PROTECT,
    ARTIFACT,
}
