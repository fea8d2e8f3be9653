/*
 * Hosts the invite panel: one tab per BaseInviteLogic and a wrap list showing the selected tab's
 * rows. Open hands the logic list to UIManager.ShowUI. OnOpen then reaches the instance through
 * Ins, which Awake set, sets up the tab buttons and selects tab 0. Each tab change asks that tab's
 * logic to rebuild its list and fills the rows through the logic's OnUpdateInviteItem. OnClose
 * hides the tabs, resets each logic, and closes the UI.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class InviteRootController : MonoBehaviour
{
    public ListWrapController m_WrapList;
    public GameObject m_EmptyNode = null;
    public UILabel m_EmptyNodeLab = null;
    public UILabel m_TitleNodeLab = null;

    public GameObject m_TabButPrefab;
    public UIGrid m_TabGrid;
    public static List<ulong> SelectGuids;
    public TabController m_PageController;

    /// <summary>
    /// Index i here matches tab button i; OnOpen replaces the whole list.
    /// </summary>
    private List<BaseInviteLogic> inviteDatas = new List<BaseInviteLogic>();
    /// <summary>
    /// Tab buttons are reused across openings and only ever added to; OnClose hides them.
    /// </summary>
    private List<GameObject> m_TabButs = new List<GameObject>();

    private static InviteRootController s_Instance = null;
    public static InviteRootController Ins
    {
        get { return s_Instance; }
    }

    /// <summary>
    /// A null or empty list opens nothing.
    /// </summary>
    public static void Open(List<BaseInviteLogic> data)
    {
        if (data == null || data.Count == 0)
        {
            return;
        }

        UIManager.ShowUI(UIInfo.InviteRoot, OnOpen, data);
    }

    /// <summary>
    /// Reuses existing tab buttons first and clones the prefab only for extra tabs. Every button is
    /// relabelled with its logic's TabString.
    /// </summary>
    static private void OnOpen(bool success, object param)
    {
        if (success && param != null)
        {
            Ins.inviteDatas = (List<BaseInviteLogic>)param;
            if (Ins.inviteDatas != null)
            {
                for (int i = 0; i < Ins.inviteDatas.Count; i++)
                {
                    if (Ins.m_TabButs.Count > i)
                    {
                        Ins.m_TabButs[i].SetActive(true);
                        var labs = Ins.m_TabButs[i].GetComponentsInChildren<UILabel>();
                        for (int il = 0; il < labs.Length; ++il)
                        {
                            labs[il].text = Ins.inviteDatas[i].TabString;
                        }
                    }
                    else
                    {
                        // The clone goes under the prefab's parent, named by its index, and the
                        // grid is repositioned after each new button.
                        GameObject button = AssetManager.InstantiateObjToParent(Ins.m_TabButPrefab, Ins.m_TabButPrefab.transform.parent, i.ToString());
                        if (null != button)
                        {
                            button.SetActive(true);
                            Ins.m_TabButs.Add(button);
                            var labs = button.GetComponentsInChildren<UILabel>();
                            for (int il = 0; il < labs.Length; ++il)
                            {
                                labs[il].text = Ins.inviteDatas[i].TabString;
                            }
                            Ins.m_TabGrid.Reposition();
                        }
                    }
                }

                // After the tab controller is initialised, selecting tab 0 shows the first logic's
                // list.
                Ins.m_PageController.InitData(true);
                Ins.OnPageTabChanged(Ins.m_PageController.GetTabButton(0));
            }
        }
    }

    /// <summary>
    /// Sets the static instance used by OnOpen, FriendBaseInviteLogic and InviteItem.Update, and
    /// routes tab changes to OnPageTabChanged.
    /// </summary>
    void Awake()
    {
        s_Instance = this;
        m_PageController.delTabChanged = new TabController.TabChangedDelegate(OnPageTabChanged);
    }

    void OnDestroy()
    {
        s_Instance = null;
    }

    // the list of the page shown now
    public void InitShowList()
    {
        OnPageTabChanged(m_PageController.GetHighlightTab());
    }

    /// <summary>
    /// An out-of-range index hides the wrap list; a null logic leaves the view unchanged. Otherwise
    /// the list is rebuilt every call, and a count of 0 shows EmptyString instead of rows.
    /// </summary>
    public void InitShowList(int index)
    {
        if (index < 0 || index >= inviteDatas.Count)
        {
            m_WrapList.gameObject.SetActive(false);
            return;
        }

        if (inviteDatas[index] == null)
        {
            return;
        }

        int nCount = inviteDatas[index].InitShowList();
        m_TitleNodeLab.text = inviteDatas[index].TitleString;
        m_EmptyNode.SetActive(false);
        if (nCount == 0)
        {
            m_EmptyNodeLab.text = inviteDatas[index].EmptyString;
            m_EmptyNode.SetActive(true);
            m_WrapList.gameObject.SetActive(false);
            return;
        }

        // The row filler indexes the list that InitShowList has just rebuilt.
        m_WrapList.InitList(nCount, inviteDatas[index].OnUpdateInviteItem);
        m_EmptyNode.SetActive(false);
        m_WrapList.gameObject.SetActive(true);

    }

    public void OnClose()
    {
        for (int i = 0; i < m_TabButs.Count; ++i)
        {
            if (null != m_TabButs[i])
            {
                m_TabButs[i].SetActive(false);
            }
        }
        for (int i = 0; i < inviteDatas.Count; ++i)
        {
            if (inviteDatas[i] != null)
            {
                // Each logic's OnClose empties its SelectGuids, so invited states from this
                // session are not carried into the next opening.
                inviteDatas[i].OnClose();
            }
        }
        UIManager.CloseUI(UIInfo.InviteRoot);
    }

    public void OnPageTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }
        // The selected tab's position becomes the index into inviteDatas.
        int nPageIndex = m_PageController.GetTabButtonIndex(tab);

        InitShowList(nPageIndex);
    }
}
