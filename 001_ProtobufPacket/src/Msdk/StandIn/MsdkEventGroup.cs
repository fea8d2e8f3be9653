// Stand-in for the MSDK's group and location events: plain; no group or location service answers, so they are never raised.
namespace Msdk
{
    public partial class MsdkEvent
    {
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
    }
}
