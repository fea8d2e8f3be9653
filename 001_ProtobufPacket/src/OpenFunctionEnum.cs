/// <summary>
/// Gives three FunctionUnlockId values second names here, so both enums share the same numbers.
/// </summary>
public enum OpenFunctionEnum
{
    DAYQUEST = Games.GlobeDefine.FunctionUnlockId.CircleQuest,
    JOIN_TEAM = Games.GlobeDefine.FunctionUnlockId.TeamUnite,
    QUESTCONTENT = Games.GlobeDefine.FunctionUnlockId.QuestBall,
}
