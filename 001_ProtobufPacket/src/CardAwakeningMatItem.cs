/*
 * Fills one material slot of the awakening panel: an owned/needed label and slider read from the
 * common pack, and a tips handler chosen by whether the level is open. For an open level it also
 * plays a tween when IsCanMake finds the material short but enough lower-level items owned to
 * compose it.
 */
using UnityEngine;
using Games.Table;
using Games.Item;
using Games.GlobeDefine;

public class CardAwakeningMatItem : MonoBehaviour
{
    public ItemSlot m_ItemSlot = null;
    public UILabel m_CountLabel = null;
    public UISlider m_CountSlider = null;
    public TweenAlpha m_MakeTween = null;
    public GameObject m_MatObject = null;

    // 初始化
    public void Init(int nItemId, int nNeedCount, bool bOpen)
    {
        // Materials without an awakening-item row are skipped, and the slot keeps whatever it
        // showed before.
        Tab_CardAwakeningItem tabAwaken = TableManager.GetCardAwakeningItemByID(nItemId, 0);
        if (tabAwaken == null)
        {
            return;
        }

        Item item = new Item();
        item.DataID = nItemId;
        int nCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(nItemId);
        m_CountLabel.text = string.Format("{0}/{1}", nCount, nNeedCount);
        if (nCount < nNeedCount)
        {
            // A shortfall such as 3/5 is wrapped in red colour tags.
            m_CountLabel.text = "[c]" + GlobeVar.COLOR_RED + m_CountLabel.text + "[-][/c]";
        }
        // Guards against dividing by zero; with a need of 0 the slider keeps its old value.
        if (nNeedCount > 0)
        {
            m_CountSlider.value = (float)nCount / (float)nNeedCount;
        }
        
        if (bOpen)
        {
            // Open levels use the standard item tips on click; other levels use
            // ShowOffMatItemTips.
            m_ItemSlot.Init(item, null, null, ItemSlot.OnClickOpenTips, false, string.Empty, false);
            if (IsCanMake(nItemId, nNeedCount))
            {
                m_MakeTween.gameObject.SetActive(true);
                m_MakeTween.ResetToBeginning();
                m_MakeTween.PlayForward();
            }
            else
            {
                m_MakeTween.gameObject.SetActive(false);
            }
        }
        else
        {
            m_ItemSlot.Init(item, null, null, ShowOffMatItemTips, false, string.Empty, false);
            m_MakeTween.gameObject.SetActive(false);
        }   
    }

    // 该材料是否可以合成来的
    private bool IsCanMake(int nItemId, int nNeedCount)
    {
        // 是否有上一个等级
        Tab_CardAwakeningItem tabAwaken = TableManager.GetCardAwakeningItemByID(nItemId, 0);
        // A level-0 material has no lower level, so it cannot be composed.
        if (tabAwaken == null || tabAwaken.Level <= 0)
        {
            return false;
        }
        // 是否材料不够
        if (GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(nItemId) >= nNeedCount)
        {
            return false;
        }
        // 是否上一个等级素材物品不够
        int nLowItemId = -1;
        // Same first-row scan as the compose window, but matched only on awakening ClassId and the
        // level one below.
        foreach (var itemList in TableManager.GetCardAwakeningItem())
        {
            if (itemList.Value == null || itemList.Value.Count < 1)
            {
                continue;
            }
            Tab_CardAwakeningItem tabLow = itemList.Value[0];
            if (tabLow == null)
            {
                continue;
            }
            if (tabLow.ClassId == tabAwaken.ClassId && tabLow.Level == tabAwaken.Level - 1)
            {
                nLowItemId = tabLow.Id;
                break;
            }
        }
        // Ten lower items are needed, the divisor the compose window uses. If the scan found
        // nothing, nLowItemId stays -1 and that id is counted.
        if (GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(nLowItemId) 
            < 10)
        {
            return false;
        }

        return true;
    }

    // 显示未开放材料的物品的TIPS
    private void ShowOffMatItemTips(Item item)
    {
        // The off-level slot uses these tips in place of ItemSlot.OnClickOpenTips.
        ItemTipsController.Show(item, true, false);
    }
}
