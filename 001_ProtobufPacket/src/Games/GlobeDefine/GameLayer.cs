/*
 * Game layer numbers, where CharacterCtrl is layer nine.
 */
namespace Games.GlobeDefine
{
    public enum GameLayer
    {
        CharacterCtrl = 9,
    }
}
