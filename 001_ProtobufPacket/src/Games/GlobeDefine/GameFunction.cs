/*
 * The Guild function id, taken as an int from FunctionUnlockId.Guild.
 */
namespace Games.GlobeDefine
{
    public static class GameFunction
    {
        public const int Guild = (int)FunctionUnlockId.Guild;
    }
}
