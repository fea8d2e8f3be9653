/// <summary>
/// Declares a single named value, HERO_SWITCH, equal to 1.
/// </summary>
public enum HeroItemHero
{
    HERO_SWITCH = 1,
}
