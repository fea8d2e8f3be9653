/*
 * Drives the AR onboarding prompts as a single-instance panel. Start puts it in the plane-search
 * state, and ChangeUIState then moves it through portal creation, portal click and house entry by
 * showing one prompt node and hiding the rest. Button clicks are forwarded to ARLogic when it
 * exists. HandleARPlaneClick replays the portal effect and, after a fixed delay, switches to the
 * portal-click prompt. The static Instance is set in Awake and cleared in OnDestroy, so callers
 * must null-check it.
 */
using UnityEngine;

public class ARMainUIController : MonoBehaviour {

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no panel is alive.
    /// </summary>
    private static ARMainUIController m_Instance = null;
    public static ARMainUIController Instance
    {
        get { return m_Instance; }
    }

    public GameObject m_SearchPlaneNotice;
    public GameObject m_CreatePortalNotice;
    public GameObject m_CreatePortalEffect;
    public GameObject m_ClickPortalNotice;
    public GameObject m_EnterHouseEffect;

    public enum UIState
    {
        /// <summary>
        /// Not a real step: ChangeUIState(Invalid) hides every node.
        /// </summary>
        Invalid = -1,
        SearchPlane,    // 搜索平面
        CreatePortal,   // 点击创建传送门
        ClickPortal,    // 点击传送门
        EnterHouse      // 即将进入新手村
    }

    /// <summary>
    /// Last state passed to ChangeUIState; reset to Invalid when the panel is destroyed.
    /// </summary>
    private UIState m_ARUIState = UIState.Invalid;

    // Use this for initialization
    void Awake ()
    {
        m_Instance = this;
    }

    void Start()
    {
        ChangeUIState(UIState.SearchPlane);
    }

    void OnUIOpen()
    {
        // Closes the panel at once when it opens before any scene exists or outside an AR scene.
        if ((GameManager.CurScene == null) || !GameManager.CurScene.IsARScene())
            UIManager.CloseUI(UIInfo.ARMainUI);
    }

    void OnDestroy()
    {
        m_Instance = null;
        m_ARUIState = UIState.Invalid;
    }

    // 关闭游戏
    public void OnCloseClick()
    {
        if (ARLogic.Instance != null)
            ARLogic.Instance.HandleARClose();
    }

    /// <summary>
    /// Each case sets all five nodes explicitly, so the result never depends on the previous state.
    /// m_CreatePortalEffect is off in every case and is only switched on by HandleARPlaneClick.
    /// </summary>
    public void ChangeUIState(UIState state)
    {
        switch (state)
        {
            case UIState.Invalid:
                {
                    m_SearchPlaneNotice.SetActive(false);
                    m_CreatePortalNotice.SetActive(false);
                    m_CreatePortalEffect.SetActive(false);
                    m_ClickPortalNotice.SetActive(false);
                    m_EnterHouseEffect.SetActive(false);
                }
                break;
            case UIState.SearchPlane:
                {
                    m_SearchPlaneNotice.SetActive(true);
                    m_CreatePortalNotice.SetActive(false);
                    m_CreatePortalEffect.SetActive(false);
                    m_ClickPortalNotice.SetActive(false);
                    m_EnterHouseEffect.SetActive(false);
                }
                break;
            case UIState.CreatePortal:
                {
                    m_SearchPlaneNotice.SetActive(false);
                    m_CreatePortalNotice.SetActive(true);
                    m_CreatePortalEffect.SetActive(false);
                    m_ClickPortalNotice.SetActive(false);
                    m_EnterHouseEffect.SetActive(false);
                }
                break;
            case UIState.ClickPortal:
                {
                    m_SearchPlaneNotice.SetActive(false);
                    m_CreatePortalNotice.SetActive(false);
                    m_CreatePortalEffect.SetActive(false);
                    m_ClickPortalNotice.SetActive(true);
                    m_EnterHouseEffect.SetActive(false);
                }
                break;
            case UIState.EnterHouse:
                {
                    m_SearchPlaneNotice.SetActive(false);
                    m_CreatePortalNotice.SetActive(false);
                    m_CreatePortalEffect.SetActive(false);
                    m_ClickPortalNotice.SetActive(false);
                    m_EnterHouseEffect.SetActive(true);
                }
                break;
        }

        // A value outside the enum matches no case, so it leaves the nodes untouched but is still
        // recorded.
        m_ARUIState = state;
    }

    // 创建传送门
    public void OnCreatePortalClick()
    {
        if (ARLogic.Instance != null)
            ARLogic.Instance.HandleCreatePortalClick();
    }

    public void HandleARPlaneClick()
    {
        m_CreatePortalNotice.SetActive(false);
        // Deactivating before activating restarts the effect even if it is already showing. After
        // 1.33 seconds, OnPortalEffectOver switches to ClickPortal, which also turns the effect
        // off. Invoke finds that method by its string name, so renaming the method silently stops
        // the switch.
        m_CreatePortalEffect.SetActive(false);
        m_CreatePortalEffect.SetActive(true);

        // 传送门持续时间
        Invoke("OnPortalEffectOver", 1.33f);
    }

    private void OnPortalEffectOver()
    {
        ChangeUIState(UIState.ClickPortal);
    }
}
