/// <summary>
/// Nests the TargetHit enum, whose crit, double and triple values run 1 to 3.
/// </summary>
public class HitEffect
{
    public enum TargetHit
    {
        THIT_CRIT = 1,
        THIT_DOUBLE = 2,
        THIT_TRIPLE = 3,
    }
}
