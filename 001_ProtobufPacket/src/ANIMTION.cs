/// <summary>
/// Holds the animation constant EYE_CLOSE as the int value 0.
/// </summary>
public static class ANIMTION
{
    public const int EYE_CLOSE = 0;
}
