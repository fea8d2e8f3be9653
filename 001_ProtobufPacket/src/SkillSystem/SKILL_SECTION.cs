namespace SkillSystem
{
    // The part of a skill's description that a tip shows.
    public enum SKILL_SECTION
    {
        SectionMain,
        SectionFirstArg,
        SectionSecondArg,
    }
}
