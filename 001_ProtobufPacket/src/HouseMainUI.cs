using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// The house (yard) scene's main window: the bottom-right buttons, the feed-rabbit entry and its red
/// point, and the button over a card that the AR camera looks at.
/// </summary>
public class HouseMainUI : UIControllerBase<HouseMainUI>
{
    public GameObject m_BottomRight;
    public GameObject m_ARCardBtn;
    public GameObject m_FeedRabbitBtn;
    public GameObject m_FeedRabbitRedPoint;

    void Awake()
    {
        SetInstance(this);
    }

    void Start()
    {
        HideARCardBtn();
        UpdateFeedRabbitInfo();
        UpdateRedPoint();
    }

    void OnDestroy()
    {
        if (Instance() == this)
        {
            SetInstance(null);
        }
    }

    // the yard's back button: the player goes back to the lobby
    public void OnClickClose()
    {
        GameManager.EnterMainLobby();
    }

    // Hidden while the relax-anim panel is open, shown again when it closes.
    public void ShowBottomRight(bool bShow)
    {
        if (m_BottomRight != null)
        {
            m_BottomRight.SetActive(bShow);
        }
    }

    // pos is in UI world space.
    public void ShowARCardBtn(Vector3 pos)
    {
        if (m_ARCardBtn == null)
        {
            return;
        }
        m_ARCardBtn.SetActive(true);
        m_ARCardBtn.transform.position = pos;
    }

    public void HideARCardBtn()
    {
        if (m_ARCardBtn != null)
        {
            m_ARCardBtn.SetActive(false);
        }
    }

    public void OnClickARCardBtn()
    {
        if (HouseARLogic.Instance != null)
        {
            HouseARLogic.Instance.HandleARCardClick();
        }
    }

    public void HandleHouseARClose()
    {
        HideARCardBtn();
        ShowBottomRight(true);
    }

    // the feed button: the window that feeds the yard's rabbit (HouseFeedRabbitController closes it)
    public void OnClickFeedRabbit()
    {
        UIManager.ShowUI(UIInfo.SiZhaiFeed);
    }

    public void UpdateFeedRabbitInfo()
    {
        if (m_FeedRabbitBtn != null)
        {
            m_FeedRabbitBtn.SetActive(GameManager.PlayerDataPool.FeedRabbitUserData.IsOpen());
        }
    }

    public void UpdateRedPoint()
    {
        if (m_FeedRabbitRedPoint != null)
        {
            m_FeedRabbitRedPoint.SetActive(GameManager.PlayerDataPool.FeedRabbitUserData.isShowRedpoint());
        }
    }

    // The house tutorial's steps in this window end on a click of the mask or of its bottom.
    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroup(TutorialGroup.House))
        {
            TutorialRoot.TutorialOver();
        }
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroup(TutorialGroup.House))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
