/// <summary>
/// Story kinds counting up from 1: AlliseClingKill is 2, WeakUpset 3.
/// </summary>
public enum StoryType
{
    AlliseBuffMax = 1,
    AlliseClingKill,
    WeakUpset,
}
