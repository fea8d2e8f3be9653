/*
 * Exception source kinds whose only explicit values are 4, 5 and 6.
 */
namespace Msdk
{
    public enum eExceptionType
    {
        eException_CSharp = 4,
        eException_JS = 5,
        eException_Lua = 6
    }
}
