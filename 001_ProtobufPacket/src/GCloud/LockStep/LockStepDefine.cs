/*
 * Delegates and enums for a lock-step frame session: login, ready, logout and frame callbacks,
 * session states and error codes, and bit flags for broadcast, input and relay options.
 */
using System;

namespace GCloud.LockStep
{
    public delegate void BroadcastHandler(FrameCollection frames);

    /// <summary>
    /// Bit flags that combine with |; Subscribe | DownstreamReliable is 65, and 4 and 8 are unused
    /// here.
    /// </summary>
    [Flags]
    public enum LockStepBroadcastFlag
    {
        None = 0,
        Subscribe = 1,
        GameServerOnly = 2,
        DuplicateUpstream = 16,
        DuplicateDownstream = 32,
        DownstreamReliable = 64,
    }

    public enum LockStepErrorCode
    {
        Success = 0,
        ConnectFailed = 1,
        NetowrkException = 2,
        Timeout = 3,
        Unknown = 4,
        SessionStop = 5,
        ServerFull = 6,
        StayInQueue = 7,
        RoomNotFound = 8,
        UserNotFound = 9,
        AuthFailed = 10,
        LogoutNotFinished = 11,
        /// <summary>
        /// Sits apart at 100 from the codes 0 to 11.
        /// </summary>
        BusinessError = 100,
    }

    [Flags]
    public enum LockStepInputFlag
    {
        None = 0,
        Subscribe = 1,
        DuplicateUpstream = 16,
    }

    [Flags]
    public enum LockStepManualUpdateOption
    {
        NotSet = 0,
        UpdateCallback = 1,
        UpdateLoop = 2,
        /// <summary>
        /// UpdateAll is 3, exactly UpdateCallback | UpdateLoop.
        /// </summary>
        UpdateAll = 3,
    }

    public enum LockStepState
    {
        Fighting = 0,
        Reconnecting = 1,
        Reconnected = 2,
        StayInQueue = 3,
        Error = 4,
    }

    public delegate void LoginDelegate(LockStepResult result);
    public delegate void LogoutDelegate(LockStepResult result);
    public delegate void ReadyDelegate(LockStepResult result);
    public delegate void RecvedFrameHandler(int numberOfReceivedFrames);

    [Flags]
    public enum RelayDataFlag
    {
        PlayerStatus = 1,
    }

    /// <summary>
    /// A separate lifecycle from LockStepState; the two enums number different things, so their
    /// values are not interchangeable.
    /// </summary>
    public enum State
    {
        Uninitialized = 0,
        Logined = 1,
        Fighting = 2,
        Quit = 3,
        Disconnected = 4,
    }

    public delegate void StateChangedHandler(LockStepState state, LockStepResult result);
}
