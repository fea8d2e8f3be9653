// Stand-in for the MSDK's group and webview results: plain, they keep the values set; no group or webview service answers on this device, so nothing fills them.
using System.Collections.Generic;

namespace Msdk
{
    public class QQGroupInfo
    {
        public string groupName = string.Empty;
        public string relation = string.Empty;
    }

    public class WXGroupInfo
    {
        public List<string> openIdList = new List<string>();
    }

    public class QQGroup
    {
        public string _groupId = string.Empty;
        public string _groupName = string.Empty;
    }

    public class QQGroupInfoV2
    {
        public int _relation;
        public List<QQGroup> _qqGroups = new List<QQGroup>();
    }

    public class GroupRet : CallbackRet
    {
        public int platform;
        public int errorCode;
        public QQGroupInfo mQQGroupInfo;
        public QQGroupInfoV2 mQQGroupInfoV2;
        public WXGroupInfo mWXGroupInfo;
    }

    public class WebviewRet : CallbackRet
    {
    }
}
