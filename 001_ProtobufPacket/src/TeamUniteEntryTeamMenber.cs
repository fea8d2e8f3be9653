/*
 * Fills one member slot of a team panel from a _TEAMMEMBER packet; an empty slot (null info) hides
 * HaveNode and stops there. For a member, it shows the level, a leader flag for index 0, a friend
 * flag, the head frame and the avatar texture. It also shows a cross-world marker when the
 * member's guid is not in the local user's world. The stored info backs the friend check and the
 * head menu opened by OnClickHead.
 */
using UnityEngine;
using ProtobufPacket;
using System;
using Games.Table;
using Games;

public class TeamUniteEntryTeamMenber : MonoBehaviour {
    public UISprite Icon;
    public UITexture Texture;
    public UISprite Frame;
    public UILabel Lv;
    public GameObject Root;
    public GameObject FriendFlag;
    public GameObject HaveNode;
    public GameObject LeaderFlag;

    private ProtobufPacket._TEAMMEMBER _info;
    public GameObject IsCross;

    public void Init(ProtobufPacket._TEAMMEMBER info, int index)
    {
        _info = info;

        HaveNode.SetActive(null != info);
            
        if( null == info)
        {
            return;
        }
        // Slot index 0 is treated as the leader.
        LeaderFlag.SetActive(0 == index);
        Lv.text = info.level.ToString();
        FriendFlag.SetActive(IsMyFriend(info.guid));

        HeadFrameHandler.UpdateHeadFrameUI(Frame, info.headframe);
        LoadTextureController.LoadTexture(info.head, LoadTextureController.BucketType.Head, Texture, Icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);

        if (IsCross != null)
        {
            IsCross.SetActive(LoginData.user != null && !Utils.IsSameWorld(LoginData.user.guid, info.guid));
        }
    }

    /// <summary>
    /// False for the local user's own guid or when any needed data is missing. Otherwise true for a
    /// listed friend or, while the player is in a guild, for a member whose guild equals the
    /// player's guild guid. It reads _info, so it must run after _info is set.
    /// </summary>
    public bool IsMyFriend(UInt64 guid)
    {
        if (_info == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null || GameManager.PlayerDataPool.GuildData == null || LoginData.user == null || LoginData.user.guid == guid)
        {
            return false;
        }
        return GameManager.PlayerDataPool.Friends.IsExist(guid) ||
            (Guild.InGuild() && GameManager.PlayerDataPool.GuildData.Guid == _info.guild);
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded null check is true once this component is destroyed, so a late load
        // callback does nothing.
        if (null == this)
            return;

        if (null == Texture)
            return;

        // Hides the sprite icon once loading finishes, whatever bSucc reports.
        Icon.gameObject.SetActive(false);

    }

    // 人物头像信息
    private _MsdkPlatData GetMsdkPlatData()
    {
        if (null == _info)
        {
            return null;
        }
        else
        {
            return new _MsdkPlatData
            {
                platId = _info.platid,
                isTodayLoginFromGameCenter = _info.TodayMSDKLoginPlat,
                _qqSVipEndTime = _info.QQSVipEndTime,
            };
        }
    }

    public void OnClickHead()
    {
        // Nothing opens for an empty slot.
        if(null == _info)
            return;
        HeadMenuController.Show(_info.guid, _info.name, _info.head, _info.level, _info.headframe,
            _info.guild, _info.guildName, false, GetMsdkPlatData());
    }
}
