/// <summary>
/// Guild core kinds: zero is Invalid, then four cores numbered one to four.
/// </summary>
public enum GuildCoreType
{
    Invalid = 0,
    CentreCore = 1,
    FortuneCore = 2,
    HonorCore = 3,
    UniteCore = 4,
}
