/// <summary>
/// One special effect id, LevelUp, set to 1; 0 has no name.
/// </summary>
public enum SpecialEffectId
{
    LevelUp = 1,
}
