/// <summary>
/// Declares only two rarity grades: SSR, valued 3, and UR, valued 4.
/// </summary>
public enum JiSiRare
{
    SSR = 3,
    UR = 4,
}
