/*
 * Controls the photo screen: a tab bar that shows one option panel per tab, a collapsible menu, a
 * share button and an exit button. Awake hooks the tab event and hides the menu, the panels and
 * the label. Sharing hides this object between the begin and end callbacks. Closing restores the
 * main player's default animation, clears its effects and the photo data, and stops the UI effect.
 * It then sets bit 22 of the main camera's culling mask and clears Display.PhotoHidePlayer.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

public class PhotoController : MonoBehaviour
{
    public GameObject m_PhotoMenuNode;
    public TabController m_TabController;
    public TabButton[] m_PageButton;
    public UILabel m_Label;
    public GameObject[] m_options;

    private int m_CurPage;
    private bool m_bHide;

    public void Awake()
    {
        Init();
        InitVisible();
    }

    private void Init()
    {
        m_TabController.delTabChanged += OnPageTabChanged;
    }

    private void OnPageTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }
        // The tab's position in the controller is used as the panel index, so m_options must be
        // ordered like the tabs.
        m_CurPage = m_TabController.GetTabButtonIndex(tab);
        ActiveTabContent((int)m_CurPage);
    }

    /// <summary>
    /// Activates only the panel at index and hides all others; an index outside the array hides
    /// every panel.
    /// </summary>
    private void ActiveTabContent(int index)
    {
        for (int i = 0; i < m_options.Length; i++)
        {
            if (m_options[i] == null)
            {
                continue;
            }
            m_options[i].SetActive((index == i));
        }
    }

    public void OnPhotoClick()
    {
        ShareWindowControllor.ShowUIPhotoShare(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN);
    }

    private void OnShareBegin()
    {
        gameObject.SetActive(false);
    }

    private void OnShareEnd()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// The flag flips before the null check, so it flips even when there is no menu node. Opening
    /// the menu also shows the page of the selected tab.
    /// </summary>
    public void OnSpreadMenuClick()
    {
        m_bHide = !m_bHide;
        if (m_PhotoMenuNode == null)
        {
            return;
        }

        if (m_bHide)
        {
            m_PhotoMenuNode.SetActive(true);

            ActiveTabContent(m_CurPage);
        }
        else
        {
            m_PhotoMenuNode.SetActive(false);
        }
    }


    public void OnClosePhotoClick()
    {
        if (ObjManager.MainPlayer != null)
        {
            // The player-side resets run only when a main player exists; the camera mask and
            // display flag are restored either way.
            ObjManager.MainPlayer.PlayAnim(ObjManager.MainPlayer.CurDefaultAnimId, true, true);
            ObjManager.MainPlayer.ClearEfffect();
            GameManager.PlayerDataPool.PhotoData.SculpOptionInfo.Clear();
            GameManager.PlayerDataPool.PhotoData.EffectOptionInfo.Clear();

            if (EffectOption.Instance != null)
            {
                EffectOption.Instance.Stop();
            }
        }

        // ORing in bit 22 enables that layer without touching the other bits of the mask.
        Camera.main.cullingMask = Camera.main.cullingMask | (1 << 22);

        Display.PhotoHidePlayer = false;
    }

    private void InitVisible()
    {
        if (m_PhotoMenuNode == null || m_Label == null)
        {
            return;
        }
        for (int i = 0; i < m_options.Length; i++)
        {
            if (m_options[i] == null)
            {
                continue;
            }
            m_options[i].gameObject.SetActive(false);
        }

        m_PhotoMenuNode.SetActive(false);
        m_Label.gameObject.SetActive(false);
    }
}
