/*
 * Team colours: Invalid is -1, then Blue is 0 and Red is 1 implicitly.
 */
namespace Games.GlobeDefine
{
    public enum SpotDiffTeamColor
    {
        Invalid = -1,
        Blue,
        Red,
    }
}
