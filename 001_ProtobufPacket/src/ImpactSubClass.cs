/// <summary>
/// Each subclass value is a distinct power of two, from 1 to 64.
/// </summary>
public enum ImpactSubClass
{
    Nothingness = 1,
    Cursed = 2,
    Silence = 4,
    Ice = 8,
    Sleep = 16,
    Stun = 32,
    StunBoss = 64,
}
