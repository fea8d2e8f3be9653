/// <summary>
/// Two soul star copy kinds: ACT is 0 and DEFEND is 1.
/// </summary>
public enum SoulStarCopyType
{
    ACT,
    DEFEND,
}
