/// <summary>
/// Equipment effect kinds; NoEquip, the only member, is 0.
/// </summary>
public enum EquipEffectType
{
    NoEquip = 0,
}
