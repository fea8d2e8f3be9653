/*
 * Ad kinds: Pause is 1 and Stop is 2, so zero names no member.
 */
namespace Msdk
{
    public enum eADType
    {
        Type_Pause = 1,
        Type_Stop = 2
    }
}
