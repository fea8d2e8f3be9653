/*
 * Sell dialog for one item. SellItem stores the item with its DataID and Guid and resets the count
 * to 1. The +/- buttons and the digital keyboard change the count, and the coin label shows count
 * times the table SellPrice. The count lives only as m_SellCountLabel's text and is parsed back on
 * each change. OnSellClick checks expiry and asks for confirmation on orange or higher items, and
 * Selling sends the count with the stored Guid.
 */
using System;
using UnityEngine;
using Games;
using Games.Table;
using Games.Mail;
using Games.GlobeDefine;
using Games.Item;
/// <summary>
/// 选中出售物品窗口
/// </summary>
public class SelectItemSellWindow : MonoBehaviour
{
    public UILabel m_NameLabel;

    public UILabel m_CoinLabel;

    public UILabel m_SellCountLabel;

    private Item m_Item;

    private int m_SellItemId = -1;

    private ulong m_SellItemGuid = ulong.MaxValue;

    private void OnEnable()
    {
        // While enabled, any common pack change resets the count to 1 and the price to one unit.
        PlayerData.delegateCommonPackItemChanged += InitSellWindowInfo;
    }
    private void OnDisable()
    {
        PlayerData.delegateCommonPackItemChanged -= InitSellWindowInfo;
    }

    /// <summary>
    /// 出售物品
    /// </summary>
    public void SellItem(Item item)
    {
        m_Item = item;
        m_SellItemId = item.DataID;
        m_SellItemGuid = item.Guid;
        InitSellWindowInfo();
    }

    /// <summary>
    /// 初始化出售对话框显示
    /// </summary>
    private void InitSellWindowInfo()
    {

        Tab_Item t_Item = TableManager.GetItemByID(m_SellItemId, 0);
        if (t_Item == null)
        {
            return;
        }
        int num = 1;
        m_CoinLabel.text = (num * t_Item.SellPrice).ToString();
        m_SellCountLabel.text = num.ToString();
    }

    /// <summary>
    /// add
    /// </summary>
    public void OnAddSellClick()
    {
        Tab_Item t_Item = TableManager.GetItemByID(m_SellItemId, 0);
        int itemNum = 0;
        // The count is read back from the label; if it does not parse, nothing changes.
        if (!Int32.TryParse(m_SellCountLabel.text, out itemNum))
        {
            return;
        }
        // The cap is the pack's count for this DataID, not for the single stored Guid.
        int rangeMax = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(m_SellItemId);
        if (itemNum < rangeMax)
            itemNum++;
        m_SellCountLabel.text = itemNum.ToString();
        m_CoinLabel.text = (itemNum * t_Item.SellPrice).ToString();
    }

    /// <summary>
    /// dec
    /// </summary>
    public void OnDecSellClick()
    {
        int itemNum = 0;
        Tab_Item t_Item = TableManager.GetItemByID(m_SellItemId, 0);
        if (!Int32.TryParse(m_SellCountLabel.text, out itemNum))
        {
            return;
        }
        int rangeMin = 1;

        if (itemNum > rangeMin)
            itemNum--;
        m_SellCountLabel.text = itemNum.ToString();
        m_CoinLabel.text = (itemNum * t_Item.SellPrice).ToString();
    }

    /// <summary>
    /// 出售物品
    /// </summary>
    public void OnSellClick()
    {
        Tab_Item t_Item = TableManager.GetItemByID(m_SellItemId, 0);
        if(t_Item == null)
        {
            return;
        }
        // An invalid or expired item is only logged, and the window still closes below.
        if(!isValid(m_Item))
        {
            LogModule.DebugLog("道具已经失效");
        }
        else if (t_Item.Color >= (int)ITEM_COLOR.COLOR_ORANGE)
        {
            // Orange or higher items go through an OK/Cancel box that calls Selling on OK; the
            // window hides right away in either case.
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(12801), "提示", Selling);
        }
        else
        {
            Selling();
            LogModule.DebugLog("出售了");
        }
        this.gameObject.SetActive(false);
    }

    public bool isValid(Item item)
    {
        if (item == null || item.IsValid() == false)
        {
            return false;
        }
        // Uses the same expiry rule as the bag panel: an item stays valid while its creation time
        // plus LimitTime seconds is still ahead of server time, and a LimitTime of 0 or less never
        // expires.
        var LimitTime = item.GetTable_Item().LimitTime;
        if (LimitTime > 0)
        {
            var CreateTime = item.CreateTime;
            var cTime = Utils.GetServerAnsiDateTime(CreateTime);
            var TimeNow = Utils.GetServerDateTime();
            var tTime = cTime.AddSeconds(LimitTime);
            var timeDiff = tTime - TimeNow;
            if (timeDiff.TotalSeconds > 0d)
            {
                return true;
            }
            else
            {
                //已过期
                return false;
            } 
        }
        return true;
    }

    /// <summary>
    /// CG_ITEM_SELL_PAK
    /// </summary>
    public void Selling()
    {
        int count = 0;
        // The count sent is whatever the label shows when Selling runs.
        if (!Int32.TryParse(m_SellCountLabel.text, out count))
        {
            return;
        }
        CG_ITEM_SELL_PAK sellPak = new CG_ITEM_SELL_PAK();
        sellPak.data.itemguid = m_SellItemGuid;
        sellPak.data.itemNum = count;
        sellPak.SendPacket();
    }

    /// <summary>
    /// 关闭出售窗口
    /// </summary>
    public void OnSellCloseClick()
    {
        this.gameObject.SetActive(false);
        // Puts the stored id and Guid back to the values they start with.
        m_SellItemId = -1;
        m_SellItemGuid = ulong.MaxValue;
    }

    public void OnEditNumClick()
    {
        var count = maxSelling;
        DigitalKeyboard.Show(count, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, 
            ShowCountText, Vector3.zero, m_SellCountLabel);
    }

    public int maxSelling
    {
        get
        {
            if (GameManager.PlayerDataPool.CommonPack == null)
                return 0;
            // Capped at 9999, and 0 when the common pack is missing.
            return Mathf.Min(GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(m_SellItemId), 9999);
        }
    }

    void ShowCountText(int num)
    {
        var maxCount = maxSelling;
        // Clamps typed input into 1 to maxSelling: 0 becomes 1, and 12000 with 300 owned becomes
        // 300.
        if (num <= 0)
        {
            m_SellCountLabel.text = "1";
            num = 1;
        }
        else if(num > maxCount)
        {
            num = maxCount;
            m_SellCountLabel.text = maxCount.ToString();
        }
        else
            m_SellCountLabel.text = num.ToString();

        var t_Item = TableManager.GetItemByID(m_SellItemId, 0);
        if (t_Item != null)
            m_CoinLabel.text = (num*t_Item.SellPrice).ToString();
    }
}
