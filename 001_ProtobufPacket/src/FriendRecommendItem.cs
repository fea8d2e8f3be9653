/*
 * Shows one recommended player in a slot of the recommendation window and lets the user start a
 * friend request for them. Init fills level, head frame and avatar from a Relation, or hides the
 * slot when given null. A click opens the validation popup unless the friend list is full. The
 * popup's confirm callback then reports the player's Guid back to FriendRecommendRoot, which
 * tracks the requests that were sent.
 */
using UnityEngine;
using Games;

/// <summary>在对局中推荐一个好友</summary>
public class FriendRecommendItem : MonoBehaviour
{
    /// <summary>默认显示的头像image</summary>
    public UISprite Icon;
    /// <summary>最终显示的头像texture</summary>
    public UITexture Texture;
    /// <summary>头像的框</summary>
    public UISprite Frame;
    /// <summary>等级</summary>
    public UILabel Lv;
    /// <summary>队长标志</summary>
    public GameObject LeaderFlag;

    private Relation _relation = null;
    public void Init(Relation r)
    {
        // The leader flag is cleared on every Init, so a reused slot never keeps it from a
        // previous player.
        IsLeader = false;
        _relation = r;
        if (null == _relation)
        {
            this.gameObject.SetActive(false);
            return;
        }
        this.gameObject.SetActive(true);
        Lv.text = _relation.Level.ToString();
        HeadFrameHandler.UpdateHeadFrameUI(Frame, _relation.HeadFrame);
        // The avatar loads asynchronously, so the Icon sprite keeps showing until OnLoadIconFinish
        // hides it.
        LoadTextureController.LoadTexture(_relation.Icon, LoadTextureController.BucketType.Head, Texture, Icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    public bool IsLeader
    {
        set { LeaderFlag.SetActive(value); }
    }

    /// <summary>
    /// 单个推荐UI的点击
    /// </summary>
    public void OnClick()
    {
        //如果当前好友列表人满了 则提示
        if (GameManager.PlayerDataPool.IsFriendFull)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5637, Games.GlobeDefine.GlobeVar._GameConfig.m_FriendNumMax),false);
            return;
        }

        // The popup is filled only in OnOpenUIDelegate, after UIManager reports it open.
        UIManager.ShowUI(UIInfo.SI_ValidateFriendItem, OnOpenUIDelegate);
    }

    public void OnOpenUIDelegate(bool bSuccess, object param)
    {
        if (null == SI_ValidateFriendItem.Instance())
        {
            return;
        }
        if (null != FriendRecommendRoot.Ins)
        {
            // The delegate checks FriendRecommendRoot.Ins and _relation again when it is clicked,
            // because the window may have closed between opening the popup and confirming.
            SI_ValidateFriendItem.Instance().DelOnClickOk = delegate()
           {
               if (null != FriendRecommendRoot.Ins && null != _relation)
               {
                   FriendRecommendRoot.Ins.AddGuid(_relation.Guid);
               }
           };
        }
		SI_ValidateFriendItem.Instance().Name.text = _relation.Name;
        SI_ValidateFriendItem.Instance().level.text = _relation.Level.ToString();
        SI_ValidateFriendItem.Instance().Guid = _relation.Guid;
        SI_ValidateFriendItem.Instance().LoadIcon(_relation.Icon);
        HeadFrameHandler.UpdateHeadFrameUI(SI_ValidateFriendItem.Instance().m_headframe, _relation.HeadFrame);
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {//icon下载成功 隐藏默认的头像image
        // Unity's overloaded equality makes this true once the component is destroyed, so a load
        // that finishes after the slot is gone does nothing.
        if (null == this)
        {
            return;
        }
        if (null == Texture)
        {
            return;
        }
        Icon.gameObject.SetActive(false);
    }
}
