/*
 * Treasure map action kinds 1 to 3; a zero default names no member.
 */
namespace Games.GlobeDefine
{
    public enum TreasureMapActionType
    {
        Gift = 1,
        Exchange = 2,
        Battle = 3,
    }
}
