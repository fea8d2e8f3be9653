/// <summary>
/// One role spawn rule, SpawnRule_InEnter, which is the default 0.
/// </summary>
public enum RoleSpawnRuleType
{
    SpawnRule_InEnter = 0,
}
