/*
 * Shows the letter unlocked at a card's top intimacy level. On enable it takes the card from the
 * open intimacy screen, or else the card id chosen on the collection screen. It fills the letter
 * from the award table, plays the letter's sound effect and runs an envelope tween that opens the
 * inner letter. Sharing runs OnShare, then an optional background texture load, then the share
 * window. The window's begin callback hides listed objects and shifts m_OffsetTrans, and its
 * success or end callbacks undo this; m_ShareShifted keeps the shift from being applied or undone
 * twice.
 */
using System;
using Games;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class IntimacyLetter : MonoBehaviour 
{
	public UILabel m_Content;
	public UILabel m_UserName;
	public UILabel m_CVName;
	public UILabel m_LetterTitle;
	public ItemSlot m_Item;

	public TweenAlpha m_Out;
	public TweenAlpha m_Inside;
	public UILabel m_ContenTitle;

	public Transform m_OffsetTrans;
	public UISprite m_PlaySoundSp;

    public GameObject m_ShareObj;
    public PaintNormalizer m_sharePainterNormalizer;
    public UITexture m_shareBgTexture;
    public GameObject[] m_shareHideList;

	/// <summary>
	/// Sound effect started by Refresh, kept so OnDisable can stop it; -1 until one has played.
	/// </summary>
	private int m_EffectSoundID = -1;
    /// <summary>
    /// When true, a finished share also hides the share background and painter; OnShareEnd hides
    /// them either way.
    /// </summary>
    public bool m_shareHideBgAndPainter = true;

	/// <summary>
	/// Set by both Refresh overloads before the award lookup, and read back by OnClickPlaySound.
	/// </summary>
	private int m_CardID = -1;

	/// <summary>
	/// True from the +200 shift in OnShareBegin until the -200 in OnShareFinished.
	/// </summary>
	private bool m_ShareShifted = false;

	public static void Show()
	{
		UIManager.ShowUI (UIInfo.IntimacyMaxLvLetter, null, null);
	}

	void OnEnable()
	{
		m_Inside.gameObject.SetActive (false);
		m_Out.gameObject.SetActive (true);

		m_Out.ResetToBeginning (true);
		m_Out.SetOnFinished (OnOutTweenFinish);

        // Sharing is offered only when the intimacy screen is open.
        m_ShareObj.SetActive(UIControllerBase<IntimacyController>.Instance() != null);

		// The intimacy screen's card wins; the collection id is used only when that screen is
		// absent or has no card.
		if(UIControllerBase<IntimacyController>.Instance() != null)
		{
			Card mCard = UIControllerBase<IntimacyController>.Instance().Card;
			if(mCard != null)
			{
				Refresh(mCard);
				return;
			}
		}
		if(CollectionIntimacyController.Instance != null)
		{
			int mCardID = CollectionIntimacyController.Instance.mCurChooseCard;
			Refresh(mCardID);
			return;
		}
	}

	void OnDisable()
	{
        // Restores any share layout change and releases the painter texture before the window goes
        // away.
        OnShareEnd();
		GameManager.SoundManager.StopSoundEffect(m_EffectSoundID);
		GameManager.SoundManager.StopRealSound(); 
	}

	void OnOutTweenFinish()
	{
		m_Out.gameObject.SetActive (false);
		m_Inside.gameObject.SetActive (true);
		m_Inside.PlayForward ();
	}

	/// <summary>
	/// Fills the letter from a live card, using the card's own CV name and display name. A failed
	/// award lookup or no logged-in user returns before any label changes, and the envelope tween
	/// is then not played.
	/// </summary>
	void Refresh(Card card)
	{
		if (card == null)
		{
			return;
		}

		m_CardID = card.CardId;

		Tab_CardIntimacyAward TabAward = IntimacyTools.GetTabAward (card.CardId);
		if (TabAward == null)
		{
			return;
		}
		if (LoginData.user == null)
		{
			return;
		}
		Games.Item.Item _item = new Games.Item.Item();
		_item.DataID = TabAward.LetterID;
		m_Item.Init (_item, null, null, ItemSlot.OnClickOpenTips);

		m_Content.text = TabAward.LetterContent;
		m_CVName.text = card.GetCVName ();
		m_LetterTitle.text = StrDictionary.GetClientDictionaryString ("#{7835}", card.GetName ());

		// The finish callback set in OnEnable swaps to the inner letter when this tween ends.
		m_Out.PlayForward ();

		if (GameManager.SoundManager != null)
		{
			GameManager.SoundManager.PlaySoundEffect (TabAward.LetterSoundID);
			m_EffectSoundID = TabAward.LetterSoundID;
		}

		if(LoginData.user != null)
		{
			m_UserName.text = LoginData.user.name;
			m_ContenTitle.text = StrDictionary.GetClientDictionaryString("#{8147}", LoginData.user.name);
		}

        m_shareBgTexture.gameObject.SetActive(false);
        m_sharePainterNormalizer.gameObject.SetActive(false);

		if(m_PlaySoundSp != null)
		{
			// A CardLetterSound of -1 means the letter has no voice clip, so the play button is
			// grayed; OnClickPlaySound shows a notice for the same case.
			if (TabAward.CardLetterSound == -1)
			{
				m_PlaySoundSp.color = GlobeVar.GRAYCOLOR;
			}
			else
			{
				m_PlaySoundSp.color = GlobeVar.NORMALCOLOR;
			}
		}
	}

	/// <summary>
	/// Fills the letter from a card id alone: the title uses the name from the card's first role
	/// base attribute entry, and the CV name is the card's default.
	/// </summary>
	void Refresh(int cardID)
	{
		Tab_Card TabCard = TableManager.GetCardByID (cardID, 0);
		if (TabCard == null)
		{
			return;
		}

		m_CardID = cardID;

		Tab_RoleBaseAttr TabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(TabCard.GetRoleBaseIDStepbyIndex(0), 0);
		if (TabRoleBaseAttr == null)
		{
			return;
		}

		Tab_CardIntimacyAward TabAward = IntimacyTools.GetTabAward (cardID);
		if (TabAward == null)
		{
			return;
		}
		if (LoginData.user == null)
		{
			return;
		}
		Games.Item.Item _item = new Games.Item.Item();
		_item.DataID = TabAward.LetterID;
		m_Item.Init (_item, null, null, ItemSlot.OnClickOpenTips);

		m_Content.text = TabAward.LetterContent;
		m_LetterTitle.text = StrDictionary.GetClientDictionaryString ("#{7835}", TabRoleBaseAttr.Name);
		m_CVName.text = CardTool.GetCardDefaultCVName(cardID);

		m_Out.PlayForward ();

		// Opens the inner letter when the envelope tween ends, the same steps as OnOutTweenFinish.
		m_Out.AddOnFinished(delegate()
		{
			this.m_Out.gameObject.SetActive (false);
			m_Inside.gameObject.SetActive (true);
			m_Inside.PlayForward ();
		});

		if (GameManager.SoundManager != null)
		{
			GameManager.SoundManager.PlaySoundEffect (TabAward.LetterSoundID);
			m_EffectSoundID = TabAward.LetterSoundID;
		}

		if(LoginData.user != null)
		{
			m_UserName.text = LoginData.user.name;
			m_ContenTitle.text = StrDictionary.GetClientDictionaryString("#{8147}", LoginData.user.name);
		}

        m_shareBgTexture.gameObject.SetActive(false);
        m_sharePainterNormalizer.gameObject.SetActive(false);

		if(m_PlaySoundSp != null)
		{
			if (TabAward.CardLetterSound == -1)
			{
				m_PlaySoundSp.color = GlobeVar.GRAYCOLOR;
			}
			else
			{
				m_PlaySoundSp.color = GlobeVar.NORMALCOLOR;
			}
		}
	}

	/// <summary>
	/// Plays the letter's voice clip. If that clip is already playing it keeps running rather than
	/// restarting; if another real sound is playing, that sound is stopped first.
	/// </summary>
	public void OnClickPlaySound()
	{
		Tab_CardIntimacyAward TabAward = IntimacyTools.GetTabAward (m_CardID);
		if (TabAward == null)
		{
			return;
		}

		if (TabAward.CardLetterSound == -1) 
		{
			Utils.CenterNotice(StrDictionary.GetDicByID(9984));
			return;
		}

		if (GameManager.SoundManager.IsRealSoundPlaying()) 
		{
			if (GameManager.SoundManager.GetCurRealSoundId () != TabAward.CardLetterSound) 
			{
				GameManager.SoundManager.StopRealSound ();
				GameManager.SoundManager.PlayRealSound (TabAward.CardLetterSound, false);
			}
		} 
		else 
		{
			GameManager.SoundManager.PlayRealSound (TabAward.CardLetterSound, false);
		}
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI (UIInfo.IntimacyMaxLvLetter);
	}

	public void OnShowLetterClick()
	{
		m_Out.gameObject.SetActive (false);
		m_Inside.gameObject.SetActive (true);
	}

    /// <summary>
    /// If both screens are present, the collection screen's card is set up last, so its model is
    /// the one shown.
    /// </summary>
    public void OnShare()
    {
        m_shareBgTexture.gameObject.SetActive(true);

		if(null != UIControllerBase<IntimacyController>.Instance() &&  
           UIControllerBase<IntimacyController>.Instance().Card != null)
		{
            m_sharePainterNormalizer.Setup(UIControllerBase<IntimacyController>.Instance().Card.GetCharModelId());
            m_sharePainterNormalizer.gameObject.SetActive(true);
		}
		if(null != CollectionIntimacyController.Instance)
		{
			int mCardID = CollectionIntimacyController.Instance.mCurChooseCard;
			Tab_Card mTabCard = TableManager.GetCardByID (mCardID,0);
			if (mTabCard != null)
			{
				Tab_RoleBaseAttr TabRoleBaseAttr = TableManager.GetRoleBaseAttrByID(mTabCard.GetRoleBaseIDStepbyIndex(0), 0);
				if (TabRoleBaseAttr != null)
				{
                    m_sharePainterNormalizer.Setup(TabRoleBaseAttr.CharModelID);
                    m_sharePainterNormalizer.gameObject.SetActive(true);
				}
			}
		}

		ShareWindowControllor.ENUM_SHARETYPE mShareType = ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_CARDLETTER;
		Tab_ShareSetting mTabShareInfo = TableManager.GetShareSettingByID((int)mShareType, 0);
		// Without this row the method stops with the share background already shown and no share
		// window opened.
		if (mTabShareInfo == null)
		{
			LogModule.ErrorLog("OpenShareWindow error, invalid shareType:" + mShareType, true);
			return;
		}

		string mShareWindowBgName = ShareWindowControllor.GetShareBGBySetting(mTabShareInfo);
		UInt64 mShareWindowBG = 0;
		
		// The setting names the background as a number. An empty, non-numeric or zero value skips
		// the load and opens the share window at once; "0", for example, parses but fails the > 0
		// test.
		if (false == string.IsNullOrEmpty(mShareWindowBgName) && UInt64.TryParse(mShareWindowBgName, out mShareWindowBG) && mShareWindowBG > 0)
		{
			LoadTextureController.LoadTexture(mShareWindowBG, LoadTextureController.BucketType.Share, m_shareBgTexture, null, OnShareBgTextureLoaded,
				LoadTextureController.LoadImageStyle.ORIGINAL);
		}
		else
		{
			OnShareBgTextureLoaded(true, null);
		}
    }

    void OnShareBgTextureLoaded(bool bSucc, string textureName)
	{
        // Opens the share window whatever the load result; both arguments are ignored.
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_CARDLETTER);
	}

    void OnShareBegin()
    {
        if (null != ShareWindowControllor.Instance)
        {
            for (int i = 0; i < m_shareHideList.Length; ++i)
            {
                if (m_shareHideList[i] != null)
                {
                    m_shareHideList[i].SetActive(false);
                }
            }

            // Undone by the -200 in OnShareFinished, which OnShareEnd also calls if the share did
            // not finish.
            if (!m_ShareShifted)
            {
                m_OffsetTrans.localPosition = new Vector3(m_OffsetTrans.localPosition.x + 200, m_OffsetTrans.localPosition.y);
            }
            m_ShareShifted = true;
            ShareWindowControllor.Instance.CloudImageName = string.Empty;
            // Registers OnShareFinished so the layout is restored after a successful share.
            ShareWindowControllor.Instance.SetOnShareSuccessDelegate(OnShareFinished);
        }
    }

    void OnShareFinished()
    {
        if (m_shareHideBgAndPainter)
        {
            m_shareBgTexture.gameObject.SetActive(false);
            m_sharePainterNormalizer.gameObject.SetActive(false);
        }

        for (int i = 0; i < m_shareHideList.Length; ++i)
        {
            if (m_shareHideList[i] != null)
            {
                m_shareHideList[i].SetActive(true);
            }
        }

        if (m_ShareShifted)
        {
            m_OffsetTrans.localPosition = new Vector3(m_OffsetTrans.localPosition.x - 200, m_OffsetTrans.localPosition.y);
            m_ShareShifted = false;
        }
    }

    /// <summary>
    /// Called when the share window closes and from OnDisable. It undoes the shift only if it is
    /// still applied, then clears the painter's texture and hides the share background and painter.
    /// </summary>
    void OnShareEnd()
    {
        if (m_ShareShifted)
        {
            OnShareFinished();
        }
        AssetManager.SetTexture(m_sharePainterNormalizer.UIMainTexture, null);
        m_shareBgTexture.gameObject.SetActive(false);
        m_sharePainterNormalizer.gameObject.SetActive(false);
    }
}
