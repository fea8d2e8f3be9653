/*
 * Log levels numbered implicitly 0 to 5, from the S suffix to the V suffix.
 */
namespace Msdk
{
    public enum eBuglyLogLevel
    {
        eBuglyLogLevel_S,
        eBuglyLogLevel_E,
        eBuglyLogLevel_W,
        eBuglyLogLevel_I,
        eBuglyLogLevel_D,
        eBuglyLogLevel_V
    }
}
