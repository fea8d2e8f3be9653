/*
 * Holds the friend-help data sent by the server and decides whether the feature and each of its
 * entry buttons should show. IsOpen checks a config switch, a function unlock and the server's
 * start flag in that order, and the button and red-point checks build on it. The other methods
 * build share links for an H5 page and a mini-app: each appends nickname, avatar, open id, server
 * time and entry type (empty for the first-page path) to a base string from the dictionary. They
 * then add a sig that MD5-hashes the open id, time and type plus a dictionary suffix.
 */
#region 顶部的引用
using ProtobufPacket;
using System.Collections.Generic;
using UnityEngine;

#endregion


/// <summary>
/// 好友助力
/// </summary>
public class FriendsHelp
{

    /// <summary>
    /// Null until server data arrives; while null, IsOpen returns false and GetFriendsHelpByType
    /// returns null.
    /// </summary>
    public _DBFriendsHelp m_DbFriendsHelp;

    /// <summary>
    /// 通过HelpType获取对应数据
    /// </summary>
    public _FriendsHelp GetFriendsHelpByType(_FriendsHelp.HelpType type)
    {
        if (m_DbFriendsHelp == null || m_DbFriendsHelp.friendHelp == null)
        {
            return null;
        }

        List<_FriendsHelp> friendsHelps = m_DbFriendsHelp.friendHelp;
        // Linear scan that skips null entries and returns the first entry of the type, so when a
        // type appears twice the earlier entry wins.
        for (int i = 0; i < friendsHelps.Count; ++i)
        {
            if (friendsHelps[i] == null || friendsHelps[i].helpType != type)
            {
                continue;
            }

            return friendsHelps[i];
        }

        return null;
    }

    /// <summary>
    /// 好友助力是否开启
    /// </summary>
    public bool IsOpen()
    {
        // 读表开关
        if (!Games.GlobeDefine.GlobeVar._GameConfig.IsOpenFriendsHelp)
        {
            return false;
        }

        // 解锁条件
        if (!TutorialManager.IsFunctionUnlock(116, 0))
        {
            return false;
        }

        // 客户端起包判断是否在合法时间内
        if (m_DbFriendsHelp == null || !m_DbFriendsHelp.isStart)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 是否显示成就的红点
    /// </summary>
    public bool IsShowRedPoint()
    {
        // 未开启好友助力
        if (!GameManager.PlayerDataPool.FriendsHelp.IsOpen())
        {
            return false;
        }

        // 之前没有打开过好友助力窗口
        if (!PlayerPreferenceData.IsOpenFriendsHelpWindow)
        {
            // The red point stays until the window has been opened once, as recorded in
            // PlayerPreferenceData.
            return true;

        }

        return false;
    }

    /// <summary>
    /// 是否开启某一助力的Btn
    /// </summary>
    public bool IsShowBtnByHelpType(_FriendsHelp.HelpType type)
    {
        // 助力系统总开启
        if (!IsOpen())
        {
            return false;
        }

        _FriendsHelp friendsHelp = GetFriendsHelpByType(type);
        if (friendsHelp == null)
        {
            return false;
        }

        // 助力入口配置的开始时间
        if (friendsHelp.startTime > GameManager.ServerAnsiTime)
        {
            // A start time equal to server time already counts as started: with startTime 1000,
            // server time 999 hides the button and 1000 shows it.
            return false;
        }

        return true;
    }

    /// <summary>
    /// 获取分享页面的H5url
    /// </summary>
    public string GetFriendsHelpH5Url(Games.GlobeDefine.FriendsHelpSceneType type)
    {
        string url = StrDictionary.GetDicByID(10427);
        // With no login data the open id is empty, and that empty value goes into both the link
        // and the sig.
        string openId = PlatformHelper.RetData == null ? string.Empty : PlatformHelper.RetData.open_id;

        // 名字
        url += Games.Utils.AppendUrl("nickName", WWW.EscapeURL(GameManager.PlayerDataPool.Name), true);

        // 头像
        url += Games.Utils.AppendUrl("avatarUrl", GameManager.PlayerDataPool.m_MsdkData.GetMyPictureUrl(MsdkData.MyPictureScale.Large));

        // openId
        url += Games.Utils.AppendUrl("gameOpenid", openId);

        // 时间
        long curTime = GameManager.ServerAnsiTime;
        url += Games.Utils.AppendUrl("shareTime", curTime.ToString());

        // 好友助力入口类型
        url += Games.Utils.AppendUrl("type", ((int)type).ToString());

        // 签名
        url += Games.Utils.AppendUrl("sig", GetMiniAppToken(openId, type));

        return url;
    }

    /// <summary>
    /// 获取跳转小程序子页面的路径
    /// </summary>
    public string GetMiniAppPath(Games.GlobeDefine.FriendsHelpSceneType type)
    {
        // Same fields and sig as GetFriendsHelpH5Url, but built on dictionary entry 10429 instead
        // of 10427.
        string url = StrDictionary.GetDicByID(10429);
        string openId = PlatformHelper.RetData == null ? string.Empty : PlatformHelper.RetData.open_id;

        // 名字
        url += Games.Utils.AppendUrl("nickName", WWW.EscapeURL(GameManager.PlayerDataPool.Name), true);

        // 头像
        url += Games.Utils.AppendUrl("avatarUrl", GameManager.PlayerDataPool.m_MsdkData.GetMyPictureUrl(MsdkData.MyPictureScale.Large));

        // openId
        url += Games.Utils.AppendUrl("gameOpenid", openId);

        // 时间
        long curTime = GameManager.ServerAnsiTime;
        url += Games.Utils.AppendUrl("shareTime", curTime.ToString());

        // 好友助力入口类型
        url += Games.Utils.AppendUrl("type", ((int)type).ToString());

        // 签名
        url += Games.Utils.AppendUrl("sig", GetMiniAppToken(openId, type));

        return url;
    }

    /// <summary>
    /// 获取跳转小程序启动页面的路径
    /// </summary>
    public string GetMiniAppFirstPath()
    {
        // Same base as GetMiniAppPath, but the type parameter is appended with an empty value and
        // the sig comes from GetMiniAppFirstToken, which signs that empty type too.
        string url = StrDictionary.GetDicByID(10429);
        string openId = PlatformHelper.RetData == null ? string.Empty : PlatformHelper.RetData.open_id;

        // 名字
        url += Games.Utils.AppendUrl("nickName", WWW.EscapeURL(GameManager.PlayerDataPool.Name), true);

        // 头像
        url += Games.Utils.AppendUrl("avatarUrl", GameManager.PlayerDataPool.m_MsdkData.GetMyPictureUrl(MsdkData.MyPictureScale.Large));

        // openId
        url += Games.Utils.AppendUrl("gameOpenid", openId);

        // 时间
        long curTime = GameManager.ServerAnsiTime;
        url += Games.Utils.AppendUrl("shareTime", curTime.ToString());

        // 好友助力入口类型
        url += Games.Utils.AppendUrl("type", string.Empty);

        // 签名
        url += Games.Utils.AppendUrl("sig", GetMiniAppFirstToken(openId));

        return url;
    }

    /// <summary>
    /// 获取小程序签名Sig
    /// </summary>
    public string GetMiniAppToken(string openid, Games.GlobeDefine.FriendsHelpSceneType type)
    {
        // The signed text repeats the link's gameOpenid, shareTime and type fields in the same
        // order, then appends dictionary entry 10428, so the sig covers exactly those values plus
        // that suffix.
        string url = string.Format("gameOpenid={0}", openid);

        // 时间
        long curTime = GameManager.ServerAnsiTime;
        url += Games.Utils.AppendUrl("shareTime", curTime.ToString());

        // 好友助力入口类型
        url += Games.Utils.AppendUrl("type", ((int)type).ToString());

        url += StrDictionary.GetDicByID(10428);

        // GetStringMD5 turns the whole text into the sig string that is returned.
        url = Games.Utils.GetStringMD5(url);

        return url;
    }

    public string GetMiniAppFirstToken(string openid)
    {
        // Mirrors GetMiniAppToken with an empty type value, matching the empty type in
        // GetMiniAppFirstPath.
        string url = string.Format("gameOpenid={0}", openid);

        // 时间
        long curTime = GameManager.ServerAnsiTime;
        url += Games.Utils.AppendUrl("shareTime", curTime.ToString());

        // 好友助力入口类型
        url += Games.Utils.AppendUrl("type", string.Empty);

        url += StrDictionary.GetDicByID(10428);

        url = Games.Utils.GetStringMD5(url);

        return url;
    }
}
