/*
 * Fills one row of the long-term rebate list for a given list index and handles its award button.
 * SetData reads the level's table entry and its state from LongTimeRebateData. It then switches
 * the end marker, progress slider and award button, may center the parent list on this row, and
 * sets the textures, labels and drop preview. OnGetAwardClick acts on the level and claimable flag
 * that SetData stores.
 */
using UnityEngine;
using Games.Table;
using System.Collections.Generic;
using ProtobufPacket;

public class UILongTimeRebateItem : MonoBehaviour
{
    public UITexture m_uiBgTex;
    public UITexture m_uiIconTex;
    public UITexture m_uiAmtTex;
    public UILabel  m_uiAmtLabel;

    public DropPreviewItem[] m_uiDropItemArray;

    public UISlider m_uiAmtSlider;
    public UILabel m_uiAmtSliderLabel;

    public GameObject m_uiEndObj;

    public UILabel m_uiLevelInfoLabel;
    public UILabel m_uiLevelNameLabel;

    public GameObject m_uiGetAwardBtn;

    public UIGrid m_PreViewGrid;

    /// <summary>
    /// Level from the last SetData that got past its checks; while it is -1, OnGetAwardClick
    /// returns after setting the cooldown.
    /// </summary>
    int currLevel = -1;
    /// <summary>
    /// Cleared at the start of every SetData call and set only in the OpenWithoutAward case.
    /// </summary>
    bool bCanGetAward = false;
    bool m_bDraging = false;

    /// <summary>
    /// SetLevelBgTexture picks one of these two by level parity.
    /// </summary>
    string m_evenNumberBgName   = "Texture_LongTimeRebate02";
    string m_unEvenNumberBgName = "Texture_LongTimeRebate01";
    string m_UrlPrefix = "Texture/T_LongTimeRebate/";
    
    public void SetData(int index)
    {
        // Cleared first so that no early return below can leave a claimable flag from an earlier
        // fill.
        bCanGetAward = false;
        if (GameManager.PlayerDataPool == null ||
             GameManager.PlayerDataPool.LongTimeRebateData == null)
        {
            return;
        }

        List<_LongTimeRebateTable> longTimeRebateTableList = GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateTableList;
        if (longTimeRebateTableList == null)
        {
            return;
        }

        // The index is the list position, not the level; the level comes from the row itself.
        if (index < 0 || index >= longTimeRebateTableList.Count)
        {
            return;
        }

        _LongTimeRebateTable rebateTable = longTimeRebateTableList[index];
        if (rebateTable == null)
        {
            return;
        }

        currLevel = rebateTable.Level;
        LongTimeRebateState rebateState = GameManager.PlayerDataPool.LongTimeRebateData.GetLevelState(currLevel);
        switch (rebateState)
        {
            case LongTimeRebateState.OpenWithoutAward:
                // 解锁未领取
                bCanGetAward = true;
                m_uiEndObj.SetActive(false);
                m_uiAmtSlider.gameObject.SetActive(false);
                m_uiGetAwardBtn.SetActive(true);

                // Centers the list on this level when IsSmallLevelInNotGetAwardsList returns true
                // for it.
                if (UILongTimeRebate._instance != null &&
                    GameManager.PlayerDataPool.LongTimeRebateData.IsSmallLevelInNotGetAwardsList(currLevel))
                {
                    UILongTimeRebate._instance.m_uiLevelScrollView.CenterOn(currLevel, false);
                }
                
                break;
            case LongTimeRebateState.OpenWithAward:
                // 已领取
                m_uiEndObj.SetActive(true);
                m_uiAmtSlider.gameObject.SetActive(false);
                m_uiGetAwardBtn.SetActive(false);
                break;
            case LongTimeRebateState.Building:
                // 建造中
                m_uiAmtSlider.gameObject.SetActive(true);
                m_uiEndObj.SetActive(false);
                m_uiGetAwardBtn.SetActive(false);

                // Fraction of the level's sum reached, e.g. an amount of 250 against MinSum 1000
                // gives 0.25.
                m_uiAmtSlider.value = (float)GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateAmt / (float)(rebateTable.MinSum);
                m_uiAmtSliderLabel.text = StrDictionary.GetClientDictionaryString("#{8862}", GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateAmt, rebateTable.MinSum);
                m_uiAmtSliderLabel.overflowMethod = UILabel.Overflow.ResizeHeight;

                // 当前等级大于等于的等级都已领取并且当前等级为正在建设中的等级
                if (UILongTimeRebate._instance != null &&
                    GameManager.PlayerDataPool.LongTimeRebateData.NotGetAwardLevelList != null &&
                    GameManager.PlayerDataPool.LongTimeRebateData.NotGetAwardLevelList.Count <= 0)
                {
                    UILongTimeRebate._instance.m_uiLevelScrollView.CenterOn(currLevel, false);
                }

                break;
            case LongTimeRebateState.NotPlanning:
                // 未定制
                m_uiAmtSlider.gameObject.SetActive(false);
                m_uiEndObj.SetActive(false);
                m_uiGetAwardBtn.SetActive(false);
                break;
            default:
                break;
        }

        SetLevelBgTexture();
        SetHouseTexture(rebateTable.LevelHouse);
        SetMoneyLabel(rebateTable);
        m_uiLevelInfoLabel.text = rebateTable.LevelInfo;
        m_uiLevelNameLabel.text = rebateTable.LevelName;

        InitDropItem(currLevel);
    }

    private void SetLevelBgTexture()
    {
        // Even levels use the 02 texture and odd levels the 01 texture, so level 4 loads
        // Texture/T_LongTimeRebate/Texture_LongTimeRebate02.
        string finalName = string.Format("{0}{1}", m_UrlPrefix, currLevel % 2 == 0 ? m_evenNumberBgName : m_unEvenNumberBgName);
        AssetManager.SetTexture(m_uiBgTex, finalName);
    }

    private void SetHouseTexture(string texName)
    {
        string finalName = string.Format("{0}{1}", m_UrlPrefix, texName);
        AssetManager.SetTexture(m_uiIconTex, finalName);
    }

    /// <summary>
    /// Loads the texture, then resizes the widget to the texture's pixel size.
    /// </summary>
    private void SetLevelMoneyTexture(string texName)
    {
        string finalName = string.Format("{0}{1}", m_UrlPrefix, texName);
        AssetManager.SetTexture(m_uiAmtTex, finalName);
        m_uiAmtTex.MakePixelPerfect();
    }

    void InitDropItem(int level)
    {
        // Looks the entry up by level, not by list index.
        _LongTimeRebateTable rebateTable = GameManager.PlayerDataPool.LongTimeRebateData.GetLongTimeRebateTableByLevel(level);
        if (rebateTable == null)
        {
            return;
        }

        int previewID = rebateTable.PreviewId;
        Tab_DropPreview dropPreviewTable = TableManager.GetDropPreviewByID(previewID, 0);

        if (dropPreviewTable == null)
        {
            return;
        }

        int dropPreviewCount    = dropPreviewTable.getDropPreviewCount();
        int dropPreviewNumCount = dropPreviewTable.getDropPreviewNumCount();
        // If the id and count lists differ in length, no slot is touched and earlier contents
        // stay.
        if (dropPreviewCount != dropPreviewNumCount)
        {
            return;
        }

        List<int> itemIDList = new List<int>();
        List<int> itemNumList = new List<int>();
        // An id of -1 is dropped together with its count, which keeps both lists paired and fills
        // the slots without gaps.
        for (int i = 0; i < dropPreviewCount; i++)
        {
            int itemID = dropPreviewTable.GetDropPreviewbyIndex(i);
            if (itemID == -1)
            {
                continue;
            }
            itemIDList.Add(itemID);

            int itemNum = dropPreviewTable.GetDropPreviewNumbyIndex(i);
            itemNumList.Add(itemNum);
        }

        for (int i = 0; i < m_uiDropItemArray.Length; i++)
        {
            if (i >= itemIDList.Count)
            {
                m_uiDropItemArray[i].SetActive(false);
            }
            else
            {
                m_uiDropItemArray[i].SetActive(true);
                m_uiDropItemArray[i].Refresh(itemIDList[i], itemNumList[i], false, false);
            }
        }

        // Asks the grid to lay out again, since the number of visible slots may have changed.
        m_PreViewGrid.repositionNow = true;
    }

    public void OnGetAwardClick()
    {
        // The 1-unit cooldown is set before the level check, so every accepted click, even one
        // that ends up doing nothing, blocks further clicks until it runs out.
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.LONGTIME_REBATE))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.LONGTIME_REBATE, 1);

        if (currLevel == -1)
        {
            return;
        }

        // A claimable row sends the request. Any other row opens a prompt (with OpenShopWindow as
        // its callback) only when the amount is below the level's sum; a level that is reached but
        // not claimable does nothing.
        if (bCanGetAward)
        {
            CG_REQ_LONGTIME_REBATE_AWARD_PAK packet = new CG_REQ_LONGTIME_REBATE_AWARD_PAK();
            packet.data.level = currLevel;
            packet.SendPacket();
        }
        else
        {
            if (GameManager.PlayerDataPool == null ||
             GameManager.PlayerDataPool.LongTimeRebateData == null)
            {
                return;
            }

            _LongTimeRebateTable rebateTable = GameManager.PlayerDataPool.LongTimeRebateData.GetLongTimeRebateTableByLevel(currLevel);
            if (rebateTable == null)
            {
                return;
            }

            if (GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateAmt < rebateTable.MinSum)
            {
                MessageBoxController.OpenOKCancel(8863, 8856, OpenShopWindow, null, 8864, 8865);
            }
        }
    }

    private void OpenShopWindow()
    {
        ShopController.OpenRechargePage();
    }

    /// <summary>
    /// Shows the table's DisplayName text rather than a computed amount.
    /// </summary>
    private void SetMoneyLabel(_LongTimeRebateTable rebateTable)
    {
        m_uiAmtLabel.text = rebateTable.DisplayName;
    }
}
