using System.Collections.Generic;
using Games.Table;
using UnityEngine;

/// <summary>
/// The quartz sell panel: the bag's quartz, those clicked chosen, and the coins they sell for
/// (each its star's Tab_QuartzSell base coin). No tutorial step of the tables is shown on it, so a
/// bottom click has no step to move on.
/// </summary>
public class QuartzSellWindow : MonoBehaviour
{
    private static QuartzSellWindow m_Instance = null;
    public static QuartzSellWindow Instance
    {
        get { return m_Instance; }
    }

    public ListWrapController m_QuartzListWrap;
    public UILabel m_PriceLabel;

    private List<Quartz> m_ChooseList = new List<Quartz>();

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        m_ChooseList.Clear();
        UpdateList();
    }

    void UpdateList()
    {
        List<Quartz> bag = GameManager.PlayerDataPool.PlayerQuartzBag.QuartzList;
        m_ChooseList.RemoveAll(q => !bag.Contains(q));
        m_QuartzListWrap.InitList(bag.Count, OnUpdateQuartzItem);
        int price = 0;
        foreach (Quartz quartz in m_ChooseList)
        {
            Tab_QuartzSell tabSell = TableManager.GetQuartzSellByID(quartz.Star, 0);
            if (tabSell != null)
            {
                price += tabSell.BaseCoin;
            }
        }
        m_PriceLabel.text = price.ToString();
    }

    // a quartz of the bag; its click chooses it, or leaves it
    void OnUpdateQuartzItem(GameObject item, int index)
    {
        List<Quartz> bag = GameManager.PlayerDataPool.PlayerQuartzBag.QuartzList;
        if (index < 0 || index >= bag.Count)
        {
            return;
        }
        Quartz quartz = bag[index];
        QuartzItem quartzItem = item.GetComponent<QuartzItem>();
        if (quartzItem != null)
        {
            quartzItem.Init(quartz, m_ChooseList.Contains(quartz));
        }
        UIEventListener.Get(item).onClick = delegate(GameObject go)
        {
            if (!m_ChooseList.Remove(quartz))
            {
                m_ChooseList.Add(quartz);
            }
            UpdateList();
        };
    }

    public void OnSellClick()
    {
        if (m_ChooseList.Count <= 0)
        {
            return;
        }
        CG_QUARTZ_SELL_PAK pak = new CG_QUARTZ_SELL_PAK();
        foreach (Quartz quartz in m_ChooseList)
        {
            pak.data.QuartzGuid.Add(quartz.Guid);
        }
        pak.SendPacket();
    }

    public void HandleQuartzSell()
    {
        UpdateList();
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
    }
}
