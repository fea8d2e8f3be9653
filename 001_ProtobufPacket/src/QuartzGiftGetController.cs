/*
 * Pages through received quartz in a fixed set of slots. Cache appends to a static list; Show
 * opens QuartzGetWindow for a single quartz or the preview UI for several. Start sorts by star and
 * shows page 1, and CloseUI advances one page per call until the last, then closes and clears the
 * list. OnDestroy lets QuartzGiftChooseWindow offer a pending gift again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Games.Table;
using PBQuartz = ProtobufPacket._QUARTZ;

public class QuartzGiftGetController : MonoBehaviour 
{
    public UIGrid m_Grid;

    public QuartzGiftGetItem[] m_ItemArray;

    public UIPlayEffect m_OpenEffect;

    static List<PBQuartz> m_QuartzList = new List<PBQuartz>();

    int m_NowPage;

    /// <summary>
    /// Ceiling division of the quartz count by the slot count: 7 quartz in 3 slots give 3 pages.
    /// </summary>
    int m_TotalPage
    {
        get
        {
            return m_QuartzList.Count % m_ItemArray.Length == 0 ? m_QuartzList.Count/m_ItemArray.Length : m_QuartzList.Count / m_ItemArray.Length + 1;
        }
    }

    public static QuartzGiftGetController _Ins = null;

    public static void Cache(List<PBQuartz> quartzList)
    {
        m_QuartzList.AddRange(quartzList);
    }

    public static void Show()
    {
        if (m_QuartzList.Count <= 0)
        {
            return;
        }

        if( m_QuartzList.Count == 1 )
        {
            QuartzGetWindow.ShowUI(m_QuartzList,true);

            // Clearing is safe here because QuartzGetWindow.ShowUI copies the entries into its own
            // list.
            m_QuartzList.Clear();
        }
        else if( m_QuartzList.Count > 1 )
        {
            UIManager.ShowUI(UIInfo.QuartzGiftGetPreviewRoot, null, null, UIStack.StackType.PushAndPop);
        }
    }

    public void CloseUI()
    {
        if (m_NowPage < m_TotalPage)
        {
            m_NowPage++;
            Refresh();
        }
        else
        {
            UIManager.CloseUI(UIInfo.QuartzGiftGetPreviewRoot,false);
            m_QuartzList.Clear();
        }
    }

    void Awake()
    {
        _Ins = this;
    }

    void OnDestroy()
    {
        _Ins = null;

        QuartzGiftChooseWindow.TryShow();
    }

    void Start()
    {
        m_NowPage = 1;
        m_QuartzList.Sort( QuartzTool.PBQuartzSort_Star );
        Refresh();
    }

    void Refresh()
    {
        // Stopping before playing restarts the sound on every page.
        GameManager.SoundManager.StopSoundEffect(67);
        GameManager.SoundManager.PlaySoundEffect(67);

        m_OpenEffect.Play();

        for (int i = 0; i < m_ItemArray.Length; ++i)
        {
            // Maps a slot to a list index: page 2 with 3 slots covers indexes 3 to 5. Slots past
            // the end are hidden, and QuartzGiftGetItem.Refresh reactivates them later.
            int realIdx = (m_NowPage - 1) * m_ItemArray.Length + i;

            if (realIdx >= m_QuartzList.Count)
            {
                m_ItemArray[i].gameObject.SetActive(false);
                continue;
            }

            m_ItemArray[i].Refresh(m_QuartzList[realIdx]);
        }

        m_Grid.Reposition();
    }

    void OnWrapScroll(QuartzGiftGetItem itemLogic, int idx)
    {
        if (idx < 0 || idx >= m_QuartzList.Count)
        {
            return;
        }
        if (itemLogic != null)
        {
            itemLogic.Refresh(m_QuartzList[idx]);
        }
    }
}
