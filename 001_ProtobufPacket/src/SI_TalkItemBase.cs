/*
 * Base class for entries in the conversation list, one per ChatHistory, identified by its target
 * guid. Init stores the controller and history, then calls the subclass's InitOther and then
 * UpdateUI. UpdateUI refreshes the pin background, mute icon, time and unread badge, then lets
 * UpdateOther fill the preview text, which it then strips and shortens. The red-point and
 * selection calls keep a selected entry from showing the red point. Auto-play voice status is read
 * from player preferences by a key shared between this entry's voice mark and the controller's
 * single auto-play sprite.
 */
using Games;
using Games.GlobeDefine;
using UnityEngine;

public abstract class SI_TalkItemBase : MonoBehaviour
{
    #region MEMBER

    /// <summary>
    /// This is null until Init, and most methods return early or skip work while it is null.
    /// </summary>
    protected ChatHistory info;
    protected SocialController controller;

    public UILabel time;
    public GameObject Quiet;
    public UILabel count;
    public UILabel Name;
    public GameObject redPoint;
    public UISprite redPointIcon;
    public GameObject selected;
    public UILabel word;
    // 语音按钮背景
    public UISprite bg;
    public UITexture Texture;
    public UISprite topTalkbg;
    public GameObject MoShenRen;   //陌生人icon
    public GameObject VoiceMark;


    /// <summary>
    /// These are the sprite names for the controller's auto-play sprite when auto-play is on and
    /// when it is off.
    /// </summary>
    public const string AUTOOPEN = "QuickChat_03";

    public const string AUTOCLOSE = "QuickChat_02";
    #endregion

    public ulong Guid
    {
        get
        {
            // Returns ulong.MaxValue when no history is set, otherwise the conversation's target
            // guid.
            return (info == null ? ulong.MaxValue : info.m_TargetGuid);
        }
    }

    public ChatHistory GetInfo()
    {
        return info;
    }

    void Start()
    {
        //添加Voice标签
        UpdateVoiceMark();
    }

    #region IUpdate

    public void UpdateUI(bool changeIndex = false)
    {
        // The preview is cleared first, so a null history leaves it empty rather than showing old
        // text.
        word.text = string.Empty;
        if (info == null)
        {
            return;
        }

        if (topTalkbg != null)
        {
            topTalkbg.gameObject.SetActive(info.TopTalk);
        }


        if (changeIndex && SocialController.Instance() != null)
        {
            // Renames this GameObject with the index string returned by SocialController.
            name = SocialController.Instance().GetIndex(info, true);
        }

        Quiet.SetActive(info.MessageFree);
        
        // 此处去掉年和秒数。
        time.text = Utils.GetChatTimeInfo(info.m_lastTime);

        int iCount = info.CountUnRead();
        SetRedPoint(iCount > 0);

        if (iCount > 0)
        {
            // A count at or above GlobeVar.UserMessageMaxNum shows as "99+"; 5 unread shows "5".
            // With zero unread only the red point is hidden, and count keeps its old text.
            if (iCount >= GlobeVar.UserMessageMaxNum)
            {
                count.text = "99+";
            }
            else
            {
                count.text = iCount.ToString();
            }
        }

        // UpdateOther writes the preview into word. The symbol stripping and ellipsis that follow
        // must come after it, or they would act on the old text.
        UpdateOther();

        word.text = NGUIText.StripSymbols(word.text);

        Utils.MakeEllipsis(word);

        // Personal chats whose target is not in the friend list get the stranger icon; if player
        // data or the friend list is missing, the icon is hidden.
        bool bMoShenRen = info.IsPersonal() && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.Friends != null && !GameManager.PlayerDataPool.Friends.IsExist(info.m_TargetGuid);
        if (MoShenRen != null)
        {
            MoShenRen.SetActive(bMoShenRen);
        }

        //控制 语音播放

        if (SocialController.Instance() != null && SocialController.Instance().CurChatHistory != null && SocialController.Instance().CurChatHistory.m_type == info.m_type)
        {
            // The voice indicators refresh only when the controller's current chat history has the
            // same message type as this entry.
            UpdateVoiceMark();
            UpdateAutoVoiceStatus();
        }

        // The grid is found among Quiet's parents and repositioned so any size change in this
        // entry is laid out.
        UIGrid grid = Quiet.GetComponentInParent<UIGrid>();
        if (grid != null)
            grid.Reposition();
    }


    public void SetRedPoint(bool b)
    {
        redPoint.SetActive(b);

        if (b && info != null)
        {
            // When shown, the sprite is SocialNew_41 for muted conversations and SocialNew_40
            // otherwise.
            UISprite spite = redPoint.GetComponentInChildren<UISprite>();
            if (spite != null)
            {
                spite.spriteName = info.MessageFree ? "SocialNew_41" : "SocialNew_40";
            }
        }

        if (SocialController.Instance() != null)
        {
            // The controller's ActiveTalkRedPoint runs after every change, whether the point was
            // shown or hidden.
            SocialController.Instance().ActiveTalkRedPoint();
        }

        // This is called last, so a selected entry ends with the red point hidden even when b was
        // true.
        UpdateRedPointState();
    }

    public void Selected(bool b = true)
    {
        selected.SetActive(b);
        UpdateRedPointState();
    }

    public void UpdateRedPointState()
    {
        // This only ever hides the point; deselecting does not bring it back until SetRedPoint
        // runs again.
        if (selected.activeSelf)
        {
            redPoint.SetActive(false);
        }
    }

    public void OnClick()
    {
        if (info == null)
        {
            return;
        }

        //控制语音播放
        UpdateVoiceMark();

        // Every message is marked read before the controller handles the click.
        info.SetAllRead();
        if (null != controller)
            controller.OnSI_TalkItemClick(info);

    }

    public virtual void Init(ChatHistory info, SocialController controller)
    {
        // Both fields are set before InitOther and UpdateUI run, because they read them.
        this.controller = controller;

        this.info = info;

        InitOther();

        UpdateUI();
    }

    protected abstract void InitOther();

    protected abstract void UpdateOther();

    #endregion

    #region Modify Voice Mark

    public void UpdateAutoVoiceStatus()
    {
        if (info == null || SocialController.Instance() == null || SocialController.Instance().m_AutoPlaySprite == null)
        {
            return;
        }

        // Guild chats key the preference by message type, and every other chat by target guid.
        string keyGuid = info.IsGuild() ? info.m_type.ToString() : info.m_TargetGuid.ToString();

        bool status = PlayerPreferenceData.GetChatVoiceOpenStatus(keyGuid);

        GameObject spriteGameObject = SocialController.Instance().m_AutoPlaySprite.gameObject;
        if (spriteGameObject == null)
        {
            return;
        }

        // System chats hide the shared sprite; other chats show it with the on or off sprite name.
        if (info.IsSystem())
        {
            spriteGameObject.gameObject.SetActive(false);
        }
        else
        {
            if (!spriteGameObject.activeInHierarchy)
            {
                spriteGameObject.SetActive(true);
            }

            //设置背景是否显示
            SocialController.Instance().m_AutoPlaySprite.spriteName = status ? AUTOOPEN : AUTOCLOSE;
        }
    }

    //这里有一个Voice标签 用于聊天Icon右上提示语音播放开关
    public void UpdateVoiceMark()
    {
        // Unlike UpdateAutoVoiceStatus, this changes only this entry's own mark. The mark is shown
        // when auto-play is off for the conversation, never for system chats, and nothing changes
        // unless the controller's auto-play sprite exists.
        if (VoiceMark != null && info!=null && SocialController.Instance() != null && SocialController.Instance().m_AutoPlaySprite != null)
        {
            string keyGuid = info.IsGuild() ? info.m_type.ToString() : info.m_TargetGuid.ToString();

            bool status = PlayerPreferenceData.GetChatVoiceOpenStatus(keyGuid);
            if(info.IsSystem())
            {
                VoiceMark.SetActive(false);
            }
            else
            {
                VoiceMark.SetActive(!status);
            }
        }
    }

    #endregion
}


public class SI_TalkItem : SI_TalkItemBase
{
    public UISprite icon;
    public UISprite frame;
    public UILabel level;
    public GameObject levelRoot;

    public GameObject LabelObj;
   
    /// <summary>
    /// Only the target name is set and shortened here; the rest is filled on every UpdateUI by
    /// UpdateOther.
    /// </summary>
    protected override void InitOther()
    {
        if (info == null)
        {
            return;
        }

        if (Name != null)
        {
            Name.text = info.m_TargetName;
            Utils.MakeEllipsis(Name);
        }
    }

    public void OnClickHeadIcon()
    {
        if (info == null)
        {
            return;
        }

        // OnClick runs first, so the history is marked read and the controller notified before a
        // head menu or group head panel opens.
        OnClick();
        if (info.IsPersonal())
        {
            HeadMenuController.Show(
                info.m_TargetGuid,
                info.m_TargetName,
                info.m_TargetIcon,
                info.m_level,
                info.m_HeadFrame,
                info.Guild,
                info.GuildName,
                false,
                info.MsdkPlatData);
        }
        else if (info.IsGroup())
        { //group  custom head
            // A group head icon does nothing when the GroupCustomHead instance is absent.
            if (GroupCustomHead.Ins == null)
            {
                return;
            }
            GroupCustomHead.Ins.OnOpenHeadPanel();
        }

    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }

        if (Texture == null)
        {
            return;
        }
        // This hides the sprite placeholder whenever the texture callback fires and Texture is
        // set, whatever bSucc is.
        icon.gameObject.SetActive(false);
    }

    protected override void UpdateOther()
    {
        if (info == null)
        {
            return;
        }

        // The head texture is requested on every UpdateUI, not just at Init.
        LoadTextureController.LoadTexture(info.m_TargetIcon,
            LoadTextureController.BucketType.Head,
            Texture, icon,
            new UIWWWTexture.OnTextureLoaded(this.OnLoadIconFinish)
            , LoadTextureController.LoadImageStyle.MEDIUM);

        word.text = string.Empty;

        level.text = info.m_level.ToString();

        // The level text is written for every chat, but its root is shown only for personal chats.
        levelRoot.SetActive(info.IsPersonal());
        
        HeadFrameHandler.UpdateHeadFrameUI(frame, info.m_HeadFrame);

        ChatItem lastChat = info.GetLastChatItem();
        if (lastChat != null)
        {
            if (info.IsGroup())
            {
                // Group previews begin with the sender name and a colon.
                word.text = lastChat.m_name + ":";
            }

            if (!string.IsNullOrEmpty(lastChat.m_GVoiceFileId))
            {
                // For a voice message the speech-to-text result goes through TextUIC, and
                // SpeechTextUicCallback writes its result. If that text or the instance is
                // missing, no content is added.
                string text = UIGVoice.GetSpeechToToTextByFileId(lastChat.m_GVoiceFileId);
                if (TencentUIC._instance != null && !string.IsNullOrEmpty(text))
                {
                    TencentUIC._instance.TextUIC(text, new TencentUIC.DelTextFinish(SpeechTextUicCallback));
                }
            }
            else
            {
                word.text += lastChat.m_Content;
            }
        }

        if (info != null && info.IsPersonal())
        {
            Color cl;
            Relation relation = ChatHistory.GetRelationByGuid(info.m_TargetGuid);
            // Personal chats are tinted grey unless the relation exists and its State is true.
            if (relation != null && relation.State)
            {
                cl = GlobeVar.NORMALCOLOR;
            }
            else
            {
                cl = GlobeVar.GRAYCOLOR;
            }

            icon.color = cl;
            Texture.color = cl;
        }

        //子项本身是一个IUpadte的UITexture组件，,在UIGVoiecs.cs 已经使用了依赖UITexure,会引发无限递归，所以为了避免大量修改，这里简单处理下
        string content = word.text;
        word.text = string.Empty;
        word.text += content;
    }

    public void SpeechTextUicCallback(int ret, bool isDirty, string msg)
    {
        // The callback replaces the whole label, so a group sender prefix written in UpdateOther
        // is not kept.
        string TextCon = msg;
        word.text = string.Empty;
        word.text += TextCon;

    }
}
