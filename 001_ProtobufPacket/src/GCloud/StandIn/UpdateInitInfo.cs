// Stand-in for the GCloud Dolphin update SDK's start settings: plain, they keep the values set.
namespace GCloud.Dolphin
{
    public class UpdateInitInfo
    {
        public UpdateInitType updateInitType;
        public string gameUpdateUrl = string.Empty;
        public uint updateChannelId;
        public string userId = string.Empty;
        public string worldId = string.Empty;
        public bool grayUpdate;
    }
}
