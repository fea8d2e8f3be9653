/*
 * Shows one of the player's own chat bubbles, with sender name, arena tag, head image and a
 * background sized to the text. Init fills the labels before calling base.Init, and the table is
 * repositioned last so it accounts for labels just shown or hidden. The voice-manager delegates
 * are added in Awake and removed in OnDestroy, so speech-to-text results and play-animation
 * callbacks reach only bubbles that still exist.
 */
using UnityEngine;
using System;

[AddComponentMenu("")]
public class SI_My_Talk : SI_TalkBase 
{
	public GameObject m_NormalChat;
    public UILabel m_NameLabel;
    public UILabel m_ArenaLevel;
    public UITable m_Table;
    // Use this for initialization
    void Awake()
    {
        GVoiceManager.delegateSouGouVoiceCallback += UpdateSpeechToText;
        GVoiceManager.delegateClickPlayAnimCallback += OnItemClickPlayVoiceCallBack;
    }

    void OnDestroy() 
    {
        GVoiceManager.delegateSouGouVoiceCallback -= UpdateSpeechToText;
        GVoiceManager.delegateClickPlayAnimCallback -= OnItemClickPlayVoiceCallBack;
    }

	public override void Init(ChatItem info)
	{
		this.info = info;

		// A null item hides the whole bubble; info has already been stored as null.
		if(info == null)
		{
            gameObject.SetActive(false);
			return;
		}

        if (!gameObject.activeSelf)
			gameObject.SetActive(true);
        m_NormalChat.SetActive(true);

        if (m_NameLabel != null)
        {
            if (String.IsNullOrEmpty(info.m_name))
            {//私聊
                m_NameLabel.gameObject.SetActive(false);
            }
            else
            {//公会 世界
                m_NameLabel.gameObject.SetActive(true);
                m_NameLabel.text = StrDictionary.GetServerDictionaryFormatString(info.m_name);
            }
        }

        if (m_ArenaLevel != null && m_NameLabel != null)
        {
            // The tag is visible only for sender guids above 10 that are not cosplay messages, but
            // its text is written either way.
            m_ArenaLevel.gameObject.SetActive(info.m_SenderGuid > 10 && !info.IsCosply());
            m_ArenaLevel.text = info.GetArenaLevelTag();
        }

        base.Init(info);

        // Repositioning after base.Init makes the table lay out with the final label visibility
        // and sizes.
        if (m_Table != null) m_Table.Reposition();

        
	}

    public void ButttonItem()
    {
        OnItemClickPlayVoice();
    }
   
	public void LoadIconFinish(bool bSucc, string textureName)
	{
        if (this == null)
        {
            return;
        }

        if (Texture == null)
        {
            return;
        }
        // This hides the sprite fallback whenever the texture callback fires, whatever bSucc is;
        // Unity's overloaded null check makes a destroyed component return early.
        icon.gameObject.SetActive(false);
	}

    #region IUpdate
    [ContextMenu("InitOther")]
    protected override void InitOther()
    {
        if (info == null)
        {
            return;
        }
        // When the cosplay icon cannot be set, the sprite falls back to the photo atlas and the
        // head texture is loaded into Texture with the sprite as placeholder.
        if (!InitIconCosply())
        {
            AssetManager.SetAtlas(icon, PHOTO_ATLAS);
            LoadTextureController.LoadTexture(info.m_icon,
            LoadTextureController.BucketType.Head,
            Texture, icon,
            new UIWWWTexture.OnTextureLoaded(this.LoadIconFinish)
            , LoadTextureController.LoadImageStyle.LITTLE);
        }

        int initWidth = chatBackground.width;

        // Voice messages keep the current bubble width and only left-align the text.
        if (!String.IsNullOrEmpty(info.m_GVoiceFileId))
        {
            word.alignment = NGUIText.Alignment.Left;
        }
        else
        {
            var wordsPos = word.transform.localPosition.x - chatBackground.transform.localPosition.x;
            // Otherwise the width is the printed text width plus 1.5 times the text's x offset
            // inside the background, with a minimum of 20. For example, 200 wide text at offset 10
            // gives 215.
            chatBackground.width = Mathf.Max(20, (int)(word.printedSize.x + 1.5 * wordsPos));
            LogModule.DebugLog("mytalk----initWidth 2222=====: " + chatBackground.width);
        }
    }

    public void OnLuckBagClick()
    {
    }
    #endregion
}
