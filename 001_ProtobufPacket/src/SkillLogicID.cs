/// <summary>
/// Skill logic ids numbered implicitly 0 to 2; Invilid is the default 0.
/// </summary>
public enum SkillLogicID
{
    Invilid,
    RelifeAlies,
    AddRole,
}
