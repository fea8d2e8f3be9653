/*
 * Shows a panel for composing the chosen higher-level awakening item from a lower-level one, and
 * sends the compose request. Show records the higher item's id, scans the awakening-item table for
 * the entry one level lower with the same item class, subclass and awakening class, then fills the
 * labels. InitComposeWindowInfo reads owned counts from the common pack and caps the compose
 * count; it is also subscribed to pack changes while the window is enabled. The add and decrease
 * handlers cycle the count between 1 and the maximum, and OnComposeClick sends the lower item's id
 * with that count. m_LowItemId and m_HighItemId are the shared state and go back to -1 on close.
 */
using UnityEngine;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;

public class CardAwakeFormulaWindow : MonoBehaviour
{
    // 素材的物品栏和文字
    public ItemSlot m_LowItem = null;
    public UILabel m_LowNameLabel = null;
    public UILabel m_LowCountLabel = null;
    // 合成结果的物体栏和文字
    public ItemSlot m_HighItem = null;
    public UILabel m_HighNameLabel = null;
    public UILabel m_HighCountLabel = null;
    // 合成数量
    public UILabel m_ComposeLabel = null;
    // 消耗文字
    public UILabel m_LowNeedLabel = null;
    // 获得文字
    public UILabel m_HighGetLabel = null;

    /// <summary>
    /// Set by Show's table scan and reset to -1 by OnComposeCloseClick. If the scan finds no match,
    /// the value from the previous Show stays.
    /// </summary>
    private int m_LowItemId = -1;
    private int m_HighItemId = -1;

    void OnEnable()
    {
        // Refreshes the owned counts and the count cap whenever the common pack changes. OnDisable
        // removes the handler, so a hidden window does not refresh.
        PlayerData.delegateCommonPackItemChanged += InitComposeWindowInfo;
    }

    void OnDisable()
    {
        PlayerData.delegateCommonPackItemChanged -= InitComposeWindowInfo;
    }

    // 显示界面
    public void Show(Item item)
    {
        if (item == null)
        {
            return;
        }

        // 拿到高级物品的表
        Tab_Item tabHighItem = TableManager.GetItemByID(item.DataID, 0);
        // The item must have rows in both the item table and the awakening-item table; otherwise
        // the window is not shown at all.
        if (tabHighItem == null)
        {
            return;
        }
        Tab_CardAwakeningItem awakenItem = TableManager.GetCardAwakeningItemByID(item.DataID, 0);
        if (awakenItem == null)
        {
            return;
        }
        // 显示界面
        this.gameObject.SetActive(true);

        // 记录
        m_HighItemId = item.DataID;

        // Only the first row of each id group is checked, and the first group that matches wins. A
        // match is one awakening level lower, with the same ClassID and SubClassID in the item
        // table and the same ClassId in the awakening table.
        foreach (var itemList in TableManager.GetCardAwakeningItem())
        {
            if (itemList.Value == null || itemList.Value.Count < 1)
            {
                continue;
            }
            Tab_CardAwakeningItem tabAwaken = itemList.Value[0];
            if (tabAwaken == null)
            {
                continue;
            }

            if (tabAwaken.Level != awakenItem.Level - 1)
            {
                continue;
            }
            Tab_Item tabLowItem = TableManager.GetItemByID(tabAwaken.Id, 0);
            if (tabLowItem == null)
            {
                continue;
            }
            if (tabLowItem.ClassID != tabHighItem.ClassID || tabLowItem.SubClassID != tabHighItem.SubClassID
                || tabAwaken.ClassId != awakenItem.ClassId)
            {
                continue;
            }
            m_LowItemId = tabLowItem.Id;
            break;
        }

        // 初始化合成信息
        m_ComposeLabel.text = "1";
        // This is the same ten used as the divisor for the maximum compose count.
        m_LowNeedLabel.text = 10.ToString();
        m_HighGetLabel.text = "1";

        InitComposeWindowInfo();
    }

    // 初始化窗口信息
    private void InitComposeWindowInfo()
    {
        // If the lower id has no item row, nothing is refreshed, including the count cap.
        Tab_Item tabLowItem = TableManager.GetItemByID(m_LowItemId, 0);
        if (tabLowItem == null)
        {
            return;
        }
        // 初始化低级物品
        m_LowItem.Init(m_LowItemId, null, null, null, false, string.Empty);
        m_LowNameLabel.text = tabLowItem.Name;
        // 拥有数量从背包实时读取
        int nLowCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(m_LowItemId);
        // String 8517 is formatted with the owned count; the higher item below uses the same
        // string.
        m_LowCountLabel.text = StrDictionary.GetDicByID(8517, nLowCount);

        // 获得高级物品的表
        Tab_Item tabHighItem = TableManager.GetItemByID(m_HighItemId, 0);
        if (tabHighItem == null)
        {
            return;
        }
        m_HighItem.Init(m_HighItemId, null, null, null, false, string.Empty);
        m_HighNameLabel.text = tabHighItem.Name;
        // 高级物品拥有数量从背包实时读取
        m_HighCountLabel.text = StrDictionary.GetDicByID(8517, GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(m_HighItemId));

        // 修改合成数量
        // 读取合成数量
        int nCompose = 0;
        // The label text is the only store of the compose count, so every handler parses it back
        // from here.
        if (!int.TryParse(m_ComposeLabel.text, out nCompose))
        {
            return;
        }
        // 最大可合成数量
        int nMaxCompose = nLowCount / 10;
        if (nCompose > nMaxCompose)
        {
            nCompose = nMaxCompose;
        }
        m_ComposeLabel.text = nCompose.ToString();
    }

    // 加数量
    public void OnAddComposeClick()
    {
        // 读取合成数量
        int nCompose = 0;
        if (!int.TryParse(m_ComposeLabel.text, out nCompose))
        {
            return;
        }
        // 最大可合成数量
        int nLowCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(m_LowItemId);
        int nMaxCompose = nLowCount / 10;
        // With fewer than ten lower items, nothing can be composed, so the count is forced to 0.
        if (nMaxCompose <= 0)
        {
            nCompose = 0;
        }
        else
        {
            ++nCompose;
            if (nCompose > nMaxCompose)
            {
                // Wraps past the top. With a maximum of 3, a count of 3 becomes 4, then 4 - 3 = 1.
                nCompose -= nMaxCompose;
            }
        }
        
        m_ComposeLabel.text = nCompose.ToString();
    }

    // 减数量
    public void OnDecComposeClick()
    {
        // 读取合成数量
        int nCompose = 0;
        if (!int.TryParse(m_ComposeLabel.text, out nCompose))
        {
            return;
        }
        // 最大可合成数量
        int nLowCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(m_LowItemId);
        int nMaxCompose = nLowCount / 10;
        if (nMaxCompose <= 0)
        {
            // With nothing composable the count is forced to 0, matching the add handler.
            nCompose = 0;
        }
        else
        {
            --nCompose;
            if (nCompose <= 0)
            {
                // Wraps below 1. With a maximum of 3, a count of 1 becomes 0, then 0 + 3 = 3.
                nCompose += nMaxCompose;
            }
        }

        m_ComposeLabel.text = nCompose.ToString();
    }

    // 合成
    public void OnComposeClick()
    {
        // 取合成数量
        int nCompose = 0;
        if (!int.TryParse(m_ComposeLabel.text, out nCompose))
        {
            return;
        }
        // A zero count shows notice 5063 and sends nothing. This happens whenever fewer than ten
        // lower items are owned.
        if (nCompose <= 0)
        {
            Games.Utils.CenterNotice(5063, false);
            return;
        }
        CG_CARD_AWAKENING_FORMULA_PAK pak = new CG_CARD_AWAKENING_FORMULA_PAK();
        // The packet carries the lower item's id and the count, not the higher item's id.
        pak.data.ItemId = m_LowItemId;
        pak.data.ComposeCount = nCompose;
        pak.SendPacket();
    }

    // 关闭界面
    public void OnComposeCloseClick()
    {
        // 关闭界面
        this.gameObject.SetActive(false);

        // 清理记录
        m_LowItemId = -1;
        // Clearing both ids means a later refresh has nothing recorded until Show runs again.
        m_HighItemId = -1;
    }
}
