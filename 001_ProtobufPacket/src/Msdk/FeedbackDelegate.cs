/*
 * Feedback result callback carrying an integer flag and description text.
 */
using System.Runtime.CompilerServices;

namespace Msdk
{
    public delegate void FeedbackDelegate(int flag, string desc);
}
