/*
 * Identity document kinds numbered implicitly from 0, with ID cards first.
 */
namespace Msdk
{
    public enum eIDType
    {
        eIDType_IDCards,
        eIDType_HKMacaoPass,
        eIDType_HKMacaoTaiwanID,
        eIDType_Passport,
        eIDType_PoliceCertificate
    }
}
