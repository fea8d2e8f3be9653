/// <summary>
/// Impact tags numbered 0 to 4, with None as the zero value.
/// </summary>
public enum ImpactTags
{
    None = 0,
    AlwaysEnvEnhance = 1,
    AlwaysDay = 2,
    AlwaysNight = 3,
    NeverRelive = 4,
}
