/*
 * Tutorial text layouts; Invalid is -1, and no member takes the value 0.
 */
namespace Games.GlobeDefine
{
    public enum TutorialTextType
    {
        Invalid = -1,
        Small = 1,
        BottomBig,
        Top,
    }
}
