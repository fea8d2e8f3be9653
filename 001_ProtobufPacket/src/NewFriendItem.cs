/*
 * Shows one incoming friend request in a list. Init copies the request's name, level, message,
 * head frame and icon into the widgets. The agree and ignore handlers send a CG_ADD_FRIEND_PAK and
 * record the outcome on the request object. UpdateReqState turns on one reqState panel per state,
 * then refreshes red points on SocialIntercourseFriendsNode and FriendAllRedPoint. Holding the
 * item for needTime swaps it to the DELETE panel or back; OnPress, Update and OnRelease together
 * drive this.
 */
using System;
using UnityEngine;
using Games;
using Games.Contact;
using Games.GlobeDefine;

public class NewFriendItem : MonoBehaviour
{
    /// <summary>
    /// The request being shown. The handlers change its ReqState in place, so anything holding the
    /// same object sees the result, and every handler returns early while it is null.
    /// </summary>
    private AddFriendReq relation;

    public UITexture Texture;
    public UISprite icon;
    public UILabel source;
    public UILabel level;
    public UILabel Name;
    public UILabel word;
    public GameObject agreeBtn;
    public UISprite HeadFrame;
    public GameObject[] reqState;

    /// <summary>
    /// 由于SendMessage会把处于Disable状态的GameObject给漏掉，影响NewFriendItem中的两个
    /// button的状态，所以在OnPress中记录按下的时间，当时间达到需求时间时，进行状态切换
    /// </summary>
    private long timeCount = 0;
    private bool timeFlag = false;
    private const Int64 needTime = 1;

    public void Init(AddFriendReq relation, SocialIntercourseFriendsNode controller)
    {
        if (relation == null)
        {
            return;
        }
        this.relation = relation;
        level.text = relation.Level.ToString();
        Name.text = relation.Name;

        if (!string.IsNullOrEmpty(relation.AddFriendMsg))
        {
            word.text = StrDictionary.GetServerDictionaryFormatString(relation.AddFriendMsg);
        }
        else
        {
            word.text = string.Empty;
        }
        source.gameObject.SetActive(false);

        HeadFrameHandler.UpdateHeadFrameUI(this.HeadFrame, relation.HeadFrame);
        // Passes false so the first render refreshes red points but does not call UpdateNewFriend.
        UpdateReqState(relation.ReqState, false);
        LoadTextureController.LoadTexture(relation.Icon,LoadTextureController.BucketType.Head,Texture,icon, OnLoadIconFinish,LoadTextureController.LoadImageStyle.MEDIUM);
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded equality makes this true once the component is destroyed, so a
        // callback that arrives after destruction does nothing.
        if (this == null)
        {
            return;
        }
        if (Texture==null)
        {
            return;
        }

        // The placeholder sprite is hidden whether or not the load succeeded.
        icon.gameObject.SetActive(false);
    }

    void Update()
    {
        // Fires once per press: it needs at least needTime units of Utils.GetTimeStamp since
        // OnPress, then clears the flag. A release before that cancels it.
        if (timeFlag && Utils.GetTimeStamp() - timeCount >= needTime)
        {
            if (agreeBtn.activeSelf)
            {
                // Shows the DELETE panel without changing relation.ReqState, so the next long
                // press restores the stored state.
                UpdateReqState(AddFriendReq.AddFriendReqState.DELETE);
            }
            else if (relation != null)
            {
                UpdateReqState(relation.ReqState);
            }
            timeFlag = false;
        }
    }

    void UpdateReqState(AddFriendReq.AddFriendReqState index, bool isRefreshSort = true)
    {
        for (int i = 0; i < reqState.Length; ++i)
        {
            // The enum value is used as the panel index, so the order of the panels must match
            // AddFriendReqState.
            reqState[i].SetActive(i == (int)index);
        }

        // With four panels, entries 0 and 3 override the loop: they are on for every state except
        // AGREED and IGNORE. So DELETE, for example, shows its own panel plus 0 and 3.
        if (reqState.Length == 4)
        {
            bool state = index != AddFriendReq.AddFriendReqState.AGREED && index != AddFriendReq.AddFriendReqState.IGNORE;

            reqState[3].SetActive(state);
            reqState[0].SetActive(state);
        }

        if (null != SocialIntercourseFriendsNode.Ins)
        {
            SocialIntercourseFriendsNode.Ins.UpdateFriendAllRedPointRoot();
            if (isRefreshSort)
            {
                SocialIntercourseFriendsNode.Ins.UpdateNewFriend();
            }
        }

        if (null != FriendAllRedPoint.Ins)
        {
            FriendAllRedPoint.Ins.UpdateRed();
        }
    }

    public void OnClickAgree()
    {
        if (relation == null)
        {
            return;
        }
        CG_ADD_FRIEND_PAK packet = new CG_ADD_FRIEND_PAK();
        packet.data.guid = relation.Guid;
        packet.data.realAddFrienType = 1;
        // Agree sends type 1 and then updates the local state; ignore does the same two steps in
        // the opposite order, with type 2.
        packet.SendPacket();

        relation.ReqState = AddFriendReq.AddFriendReqState.AGREED;
        UpdateReqState(relation.ReqState);
    }

    public void OnClickIgnore()
    {
        if (relation == null)
        {
            return;
        }
        relation.ReqState = AddFriendReq.AddFriendReqState.IGNORE;
        UpdateReqState(relation.ReqState);

        CG_ADD_FRIEND_PAK packet = new CG_ADD_FRIEND_PAK();
        packet.data.guid = relation.Guid;
        packet.data.realAddFrienType = 2;
        packet.SendPacket();
    }

    public void OnPress()
    {
        if (relation == null)
        {
            return;
        }
        // Requests that were already answered do not start the long-press timer.
        if (relation.ReqState == AddFriendReq.AddFriendReqState.AGREED || relation.ReqState == AddFriendReq.AddFriendReqState.IGNORE)
        {
            return;
        }
        timeFlag = true;
        timeCount = Utils.GetTimeStamp();
    }

    public void OnRelease()
    {
        timeFlag = false;
    }

    public void OnClickHeadIcon()
    {
        if (relation == null)
        {
            return;
        }
        HeadMenuController.Show(relation.Guid, relation.Name, relation.Icon, relation.Level, relation.HeadFrame, relation.Guild, relation.GuildName, false, relation.MsdkPlatData);
    }
}
