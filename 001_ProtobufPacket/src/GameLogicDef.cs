/// <summary>
/// The invalid 64-bit id, equal to GlobeVar.INVALID_GUID, and a story line count of 32.
/// </summary>
public static class GameLogicDef
{
    public const ulong INVAILD_64BIT_ID = Games.GlobeDefine.GlobeVar.INVALID_GUID;
    public const int STORY_LINE_COUNT = 32;
}
