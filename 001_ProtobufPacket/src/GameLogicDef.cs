public static class GameLogicDef
{
    public const ulong INVAILD_64BIT_ID = ulong.MaxValue;
    public const int STORY_LINE_COUNT = 32;
}
