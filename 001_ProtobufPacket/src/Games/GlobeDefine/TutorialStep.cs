/*
 * Tutorial steps starting at one, with CardLove_Firto_Edit following as two.
 */
namespace Games.GlobeDefine
{
    public enum TutorialStep
    {
        Achievement_GoToUI_Step1 = 1,
        CardLove_Firto_Edit,
    }
}
