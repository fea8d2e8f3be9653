/*
 * Renders one replacement row: icon, name and available count from the table row, and cost labels
 * for the gold button and the other buttons. Each unit cost is scaled by the available count.
 * Refresh sums the drop-preview rewards of the player's stored records, capped at that count, and
 * shows the totals in the drop slots. The two click handlers check any guild requirement, then
 * route through a recharge prompt before sending the award packet with awardType 0 or 2. Refresh
 * must run first, because the handlers use the _curTable it stores.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

public class UIReplacementItem : MonoBehaviour
{
    #region Private Variables

    private ReplacementData _repMgr;

    [Serializable]
    public class ReplacementBtnCom
    {
        public GameObject go;
        public GameObject coinGo;
        public UILabel freeLabel;
        public UILabel coinCount;
        public UILabel btnLabel;
    }

    #endregion

    #region Public Variables

    public UISprite _iconSprite;
    public UILabel _nameLabel;
    public UILabel _descLabel;
    public DropPreviewItem[] _dropItem;
    public UIGrid _grid;
    public Tab_Replacement _curTable;
    public ReplacementBtnCom[] _btnCom;

    #endregion

    #region Public API

    void Start()
    {
        _repMgr = GameManager.PlayerDataPool.m_ReplacementMgr;
    }

    /// <summary>
    /// Null arguments leave the row untouched. Otherwise the row's table is kept for the click
    /// handlers.
    /// </summary>
    public void Refresh(List<ProtobufPacket._DBReplacement> list, Tab_Replacement table)
    {
        if (table == null)
        {
            return;
        }
        if (list == null)
        {
            return;
        }
        _curTable = table;
        if (_iconSprite != null)
        {
            _iconSprite.spriteName = table.Icon;
        }
        if (_nameLabel != null)
        {
            _nameLabel.text = table.Name;
        }
        if (_descLabel != null)
        {
            if (_repMgr == null)
            {
                _repMgr = GameManager.PlayerDataPool.m_ReplacementMgr;
            }
            if (_repMgr != null)
            {
                int num = _repMgr.GetFindNumberByType((EReplacementType)table.FunctionID);
                _descLabel.text = StrDictionary.GetDicByID(9784, num);
            }
        }

        if (_repMgr == null)
        {
            _repMgr = GameManager.PlayerDataPool.m_ReplacementMgr;
        }
        // Costs shown are unit cost times this count; for example, CurrencyGoldNumber 20 with a
        // count of 3 shows 60.
        int maxCount = _repMgr.GetFindNumberByType((EReplacementType)(table.FunctionID));

        for (int i = 0; i < _btnCom.Length; ++i)
        {
            ReplacementBtnCom btn = _btnCom[i];
            if (btn == null)
            {
                continue;
            }
            bool isGold = (i == 0);
            if (btn.btnLabel != null)
            {
                btn.btnLabel.text = isGold ? StrDictionary.GetDicByID(9785) : StrDictionary.GetDicByID(9786);
            }
            if (btn.coinCount != null)
            {
                btn.coinCount.text = isGold ? (table.CurrencyGoldNumber * maxCount).ToString()
                : (table.CurrencyNumber * maxCount).ToString();
            }
            if (btn.coinGo != null)
            {
                // A zero unit cost hides the coin icon and shows the free label instead.
                btn.coinGo.SetActive(isGold ? table.CurrencyGoldNumber != 0 : table.CurrencyNumber != 0);
            }
            if (btn.freeLabel != null)
            {
                btn.freeLabel.gameObject.SetActive(isGold ? table.CurrencyGoldNumber == 0 : table.CurrencyNumber == 0);
            }
        }
        
        //奖励显示
        int index = 0;
        // Sums each item's count across every counted round, keyed by item ID.
        Dictionary<int, int> countTemp = new Dictionary<int, int>();
        for (int i = 0; i < list.Count; ++i)
        {
            ProtobufPacket._DBReplacement repData = list[i];
            if (repData == null)
            {
                continue;
            }

            Tab_ReplacementAward roundTable = _repMgr.GetReplacementAwardTable(repData.functionID,
                repData.level);
            if (roundTable == null)
            {
                continue;
            }

            Tab_DropPreview dropTable = TableManager.GetDropPreviewByID(roundTable.DropPreviewID, 0);
            if (dropTable == null)
            {
                continue;
            }

            // index is shared across all records, which caps the total rounds at maxCount. With
            // maxCount 3 and two records of Count 2 each, two rounds come from the first record
            // and one from the second. Each round adds the whole drop row once.
            for (int j = 0; j < repData.Count && index < maxCount; ++index, ++j)
            {
                // Stays within both the ID and count arrays; slots with ID -1 are skipped.
                for (int k = 0; k < dropTable.getDropPreviewNumCount() && k < dropTable.getDropPreviewCount(); ++k)
                {
                    int itemId = dropTable.GetDropPreviewbyIndex(k);
                    int num = dropTable.GetDropPreviewNumbyIndex(k);
                    if (itemId == -1)
                    {
                        continue;
                    }
                    else if (!countTemp.ContainsKey(itemId))
                    {
                        countTemp[itemId] = num;
                    }
                    else
                    {
                        countTemp[itemId] += num;
                    }
                }
            }
        }

        int index2 = 0;
        // Fills slots in dictionary order; item totals beyond the slot count are not shown.
        foreach(var item in countTemp)
        {
            if (index2 >= _dropItem.Length)
            {
                continue;
            }
            DropPreviewItem dropItem = _dropItem[index2];
            if (dropItem == null)
            {
                continue;
            }
            dropItem.Refresh(item.Key, item.Value, false, false);
            ++index2;
        }

        // Slots left over after the totals are hidden.
        for (int i = index2; i < _dropItem.Length; ++i)
        {
            DropPreviewItem dropItem = _dropItem[i];
            if (dropItem != null)
            {
                NGUITools.SetActive(dropItem.gameObject, false);
            }
        }

        if (_grid != null)
        {
            _grid.Reposition();
        }
    }

    /// <summary>
    /// Gold-cost claim. The full cost is the gold unit cost times the available count; after the
    /// recharge tip's callback, the request is sent with awardType 0.
    /// </summary>
    public void OnClickAward50()
    {
        if (this == null)
        {
            return;
        }
        if (_curTable == null)
        {
            return;
        }
        // Rows tied to a guild require valid guild data; without it, notice 10479 is shown.
        if (_curTable.Guild != -1 && !GameManager.PlayerDataPool.GuildData.Valid)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(10479), false);
            return;
        }

        int maxCount = _repMgr.GetFindNumberByType((EReplacementType)(_curTable.FunctionID));

        UIRechargeTipEx.ShowTips(_curTable.CurrencyGoldNumber * maxCount, (COST_TYPE CostType) =>
        {
            CG_REPLACEMENT_AWARD_PAK packet = new CG_REPLACEMENT_AWARD_PAK();
            packet.data.tableID = _curTable.Id;
            packet.data.awardType = 0;
            packet.SendPacket();
        });
    }

    /// <summary>
    /// Other-currency claim. It asks for confirmation of the total cost first, then passes the same
    /// total to the recharge tip, which sends the request with awardType 2.
    /// </summary>
    public void OnClickAward100()
    {
        if (_curTable == null)
        {
            return;
        }

        if (_curTable.Guild != -1 && !GameManager.PlayerDataPool.GuildData.Valid)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(10479), false);
            return;
        }

        int count = _repMgr.GetFindNumberByType((EReplacementType)(_curTable.FunctionID));

        MessageBoxController.OpenOKCancel(
            StrDictionary.GetDicByID(9993, _curTable.CurrencyNumber * count),
            string.Empty,
            delegate()
            {
                // The confirm box can close after this row is destroyed or cleared, so both are
                // re-checked before continuing.
                if (this == null)
                {
                    return;
                }
                if (_curTable == null)
                {
                    return;
                }
                RechargeTipContorller.ShowTips(RechargeTipType.Shop, -1, _curTable.CurrencyNumber * count, false, delegate
                {
                    CG_REPLACEMENT_AWARD_PAK packet = new CG_REPLACEMENT_AWARD_PAK();
                    packet.data.tableID = _curTable.Id;
                    packet.data.awardType = 2;
                    packet.SendPacket();
                }, true, true);
            });
    }

    #endregion
}
