/// <summary>
/// Enums for skill definitions: role kinds, camera-trace conditions, skill classes and logic,
/// targeting, spawn and summon rules, target positions. RT_BOSS repeats Boss's value 1.
/// </summary>
public enum RoleType
{
    Normal = 0,
    Boss = 1,
    Protege = 2,
    RT_BOSS = Boss,
}

public enum SkillCamTracePlayCondType
{
    None = 0,
    HasCritHit = 1,
}

public enum SkillCamTraceScaleType
{
    None = 0,
    ByModelScale = 1,
    ByFixScale = 2,
}

/// <summary>
/// Values are distinct powers of two, so classes combine by bitwise OR: Active | Attack is 5.
/// </summary>
public enum SkillClass
{
    Active = 1,
    Passive = 2,
    Attack = 4,
    CanSilence = 8,
    SpecailSkill = 16,
    TalismanSkill = 32,
    HeroPassive = 64,
    KarmaPassive = 128,
}

public enum SkillLogicType
{
    Normal = 1,
    Summon = 2,
    Relive = 3,
}

public enum SkillTargetType
{
    Enemy = 1,
    Our = 2,
    Self = 3,
    OurDead = 4,
}

public enum SpawnRule
{
    FailedIfHold = 0,
    Replace = 1,
    Overlay = 2,
    Update = 3,
}

public enum SummonType
{
    SummonPos = 1,
    RolePos = 2,
    AnyPos = 3,
    SummonReplacePos = 4,
}

public enum TargetPosType
{
    BattleCenter = 0,
    OurCenter = 1,
    EnemyCenter = 2,
    HitTarget_BattlePos = 3,
    Caster_BattlePos = 4,
    SkillTarget_BattlePos = 5,
    HitTarget = 6,
    Caster = 7,
    SkillTarget = 8,
    /// <summary>
    /// None is 9, not 0, so a zero-initialised TargetPosType reads as BattleCenter.
    /// </summary>
    None = 9,
}
