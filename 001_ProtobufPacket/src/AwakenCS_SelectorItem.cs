/*
 * Represents one selectable level of an awaken material copy scene. Init sets the open or closed
 * look and the enter icon, and stores the row and level index. A click on an open item is passed
 * to UIAwakenMatCS, a closed item shows a center notice instead, and GetCopyScene resolves the
 * row's copy scene for the stored level index.
 */
using UnityEngine;
using Games.Table;
using Games;

public class AwakenCS_SelectorItem : MonoBehaviour
{
    public StateGroup m_BtnState;
    public StateGroup m_LineState;
    public GameObject m_EnterIcon;

    Tab_AwakenMatCopyScene m_TabAwakeCS = null;
    int m_LevelIndex = -1;
    bool m_ShowEnter = false;
    bool m_IsOpen = true;

    public Tab_AwakenMatCopyScene TabAwakeCS {
        get{ return m_TabAwakeCS; }
    }
    public int LevelIndex {
        get { return m_LevelIndex; }
        set { m_LevelIndex = value; }
    }
    public bool ShowEnter {
        get { return m_ShowEnter; }
    }

    /// <summary>
    /// Visual states change before the fields are stored; m_LineState is optional, but m_BtnState
    /// and m_EnterIcon are used without a null check.
    /// </summary>
    public void Init(Tab_AwakenMatCopyScene tAwakeCS, int nLevelIndex,bool bOpen ,bool bShowEnter)
    {
        if (bOpen)
        {
            if (m_LineState != null)
                m_LineState.ChangeState("Open");
            m_BtnState.ChangeState("Normal");
        }
        else
        {
            if (m_LineState != null)
                m_LineState.ChangeState("Close");
            m_BtnState.ChangeState("Off");
        }

        m_EnterIcon.SetActive(bShowEnter);

        m_TabAwakeCS = tAwakeCS;
        m_LevelIndex = nLevelIndex;
        m_IsOpen = bOpen;
        m_ShowEnter = bShowEnter;
    }

    public void SetHighLight(bool val)
    {
        // Closed items keep their Off state, and only open items switch between Choosen and
        // Normal.
        if (m_IsOpen)
            m_BtnState.ChangeState(val ? "Choosen" : "Normal");
    }

    void OnClick()
    {
        if (!m_IsOpen)
        {
            Utils.CenterNotice(5649, false);
            return;
        }

        if (UIAwakenMatCS.Ins != null)
            UIAwakenMatCS.Ins.OnSelectItem(this);
    }

    public Tab_CopyScene GetCopyScene()
    {
        if (m_TabAwakeCS == null)
            return null;
        return TableManager.GetCopySceneByID(m_TabAwakeCS.GetCopyScenebyIndex(m_LevelIndex), 0);
    }
}
