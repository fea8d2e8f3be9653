/// <summary>
/// Tags for NPCs, holding only Invalid, whose value is zero.
/// </summary>
public enum NPCTagEnum
{
    Invalid = 0,
}
