/// <summary>
/// Roguelike equip attribute refix types valued 1 to 11; PerMaxHealth and FixMaxHealth share 1.
/// </summary>
public enum RoguelikeEquipAttrRefixType
{
    PerMaxHealth = 1,
    FixMaxHealth = 1,
    PerAttack = 2,
    FixAttack = 3,
    PerDefence = 4,
    FixDefence = 5,
    PerSpeed = 6,
    FixSpeed = 7,
    CritChandeAdd = 8,
    CritEffectAdd = 9,
    StunChanceAdd = 10,
    StunResistChandeAdd = 11,
}
