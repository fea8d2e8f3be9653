/*
 * Base for one chat message bubble: Init fills it from a ChatItem, choosing between plain text and
 * a voice message whose recognized text arrives later, loading an attached picture and marking
 * cross-world senders, then hands off to the subclass's InitOther. Awake joins two static
 * GVoiceManager delegates and OnDestroy leaves them; every live bubble receives each broadcast and
 * filters by its own voice file id. A click on the text opens the link whose index sits in the
 * [url] markup, and clicks on the head, the picture or the voice icon open a menu, a viewer or
 * playback.
 */
using ProtobufPacket;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Games.GlobeDefine;
using Games;

using System;
using Games.Table;
public abstract class SI_TalkBase : HyperlinkBase
{
    public UISprite icon;
    public UISprite chatBackground;
    public UITexture Texture;
    public UISprite headframe;
    protected const int BGWidthMin= 20;
    /// <summary>
    /// The message shown; it is null after Init(null), which also hides the bubble. Handlers that
    /// check it return early when it is null.
    /// </summary>
    protected ChatItem info;
    public GameObject voiceSprite;
	public UITexture CustomTexture;
    private UISprite CustomHeadSprite;
	public UInt64 PicId;
    public GameObject GVoiceSplitLine;
    public GameObject m_IsCross;

    protected const string PHOTO_ATLAS = "Photo";
 
    public ChatItem GetInfo()
    {
        return info;
    }

    void OnEnable()
    {
        // Resize the text and picture colliders on re-enable so clicks match the current text and
        // image size.
        word.autoResizeBoxCollider = true;
        word.ResizeCollider();

        if (CustomTexture != null) 
		{
			CustomTexture.autoResizeBoxCollider = true;
			CustomTexture.ResizeCollider();
		}
        SetVoiceSpriteOnEnable();
    }

    void Awake()
    {
       // These delegates are static, so the matching unsubscribe in OnDestroy is needed; without
       // it a destroyed bubble would stay referenced and keep being called.
       GVoiceManager.delegateSouGouVoiceCallback += UpdateSpeechToText;
       GVoiceManager.delegateClickPlayAnimCallback += OnItemClickPlayVoiceCallBack;
    }

    void OnDestroy()
    {
       GVoiceManager.delegateSouGouVoiceCallback -= UpdateSpeechToText;
       GVoiceManager.delegateClickPlayAnimCallback -= OnItemClickPlayVoiceCallBack;
    }

    [ContextMenu("Chat Init")]
    public virtual void Init(ChatItem info)
    {
        this.info = info;
        if (info == null)
        {
            gameObject.SetActive(false);
            return;
        }
        else if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }

        if (null != headframe)
        {
            HeadFrameHandler.UpdateHeadFrameUI(headframe, info.m_nHeadFrame);
            headframe.gameObject.SetActive(info.m_SenderGuid != 0);
        }

        LogModule.DebugLog("info.m_GVoiceFileId:"+info.m_GVoiceFileId);


        // A voice message gets its text through UpdateSpeechToText; only a plain text message sets
        // its content directly.
        if (!string.IsNullOrEmpty(info.m_GVoiceFileId))
        {
            if (GVoiceSplitLine != null)
            {
                GVoiceSplitLine.SetActive(true);
            }
            UpdateSpeechToText(info.m_GVoiceFileId);


        }
        else
        {
            if (voiceSprite != null)
                voiceSprite.SetActive(false);
            if (GVoiceSplitLine != null)
            {
                GVoiceSplitLine.SetActive(false);
            }
            word.text = info.m_Content;
        }

        // A custom picture replaces the text background; the texture loads asynchronously, and
        // OnLoadIconFinish sizes and places it when the load is done.
        if (info.m_CustomPic>0)
        {
            chatBackground.gameObject.SetActive(false);


         
            LoadTextureController.LoadTexture(info.m_CustomPic, LoadTextureController.BucketType.Chat,CustomTexture, null, OnLoadIconFinish,
                LoadTextureController.LoadImageStyle.MEDIUM);
        }
        else if (CustomTexture != null)
        {
            CustomTexture.gameObject.SetActive(false);
        }

        if (m_IsCross != null)
        {
            // Shown only when a user is logged in, the sender is from another world and the sender
            // guid is above 8.
            m_IsCross.SetActive(LoginData.user != null && !Utils.IsSameWorld(LoginData.user.guid, info.m_SenderGuid) && info.m_SenderGuid > 8);
        }
        // InitOther runs before the collider resize, so any text it sets is measured.
        InitOther();
        word.autoResizeBoxCollider = true;
        word.ResizeCollider();

        FriendFavoriteTalkItem favoriteTalkItem =  this.gameObject.GetComponentInChildren<FriendFavoriteTalkItem>();
        if (favoriteTalkItem != null)
        {
            favoriteTalkItem.Refresh();
        }
    }

    /// <summary>
    /// Called by Init and by the static speech callback for every bubble; only the bubble whose
    /// file id matches fetches the recognized text and shows it.
    /// </summary>
    public virtual void UpdateSpeechToText(string gVoiceFileId)
    { 
        LogModule.DebugLog("UpdateSpeechToText" + gVoiceFileId);
        if(info == null)
        {
            return;
        }
        if(string.IsNullOrEmpty(info.m_GVoiceFileId))
        {
            return;
        }
        if(info.m_GVoiceFileId == gVoiceFileId)
        {

            LogModule.DebugLog("UpdateSpeechToText 111" + info.m_GVoiceFileId);
            string msg = UIGVoice.GetSpeechToToTextByFileId(info.m_GVoiceFileId);
            LogModule.DebugLog("UpdateSpeechToText 222 "+msg);
            UpdateWordInfo(msg);
        }
    }

    public void SpeechTextUicCallback(int ret, bool isDirty, string msg)
    {

        UpdateWordInfo(msg);
        // The log packet is sent only for the local user's own messages, with the channel and
        // target taken from the chat history.
        if (info.m_SenderGuid == LoginData.user.guid)
        {
            CG_VOICE_TLOG_PAK pak = new CG_VOICE_TLOG_PAK();
            pak.data.content = msg;
            pak.data.channel = info.chatHistory.m_type;
            pak.data.targetGuid = info.chatHistory.m_TargetGuid;
            pak.SendPacket();
        }
    }

    /// <summary>
    /// Shows the voice icon, then writes a header line from a dictionary entry (a different entry
    /// for own and for others' messages) with info.m_Content as its argument, followed by the
    /// recognized text on a new line. A missing voiceSprite stops before any text changes.
    /// </summary>
    public void UpdateWordInfo(string speechText)
    {
       
        LogModule.DebugLog("Update Word Info Start" + speechText);

        if (info == null)
        {
            return;
        }
      
        string preText =info.m_Content;
        string showText = speechText;
        if (voiceSprite == null)
        {
            return;
        }
        LogModule.DebugLog("Update Word Info Start111" + speechText);
        voiceSprite.SetActive(true);
        if (info.m_SenderGuid == LoginData.user.guid)
    {
        word.text = StrDictionary.GetClientDictionaryString("#{6072}", preText) + "\n" + showText;
    }
    else
    {
        word.text = StrDictionary.GetClientDictionaryString("#{6092}", preText) + "\n" + showText;
    }


    // The talk table is refreshed only when the scroll view is at its end; the option grid is
    // updated either way.
    if (SocialController.Instance() != null)
        {
            if (SocialController.Instance().IsScrollViewInEnd)
            {
                SocialController.Instance().ReFreshtalkContentTable();
            }
            SocialController.Instance().UpdateTalkOptionListGrid();

        }
        LogModule.DebugLog("Update Word Info End" + word.text);

    }

    public void OnClickLable()
    {

        // The url text is parsed as an index into info.LinkObjs.objs, matching the [url=index]
        // markup that HyperlinkTool.GetLinkFormat builds; a click outside any link gives no url
        // and does nothing.
        string url = word.GetUrlAtPosition(UICamera.lastWorldPosition);
        if (!string.IsNullOrEmpty(url))
        {
            if(info == null)
            {
                return;
            }
            if (info.LinkObjs == null || info.LinkObjs.objs == null || info.LinkObjs.objs.Count <= 0)
            {
                Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5704}"), false);
                return;
            }

            if (!ConvenientNoticeItem.IsCanHandle(info.LinkObjs))
            {
                return;
            }

            int index = -1;
            if (int.TryParse(url, out index))
            {
                HandleLinkObjs(index, info.LinkObjs, EConvenientOpType.CHECK);
            }

            return;
        }

    }

    public void OnLoadIconFinish(bool bSucc, string textureName)    
    {
        // this == null uses Unity's comparison, which is true once the object is destroyed, so a
        // load that finishes after the bubble is gone stops here.
        if (CustomTexture == null || this == null)
        {
            return;
        }
        if (!CustomTexture.gameObject.activeSelf)
        {
            CustomTexture.gameObject.SetActive(true);
        }

        // Images wider than 289 are scaled by the smaller of the width and height ratios to fit
        // 289 by 220. For example, 578x300 gives ratios 0.5 and 0.73 and becomes 289x150, while
        // 400x800 gives 0.72 and 0.275 and becomes 110x220. Narrower images keep their own size.
        float fWidthLimit = 289;
        float fHeightLimit = 220;
       


        float fW = CustomTexture.mainTexture.width;
        float fH = CustomTexture.mainTexture.height;
        if (fW > fWidthLimit)
        {
            float fW_rate = (float)fWidthLimit / fW;
            float fH_rate = (float)fHeightLimit / fH;

            if (fH_rate < fW_rate)
            {
                CustomTexture.width = (int)(fW * fH_rate);
                CustomTexture.height = (int)(fH * fH_rate);

            }
            else
            {
                CustomTexture.width = (int)(fW * fW_rate);
                CustomTexture.height = (int)(fH * fW_rate);
            }
        }
        else
        {
            CustomTexture.width = (int)fW;
            CustomTexture.height = (int)fH;
        }

        // Own messages anchor the picture top-right at x 202 and others top-left at x 54, both
        // level with the head icon.
        if (info.m_SenderGuid == LoginData.user.guid)
        {
            CustomTexture.pivot = UIWidget.Pivot.TopRight;
            CustomTexture.transform.localPosition = new Vector3(202, icon.transform.localPosition.y, 0);
        }
        else
        {
            CustomTexture.pivot = UIWidget.Pivot.TopLeft;
            CustomTexture.transform.localPosition = new Vector3(54, icon.transform.localPosition.y, 0);
        }

        if (SocialController.Instance() != null && SocialController.Instance().IsScrollViewInEnd)
        {
            SocialController.Instance().ReFreshtalkContentTable();
        }
        if (CustomTexture != null)
        {
            CustomTexture.autoResizeBoxCollider = true;
            CustomTexture.ResizeCollider();
        }
    
    }

    public void OnClickHeadIcon()
    {
        // No menu opens for a missing message or user, or for sender guid 1.
        if (info == null || LoginData.user == null || info.m_SenderGuid == 1)return;
        string name = info.m_name;
        // Cosplay messages show the sender name, or a fixed dictionary name when the sender is
        // anonymous or has no name; anonymous senders also pass icon 0 and head frame -1.
        if (info.IsCosply())
        {
            if (info.m_bIsCosplyAnonym || string.IsNullOrEmpty(info.SenderName))
            {
                name = StrDictionary.GetDicByID(9904);
            }
            else
            {
                name = info.SenderName;
            }
        }

        HeadMenuController.Show(info.m_SenderGuid, name, info.m_bIsCosplyAnonym ? 0 : info.m_icon, info.m_level, info.m_bIsCosplyAnonym ? -1 : info.m_nHeadFrame, info.Guild, info.GuildName, info.m_bIsCosplyAnonym, info.m_msdkPlatData);
        // The message's content, voice id and picture reach the menu through static fields.
        HeadMenuController.Content = info.m_Content;
        HeadMenuController.GVoiceId = info.m_GVoiceFileId;
        HeadMenuController.CustomPic = info.m_CustomPic;
    }

    public void OnClickViewBigPic()
    {
        if (info == null)
        {
            return; 
        }
        ViewPicController.Show(info.m_CustomPic, info.m_SenderGuid, info.m_name, LoadTextureController.BucketType.Chat);
		 
    }

    public virtual void OnItemClickPlayVoice()
    {
        StartCoroutine(PlayVoiceIEnumer());
        
    }

  
    /// <summary>
    /// Plays the voice file, broadcasts its id so other bubbles reset their animations through
    /// OnItemClickPlayVoiceCallBack, then loops the voice icon animation for the number of seconds
    /// parsed from info.m_Content before letting it end.
    /// </summary>
    IEnumerator PlayVoiceIEnumer()
    {
        if (info != null)
        {
            if (!string.IsNullOrEmpty(info.m_GVoiceFileId))
            {
                MsdkController.GVoicePlayFile(info.m_GVoiceFileId, false);
                UISprite gVoiceSprite = voiceSprite.GetComponent<UISprite>();
                if(GVoiceManager.delegateClickPlayAnimCallback != null)
                {
                    GVoiceManager.delegateClickPlayAnimCallback(info.m_GVoiceFileId);
                }
                if (gVoiceSprite != null)
                {
                    UISpriteAnimation UIani;

                    UIani = voiceSprite.gameObject.GetComponent<UISpriteAnimation>();
                    if (UIani == null)
                    {
                        UIani = voiceSprite.gameObject.AddComponent<UISpriteAnimation>();
                    }
                    UIani.frameIndex = 3;
                    UIani.framesPerSecond = 3;
                    UIani.namePrefix = "QuickChat_TalkFg";
                    UIani.loop = true;
                    UIani.autoPlay = false;
                    UIani.autoReset = true;
                    UIani.Play();
                    float time = 3.0f;
                    float.TryParse(info.m_Content, out time);
                    yield return new WaitForSeconds(time);
                    UIani.loop = false;
                }
            }
        }
        yield return null;
    }

    /// <summary>
    /// Receives every play broadcast; a bubble whose own file id differs stops looping and resets
    /// its animation, so only the playing message keeps animating.
    /// </summary>
    public void OnItemClickPlayVoiceCallBack(string gVoiceId)
    {
        if(info == null || voiceSprite == null)
        {
            return;
        }
        UISprite gVoiceSprite = voiceSprite.GetComponent<UISprite>();
        if (gVoiceSprite != null)
        {
            UISpriteAnimation UIani = voiceSprite.gameObject.GetComponent<UISpriteAnimation>();
            if(UIani != null)

                if (gVoiceId != info.m_GVoiceFileId)
                {
                    UIani.loop = false;
                    UIani.ResetToBeginning();
                }
        }
    }

 
    /// <summary>
    /// Sets the voice sprite's image to QuickChat_TalkBg on enable, replacing whatever frame an
    /// earlier animation left.
    /// </summary>
    public void SetVoiceSpriteOnEnable()
    {
        if (voiceSprite == null)
        {
            return;
        }
        UISprite gVoiceSprite = voiceSprite.GetComponent<UISprite>();
        if (gVoiceSprite != null)
        {
            gVoiceSprite.spriteName = "QuickChat_TalkBg";
        }
    }



   
	/// <summary>
	/// Sets the head icon from the card skin's character model for cosplay messages, returning true
	/// only when that succeeds; false tells the caller no cosplay icon was set.
	/// </summary>
	protected bool InitIconCosply() 
	{
		if(info == null)
		{
			return false;
		}
		 ChatHistory item =info.chatHistory;
		if (item == null) 
		{
			return false;
		}
		if (!item.IsCosply ()) 
		{
			return false;
		}
		Tab_CardSkinData skinData = TableManager.GetCardSkinDataByID(info.m_nCardSkinId, 0); 
		if (skinData != null) 
		{
			Tab_CharModel chaInfo = TableManager.GetCharModelByID (skinData.CharModelId, 0);
			if (chaInfo != null) 
			{
				AssetManager.SetSprite (icon, chaInfo.HeadPicAtlas, chaInfo.HeadPic);
				return true;
			}
		}
		return false; 
	}
    /// <summary>
    /// Subclass hook called near the end of Init, after the shared fields are filled and before the
    /// collider resize.
    /// </summary>
    protected abstract void InitOther();
}
