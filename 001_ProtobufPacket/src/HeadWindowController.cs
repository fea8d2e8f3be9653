/*
 * Manages the head window's frame tab and red point. On enable it registers itself as the
 * instance, refreshes the red point, and shows the tab controller only when the head frame switch
 * in the game config is on. Closing also refreshes the head frame in the system settings view, if
 * that view exists.
 */
using UnityEngine;
using Games.GlobeDefine;

public class HeadWindowController : MonoBehaviour {

    private static HeadWindowController m_Instance = null;
    [SerializeField]
    public GameObject m_HeadFrameRedPoint;
    [SerializeField]
    public TabController m_HeadWindowTabController;

    public static HeadWindowController Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
        UpdateRedPoint();
        m_HeadWindowTabController.gameObject.SetActive(GlobeVar._GameConfig.m_bIsOpenHeadFrame);
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// 刷新红点
    /// </summary>
    public void UpdateRedPoint()
    {
        // With the head frame switch off, the red point is left as it is.
        if (GlobeVar._GameConfig.m_bIsOpenHeadFrame)
        {
            m_HeadFrameRedPoint.SetActive(GameManager.PlayerDataPool.PlayerHeadFrame.IsHaveNewHeadFrame());
        }
    }


    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.CustomHeadRoot);
        SocialCircleWindow.OnResumeWeb();
        if (null != SystemSetController.Instance())
        {
            SystemSetController.Instance().UpdateHeadFrame();
        }
    }

}
