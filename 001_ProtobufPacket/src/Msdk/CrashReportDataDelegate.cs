/*
 * Delegate that returns raw bytes to attach to a crash report.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate byte[] CrashReportDataDelegate();
}
