/*
 * Group status kinds: ISCREATED is 0 and ISJOINED is 1.
 */
namespace Msdk
{
    public enum eStatusType
    {
        ISCREATED,
        ISJOINED
    }
}
