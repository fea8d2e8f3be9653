// Bits of Tab_SkillBase.SkillClass, the same bits as SKILL_TAG.
public enum SKILL_CLASS
{
    Passive = 2,
}
