/*
 * Shows a card's three biography entries as tabs, with voice playback, red-dot markers for new
 * entries and a screenshot share. Awake registers the single instance. Init must run with a card:
 * it stores the card, shows the panel, locks tabs 2 and 3 below their intimacy thresholds and
 * fills the text. OnEnable rewires the tab delegate, selects the first tab and refreshes the red
 * dots. OnTabChange maps the tab to an entry index, redraws, and records the entry as seen.
 * Sharing hides listed objects in OnShareBegin and restores them in OnShareEnd, using an array of
 * visibility flags.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class IntimacyLegend : UIControllerBase<IntimacyLegend> {
    public TabController m_Tab;
    public UILabel m_Content;
    public PaintNormalizer m_Paint;
    public UILabel m_CVNameLabel;
    public UIScrollView m_SV;
    public UISprite m_SoundSp;
    public GameObject m_Red1;
    public GameObject m_Red2;
    public GameObject m_Red3;
    private Card m_Card;
    /// <summary>
    /// Biography entry index 0 to 2, used both for the text and the voice lookups.
    /// </summary>
    private int m_CurIdx;
    /// <summary>
    /// Visibility of each m_shareHideList entry, recorded just before sharing so that only objects
    /// that were visible get shown again.
    /// </summary>
    private bool[] m_isVisibleShareObjs;
    public GameObject[] m_shareHideList;
    
    private void Awake()
    {
        SetInstance(this);
    }

    private void OnEnable()
    {
        m_Tab.delTabChanged = OnTabChange;
        m_Tab.ChangeTab(0);
        m_CurIdx = 0;

        UpdateRed();
    }

    /// <summary>
    /// m_Card is assigned before SetActive(true), so when that call triggers OnEnable, UpdateRed
    /// reads this card. A missing extend or story row returns early and leaves the panel's active
    /// state unchanged.
    /// </summary>
    public void Init(Card nCard)
    {
        if (nCard == null) return;
        m_Card = nCard;
        Tab_CardExtend tExt = m_Card.GetTable_CardExtend();
        if (tExt == null) return;
        Tab_CardStory tStory = TableManager.GetCardStoryByID(m_Card.CardId, 0);
        if (tStory == null) return;
        gameObject.SetActive(true);

        Tab_RoleBaseAttr tAttr = CardTool.GetDefaultRoseBase(nCard.CardId);
        if (tAttr != null)
        {
            m_Paint.Setup(tAttr.CharModelID);
        }
        m_CVNameLabel.text = tExt.CVName;
        TabButton btn = m_Tab.GetTabButton("2");
        if (btn != null)
        {
            // A tab is disabled when the card's intimacy level is below the threshold for that
            // entry. For example, a threshold of 3 and a level of 2 disables it.
            btn.SetDisabled(!(m_Card.Intimacy.IntimacyLevel >= tStory.GetBiographyIntimacybyIndex(1)));
            btn.delOnDisableClick = OnDisableTab2Click;
        }
        btn = m_Tab.GetTabButton("3");
        if (btn != null)
        {
            btn.SetDisabled(!(m_Card.Intimacy.IntimacyLevel >= tStory.GetBiographyIntimacybyIndex(2)));
            btn.delOnDisableClick = OnDisableTab3Click;
        }
        RefreshContent();
    }

    /// <summary>
    /// Tab names "1", "2" and "3" map to indices 0, 1 and 2. Any other name keeps the previous
    /// index, but the content is still refreshed and the click is still saved.
    /// </summary>
    private void OnTabChange(TabButton tab)
    {
        switch (tab.name)
        {
            case "1":
                m_CurIdx = 0;
                break;
            case "2":
                m_CurIdx = 1;
                break;
            case "3":
                m_CurIdx = 2;
                break;
            default:
                break;
        }
        RefreshContent();
        m_SV.ResetPosition();
        PlayerPreferenceData.SaveClickCardLegend(m_Card.CardId, m_CurIdx);
    }
    
    private void RefreshContent()
    {
        if (m_Card == null) return;
        Tab_CardStory tStory = TableManager.GetCardStoryByID(m_Card.CardId, 0);
        if (tStory == null) return;
        // Turns each "#r" marker in the table text into a line break.
        m_Content.text = tStory.GetBiographybyIndex(m_CurIdx).Replace("#r", "\n");
        // A voice id of -1 means the entry has no voice, so the sound icon is greyed.
        if(tStory.GetBiographyVoicebyIndex(m_CurIdx) != -1)
        {
            m_SoundSp.color = Games.GlobeDefine.GlobeVar.NORMALCOLOR;
        }
        else
        {
            m_SoundSp.color = Games.GlobeDefine.GlobeVar.GRAYCOLOR;
        }
    }

    public void OnClickStoryPlaySound()
    {
        if (m_Card == null) return;
        Tab_CardStory tStory = TableManager.GetCardStoryByID(m_Card.CardId, 0);
        // The index is checked against the voice array length before it is read.
        if(tStory != null && m_CurIdx >= 0 && m_CurIdx < tStory.getBiographyVoiceCount())
        {
            int id = tStory.GetBiographyVoicebyIndex(m_CurIdx);
            if (id == -1)
            {
                Games.Utils.CenterNotice(StrDictionary.GetDicByID(9984), false);
                return;
            }

            // If the same voice is already playing, nothing happens, so it does not restart. A
            // different voice is stopped before the new one starts.
            if (GameManager.SoundManager.IsRealSoundPlaying())
            {
                if (GameManager.SoundManager.GetCurRealSoundId() != id)
                {
                    GameManager.SoundManager.StopRealSound();
                    GameManager.SoundManager.PlayRealSound(id);
                }
            }
            else
            {
                GameManager.SoundManager.PlayRealSound(id);
            }
        }
    }

    private void StopPlaySound()
    {
        if (GameManager.SoundManager.IsRealSoundPlaying())
        {
            GameManager.SoundManager.StopRealSound();
        }
    }

    public void OnClickExit()
    {
        if (IntimacyController.Instance() != null)
        {
            IntimacyController.Instance().HandleOnPopWindowClose();
        }
    }

    /// <summary>
    /// Each disabled-tab handler shows string 7788, formatted with the intimacy level required by
    /// its entry: index 0, 1 or 2.
    /// </summary>
    private void OnDisableTab1Click()
    {
        Tab_CardStory tStory = TableManager.GetCardStoryByID(m_Card.CardId, 0);
        if (tStory == null) return;
        Games.Utils.CenterNotice(StrDictionary.GetDicByID(7788, tStory.GetBiographyIntimacybyIndex(0)), false);
    }

    private void OnDisableTab2Click()
    {
        Tab_CardStory tStory = TableManager.GetCardStoryByID(m_Card.CardId, 0);
        if (tStory == null) return;
        Games.Utils.CenterNotice(StrDictionary.GetDicByID(7788, tStory.GetBiographyIntimacybyIndex(1)), false);
    }

    private void OnDisableTab3Click()
    {
        Tab_CardStory tStory = TableManager.GetCardStoryByID(m_Card.CardId, 0);
        if (tStory == null) return;
        Games.Utils.CenterNotice(StrDictionary.GetDicByID(7788, tStory.GetBiographyIntimacybyIndex(2)), false);
    }

    /// <summary>
    /// Each red dot is active while StoryManager reports that entry as new for the current card.
    /// </summary>
    public void UpdateRed()
    {
        m_Red1.SetActive(StoryManager.IsCardLegendNew(m_Card, 0));
        m_Red2.SetActive(StoryManager.IsCardLegendNew(m_Card, 1));
        m_Red3.SetActive(StoryManager.IsCardLegendNew(m_Card, 2));
    }

    public void OnShare()
    {
        ShareController.ShareBoardPreInfo info = new ShareController.ShareBoardPreInfo();
        info.shareBoardType = ShareController.ShareBoardType.ScreenShot;
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_CARDBAGINFO, info);
    }

    /// <summary>
    /// The flag array is allocated on the first share, sized to the hide list. Null entries are
    /// recorded as not visible, so OnShareEnd leaves them alone.
    /// </summary>
    private void OnShareBegin()
    {
        if (null != ShareWindowControllor.Instance)
        {
            ShareWindowControllor.Instance.CloudImageName = string.Empty;
            ShareWindowControllor.Instance.SetOnShareSuccessDelegate(OnShareFinished);
        }

        //hide objects
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            if (m_isVisibleShareObjs == null)
            {
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            }

            for (int i = 0; i < m_shareHideList.Length; i++)
            {
                if (m_shareHideList[i] != null)
                {
                    m_isVisibleShareObjs[i] = m_shareHideList[i].activeSelf;
                    if (m_isVisibleShareObjs[i])
                    {
                        m_shareHideList[i].SetActive(false);
                    }
                }
                else
                {
                    m_isVisibleShareObjs[i] = false;
                }
            }
        }
    }

    private void OnShareFinished()
    {
    }

    /// <summary>
    /// Reactivates only the objects recorded as visible in OnShareBegin, so objects that were
    /// already hidden stay hidden.
    /// </summary>
    private void OnShareEnd()
    {
        //restore hidden objects
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            for (int i = 0; i < m_isVisibleShareObjs.Length; i++)
            {
                if (m_isVisibleShareObjs[i] && null != m_shareHideList[i])
                {
                    m_shareHideList[i].SetActive(true);
                }
            }
        }
    }

}
