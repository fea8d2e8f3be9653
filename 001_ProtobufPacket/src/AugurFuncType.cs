/// <summary>
/// Augur function kinds: None is 0 and OpenOrnament is 1.
/// </summary>
public enum AugurFuncType
{
    None = 0,
    OpenOrnament,
}
