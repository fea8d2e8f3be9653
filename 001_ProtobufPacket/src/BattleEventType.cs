/// <summary>
/// BattleEvent.type. Each value is the field number of the event's own part in
/// ProtobufPacket.BattleEvent (skillEvent 2 ... roundEndEvent 32); PauseEx carries a
/// playCutsceneEvent and takes the free number 26. Skill and Parallel are the editor's names.
/// </summary>
public enum BattleEventType
{
    UseSkill = 2,
    Skill = UseSkill,
    Hit = 3,
    RoundAP = 4,
    ImpactsChange = 5,
    Kill = 6,
    ChangeSpirit = 7,
    ChangeEnv = 8,
    DeleteRole = 9,
    AddRole = 10,
    SyncState = 11,
    RoundBegin = 12,
    Round = 13,
    WaveStart = 15,
    WaveEnd = 16,
    Prepare = 17,
    DropItem = 18,
    PlayCutscene = 19,
    Idle = 20,
    Scenario = 21,
    RoleActionEvent = 22,
    PlayStoryContentEvent = 23,
    SkillCooldownChangeEvent = 24,
    NoticeEvent = 25,
    PauseEx = 26,
    ChangeSkills = 27,
    ParallelEvent = 28,
    Parallel = ParallelEvent,
    Bubble = 29,
    BattleStart = 30,
    SetAITarget = 31,
    RoundEnd = 32,
}
