// Stand-in for the MSDK's group and location events: plain; no location service answers, and a group call is answered with a failure as on a device without QQ or WeChat.
namespace Msdk
{
    public partial class MsdkEvent
    {
        /// <summary>
        /// Listeners subscribe here. Each Raise method below fires exactly one of these events, and
        /// only code in this assembly can call them.
        /// </summary>
        public event LocateDelegate LocateEvent;
        public event CreateWXGroupDelegate CreateWXGroupEvent;
        public event JoinWXGroupDelegate JoinWXGroupEvent;
        public event QueryGroupDelegate QueryGroupEvent;
        public event UnbindGroupDelegate UnbindGroupEvent;
        public event OnCreateGroupV2Delegate OnCreateGroupV2Event;
        public event OnJoinGroupV2Delegate OnJoinGroupV2Event;
        public event OnQueryGroupInfoV2Delegate QueryGroupInfoV2Event;
        public event OnRemindGuildLeaderV2Delegate RemindGuildLeaderV2Event;
        public event OnUnbindGroupV2Delegate UnbindGroupV2Event;

        /// <summary>
        /// The null check is needed because invoking an event with no subscribers throws
        /// NullReferenceException. With no listener attached, the result is simply dropped.
        /// </summary>
        internal void RaiseCreateWXGroup(GroupRet ret)
        {
            if (CreateWXGroupEvent != null)
                CreateWXGroupEvent(ret);
        }

        /// <summary>
        /// Follows the same pattern as RaiseCreateWXGroup, but for a joined group.
        /// </summary>
        internal void RaiseJoinWXGroup(GroupRet ret)
        {
            if (JoinWXGroupEvent != null)
                JoinWXGroupEvent(ret);
        }

        internal void RaiseQueryGroup(GroupRet ret)
        {
            if (QueryGroupEvent != null)
                QueryGroupEvent(ret);
        }

        internal void RaiseUnbindGroup(GroupRet ret)
        {
            if (UnbindGroupEvent != null)
                UnbindGroupEvent(ret);
        }

        /// <summary>
        /// The V2 raisers also pass a GroupRet, so every one of these delegate types must accept
        /// one.
        /// </summary>
        internal void RaiseCreateGroupV2(GroupRet ret)
        {
            if (OnCreateGroupV2Event != null)
                OnCreateGroupV2Event(ret);
        }

        internal void RaiseJoinGroupV2(GroupRet ret)
        {
            if (OnJoinGroupV2Event != null)
                OnJoinGroupV2Event(ret);
        }

        /// <summary>
        /// Raises QueryGroupInfoV2Event, whose name drops the On prefix that its delegate type
        /// carries.
        /// </summary>
        internal void RaiseQueryGroupInfoV2(GroupRet ret)
        {
            if (QueryGroupInfoV2Event != null)
                QueryGroupInfoV2Event(ret);
        }

        internal void RaiseRemindGuildLeaderV2(GroupRet ret)
        {
            if (RemindGuildLeaderV2Event != null)
                RemindGuildLeaderV2Event(ret);
        }

        internal void RaiseUnbindGroupV2(GroupRet ret)
        {
            if (UnbindGroupV2Event != null)
                UnbindGroupV2Event(ret);
        }
    }
}
