/*
 * A confirmation value, with No as zero and Yes as one.
 */
namespace Games.GlobeDefine
{
    public enum E_CardLoveConfirm
    {
        No = 0,
        Yes,
    }
}
