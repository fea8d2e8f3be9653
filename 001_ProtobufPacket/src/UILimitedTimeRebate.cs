/*
 * Shows the limited-time rebate panel: the event time window, the amount still needed for a tier,
 * that tier's drop preview and one box per tier. Enabling the panel sends a data request. Refresh
 * or Init then redraws from GameManager.PlayerDataPool.LimitedTimeRebateData, so the display
 * reflects only the data present at that call. The static _instance lets box items call
 * InitDropItem to switch the preview to their own tier.
 */
using UnityEngine;
using Games.Table;

public class UILimitedTimeRebate : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no panel exists.
    /// </summary>
    public static UILimitedTimeRebate _instance = null;

    [Header("Time|Amt Info")]
    public UILabel m_uiTimeLimitLabel;

    [Header("Drop Item")]
    public GameObject m_uiAwardObj;

    public UILabel m_uiNeedAmtLabel;

    public DropPreviewItem[] m_uiDropItemArray;
    [Header("Box Item")]
    public UILimitedTimeRebateBoxItem[] m_uiBoxItemArray;

    void Awake()
    {
        // Clears the first-hit preference flag as soon as the panel is created.
        PlayerPreferenceData.LimitedTimeRebateFirstHit = false;
        _instance = this;
    }

    void OnEnable()
    {
        // Asks for fresh data each time the panel becomes active; the reply is not drawn here,
        // only by a later Refresh or Init.
        CG_ASK_LIMITEDTIME_REBATE_DATA_PAK packet = new CG_ASK_LIMITEDTIME_REBATE_DATA_PAK();
        packet.SendPacket();
    }

    void OnDestroy()
    {
        _instance = null;
    }

    public void OnRechargeClick()
    {
        ShopController.OpenRechargePage();
    }

    public void Refresh()
    {
        Init();
    }

    /// <summary>
    /// The three steps don't depend on each other: each reads the shared rebate data itself and
    /// returns early if it is missing.
    /// </summary>
    public void Init()
    {
        InitTime();
        InitDropItem();
        InitAwardBox();
    }

    void InitTime()
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.LimitedTimeRebateData == null)
        {
            return;
        }

        // A zero or negative begin or end time leaves the label with its previous text.
        if (GameManager.PlayerDataPool.LimitedTimeRebateData.LimitedTimeRebateEndTime <= 0 ||
            GameManager.PlayerDataPool.LimitedTimeRebateData.LimitedTimeRebateBeginTime <= 0)
        {
            return;
        }

        long beginTime = GameManager.PlayerDataPool.LimitedTimeRebateData.LimitedTimeRebateBeginTime;
        // Times are packed decimal numbers: the month is the two digits above the lowest eight,
        // the day the two above the lowest six, and the hour the two above the lowest four.
        int beginMonth = (int)(((beginTime / 100000000) % 100));
        int beginDay = (int)(((beginTime / 1000000) % 100));
        int beginHour = (int)(((beginTime / 10000) % 100));

        long endTime = GameManager.PlayerDataPool.LimitedTimeRebateData.LimitedTimeRebateEndTime;
        int endMonth = (int)(((endTime / 100000000) % 100));
        int endDay = (int)(((endTime / 1000000) % 100));
        int endHour = (int)(((endTime / 10000) % 100));

        m_uiTimeLimitLabel.text = StrDictionary.GetClientDictionaryString("#{8748}", beginMonth, beginDay, beginHour, endMonth, endDay, endHour);
    }

    /// <summary>
    /// With bSelect true the given tier is shown; otherwise the tier is chosen from the accumulated
    /// amount.
    /// </summary>
    public void InitDropItem(bool bSelect = false, int level = -1)
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.LimitedTimeRebateData == null)
        {
            return;
        }

        LimitedTimeRebateData data = GameManager.PlayerDataPool.LimitedTimeRebateData;
        long currAmt = data.LimitedTimeRebateAmt;
        int currTableLevel = -1;
        if (bSelect)
        {
            currTableLevel = level;
        }
        else
        {
            // Tiers are table ids 1 to the box count. The first tier whose MinSum exceeds the
            // amount is chosen, or the last tier if every one is met. With MinSums 100, 300, 600,
            // an amount of 250 picks 2 and an amount of 700 picks 3. Missing rows are skipped, so
            // if the last row is missing and all others are met, nothing is drawn.
            int MaxLevel = m_uiBoxItemArray.Length;
            for (int i = 1; i <= MaxLevel; i++)
            {
                Tab_LimitedTimeRebate table = TableManager.GetLimitedTimeRebateByID(i, 0);
                if (table != null)
                {
                    if (table.MinSum > currAmt)
                    {
                        currTableLevel = i;
                        break;
                    }
                    else
                    {
                        if (i == MaxLevel)
                        {
                            if (currAmt >= table.MinSum)
                            {
                                currTableLevel = i;
                                break;
                            }
                        }
                    }
                }
            }
        }
        

        if (currTableLevel == -1)
        {
            return;
        }

        Tab_LimitedTimeRebate currTableInfo = TableManager.GetLimitedTimeRebateByID(currTableLevel, 0);
        if (currTableInfo == null)
        {
            return;
        }

        // Negative once the tier is reached; it is clamped to 0 before display.
        long needAmt = currTableInfo.MinSum - GameManager.PlayerDataPool.LimitedTimeRebateData.LimitedTimeRebateAmt;
        // A tier already taken shows one of two fixed texts, depending on whether every tier in
        // the table has been taken. A tier not yet taken shows the remaining amount, e.g. MinSum
        // 300 and amount 250 give 50.
        if (data.AlreadyGetAwardLevelList != null && data.AlreadyGetAwardLevelList.Contains(currTableLevel))
        {
            if (data.AlreadyGetAwardLevelList.Count >= TableManager.GetLimitedTimeRebate().Count)
            {
                m_uiNeedAmtLabel.text = StrDictionary.GetDicByID(9356);
            }
            else
            {
                m_uiNeedAmtLabel.text = StrDictionary.GetDicByID(9373);
            }
        }
        else
        {
            if (needAmt < 0)
            {
                needAmt = 0;
            }
            m_uiNeedAmtLabel.text = StrDictionary.GetClientDictionaryString("#{8752}", GetPriceStr(needAmt));
        }

        Tab_DropPreview currPreviewTable = TableManager.GetDropPreviewByID(currTableInfo.PreviewId, 0);
        if (currPreviewTable == null)
        {
            return;
        }

        int showItemCount = currPreviewTable.getDropPreviewCount();
        // Slots past the preview count are hidden, and a slot whose id is -1 is hidden in place,
        // so visible items can have gaps.
        for (int i = 0; i < m_uiDropItemArray.Length; i++)
        {
            if (i >= showItemCount)
            {
                m_uiDropItemArray[i].SetActive(false);
            }
            else
            {
                int itemID = currPreviewTable.GetDropPreviewbyIndex(i);
                if (itemID == -1)
                {
                    m_uiDropItemArray[i].SetActive(false);
                    continue;
                }

                int itemNum = currPreviewTable.GetDropPreviewNumbyIndex(i);
                m_uiDropItemArray[i].SetActive(true);
                m_uiDropItemArray[i].Refresh(itemID, itemNum, false, false);
            }
        }
    }

    /// <summary>
    /// Box i stands for tier id i+1. Boxes beyond the table's tier count are hidden, and a box with
    /// no table row keeps its previous state.
    /// </summary>
    void InitAwardBox()
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.LimitedTimeRebateData == null)
        {
            return;
        }

        LimitedTimeRebateData data = GameManager.PlayerDataPool.LimitedTimeRebateData;
        int maxAwardLvel = TableManager.GetLimitedTimeRebate().Count;
        for (int i = 0; i < m_uiBoxItemArray.Length; i++)
        {
            if (i >= maxAwardLvel)
            {
                m_uiBoxItemArray[i].gameObject.SetActive(false);
                continue;
            }

            Tab_LimitedTimeRebate table = TableManager.GetLimitedTimeRebateByID(i+1, 0);
            if (table == null)
            {
                continue;
            }

            bool bOpen = false;
            if (data.AlreadyGetAwardLevelList != null)
            {
                bOpen = data.AlreadyGetAwardLevelList.Contains(table.Id);
            }

            bool bAward = false;
            UILimitedTimeRebateBoxItem.LimitedTimeRebateBoxStruct levelData = new UILimitedTimeRebateBoxItem.LimitedTimeRebateBoxStruct();
            if (data.NotGetAwardLevelList != null)
            {
                bAward = data.NotGetAwardLevelList.Contains(table.Id);
                // Stays false when the unclaimed list is null; it is true only for an existing,
                // empty list.
                levelData.bGetAllAwards = data.NotGetAwardLevelList.Count <= 0;
            }

            // The same value for every box: the tier the data object reports as reached.
            int currLevel = data.GetCurrLevel();
            levelData.level = table.Id;
            levelData.currChargeLevel = currLevel;
            levelData.bAlreadyOpen = bOpen;
            levelData.bCanGetAward = bAward;
            levelData.needAmtInTheLevel = table.MinSum;
            levelData.currAmt = data.LimitedTimeRebateAmt;
            levelData.openBoxSpriteName = table.OpenBoxIcon;
            levelData.closeBoxSpriteName = table.UnOpenBoxIcon;
            levelData.maxActivityLevel = maxAwardLvel;

            m_uiBoxItemArray[i].InitData(levelData);
        }
    }

    /// <summary>
    /// When TYPE_INTERNATION is 0, amounts count in hundredths and are scaled, so 500 shows as "5";
    /// otherwise the raw number is printed.
    /// </summary>
    public string GetPriceStr(long price)
    {
        if (Games.GlobeDefine.GlobeVar.TYPE_INTERNATION == 0)
        {
            return (price * 0.01f).ToString();
        }

        return price.ToString();
    }
}
