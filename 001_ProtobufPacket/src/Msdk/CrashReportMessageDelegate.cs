/*
 * Delegate that returns a text message to attach to a crash report.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate string CrashReportMessageDelegate();
}
