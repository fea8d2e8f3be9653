// Bits of Tab_SkillBase.SkillClass; each name carries its bit in hex.
public enum SKILL_TAG
{
    tg2_Passive = 0x2,
    tg20_LvUpSkill = 0x20,
    tg40_PetSkill = 0x40,
    tg80_HeroDetSkill = 0x80,
}
