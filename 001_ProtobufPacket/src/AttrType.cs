/// <summary>
/// Battle attribute kinds, numbered as the battle messages carry them (Attr.type). MaxHp,
/// MaxHealthPoint and _HP_MAX are other names of MaxHP.
/// </summary>
public enum AttrType
{
    MaxHP = 0,
    MaxHp = MaxHP,
    MaxHealthPoint = MaxHP,
    _HP_MAX = MaxHP,
    Speed = 1,
    Attack = 2,
    Defense = 3,
    CritChance = 4,
    CritEffect = 5,
    DmgEnhance = 6,
    DmgReduce = 7,
    HealEnhance = 8,
    HealRecvEnhace = 9,
    ImpactChance = 10,
    ImpactResist = 11,
}
