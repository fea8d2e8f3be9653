/*
 * Lists the first skin of each talisman group in the table, shows how many of those skins the
 * player has collected, and shows details for one chosen skin. Start fills m_TabSkin once and
 * passes its count to the wrap list, which calls OnTalismanWrapUpdate for each visible row. Rows
 * read CurShowSkin through the static _Ins to decide whether they are highlighted. A row click
 * calls HandleItemClick, which changes the chosen skin, redraws the detail panel and refreshes
 * every row so the highlight moves. Show sets CollectionRoot.mutex and OnDisable clears it.
 */
using System.Collections.Generic;
using Games.Table;
using Games.Item;
using Games.Cards;
using Games.Datas;
using UnityEngine;
using Games.Event;

public class CollectionTalismanController : MonoBehaviour
{
    public static CollectionTalismanController _Ins = null;
    public ListWrapController m_Wrap;
    public StateGroup m_State = null;
    public UITexture m_Paint;
    public UISprite m_RenYaoIcon;
    public UILabel m_SkinName;
    public UILabel m_DescLabel;
    public UILabel m_UnLockCountLabel;

    private List<Tab_TalismanSkin> m_TabSkin = new List<Tab_TalismanSkin>();
    private Tab_TalismanSkin m_CurShowSkin = null;
    /// <summary>
    /// Returns -1 while no skin is chosen, which happens when the table gave no non-empty groups;
    /// rows compare this against skin ids, so then no row is highlighted.
    /// </summary>
    public int CurShowSkin
    {
        get
        {
            if (null == m_CurShowSkin)
            {
                return -1;
            }
            else
            {
                return m_CurShowSkin.Id;
            }
        }
    }

    /// <summary>
    /// 展示
    /// </summary>
    public static void Show()
    {
        UIManager.ShowUI(UIInfo.CollectionTalismanRoot);
        CollectionRoot.mutex = true;
    }
    public void Close()
    {
        UIManager.CloseUI(UIInfo.CollectionTalismanRoot);
    }
    public static void ForceClose()
    {
        if (_Ins == null)
            return;
        _Ins.Close();
    }

    void Awake()
    {
        _Ins = this;
    }

    void Start ()
    {
        int unLockCount = 0;
        Dictionary<int, List<Tab_TalismanSkin>>.Enumerator it = TableManager.GetTalismanSkin().GetEnumerator();
        while (it.MoveNext())
        {
            // Empty groups are skipped so that Value[0] cannot throw, and they add to neither the
            // total nor the collected count.
            if (it.Current.Value.Count <= 0)
                continue;

            m_TabSkin.Add(it.Current.Value[0]);
            if (GameManager.PlayerDataPool.CollectionData.IsGetTalisman(it.Current.Value[0].Id))
            {
                unLockCount += 1;
            }
        }

        if (m_TabSkin.Count > 0)
        {
            m_CurShowSkin = m_TabSkin[0];
        }

        m_Wrap.InitList(m_TabSkin.Count, OnTalismanWrapUpdate);  
        // For example, with 3 of 10 listed skins collected the label reads "3/10".
        m_UnLockCountLabel.text = string.Format("{0}/{1}",unLockCount.ToString(), m_TabSkin.Count.ToString());
        RefreshDetail();
    }
    void OnDestroy()
    {
        _Ins = null;
    }

    void OnDisable()
    {
        CollectionRoot.mutex = false;
    }

    private void OnTalismanWrapUpdate(GameObject obj, int idx)
    {
        // Ignores any index the wrap passes that falls outside the list.
        if (idx < 0 || idx >= m_TabSkin.Count)
            return;

        CollectionTalismanItem item = obj.GetComponent<CollectionTalismanItem>();
        if (item != null)
        {
            item.Refresh(m_TabSkin[idx]);
        }
    }

    public void HandleItemClick(Tab_TalismanSkin tSkin)
    {
        m_CurShowSkin = tSkin;
        RefreshDetail();
        m_Wrap.UpdateAllItem();
    }
    private void RefreshDetail()
    {
        // With no chosen skin, the panel keeps whatever it showed before.
        if (null == m_CurShowSkin)
        {
            return;
        }

        m_SkinName.text = m_CurShowSkin.Name;
        m_DescLabel.text = Games.Utils.GetFormatDescContentPlus(m_CurShowSkin.Desc);
        AssetManager.SetTexture(m_Paint, m_CurShowSkin.Pic);
        m_RenYaoIcon.spriteName = CollectionTool.GetCollectionEnvTypeIconName(m_CurShowSkin.EnvType);
        if (GameManager.PlayerDataPool.CollectionData.IsGetTalisman(m_CurShowSkin.Id))
        {
            m_State.ChangeState((int)CollectionItemState.Show);
        }
        else
        {
            m_State.ChangeState((int)CollectionItemState.UnLock);
        }
    }
}
