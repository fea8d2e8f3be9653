// Stand-in for the GCloud SDK's LockStepResult: empty, as its callers only name it.
namespace GCloud.LockStep
{
    /// <summary>
    /// The outcome that the lock-step callbacks (login, logout, ready, state change) are handed.
    /// </summary>
    public class LockStepResult
    {
    }
}
