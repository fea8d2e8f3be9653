/// <summary>
/// RetStory and RetArena share the value 1 and compare equal; others are 2 to 4.
/// </summary>
public enum RetType
{
    RetStory = 1,
    RetArena = 1,
    RetArenaNpc = 2,
    RetN1vN = 3,
    RetDefenseBossClimb = 4,
}
