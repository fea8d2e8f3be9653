/*
 * Shows the detail window for one self target. Init loads the target row, fills the preview
 * awards, updates the lock or progress view and records today's server day for this target ID.
 * UpdateProgress fills each need slot with the required item, the player's current count against
 * the required count, and a gain hint. The hint may be formatted with quest progress. The view
 * refreshes on celebration updates that belong to the same celebration.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class UICelebrationSelfDetail : MonoBehaviour
{
    public UIGrid m_AwardGrid;
    public UIGrid m_NeedGrid;
    public GameObject m_LockObj;

    private DropItem[] m_AwardItems;
    private DropPreviewItem[] m_NeedItems;
    private Tab_CelebrationSelf m_SelfTab;

    void Awake()
    {
        // Both slot arrays are cached once, inactive children included. Slot index i matches need
        // index i in the table.
        m_AwardItems = m_AwardGrid.GetComponentsInChildren<DropItem>(true);
        m_NeedItems = m_NeedGrid.GetComponentsInChildren<DropPreviewItem>(true);
    }

    void OnEnable()
    {
        UIDelegate.OnUpdateCelebration += OnUpdateCelebration;
    }

    void OnDisable()
    {
        UIDelegate.OnUpdateCelebration -= OnUpdateCelebration;
    }


    public void Init(int nId)
    {
        m_SelfTab = TableManager.GetCelebrationSelfByID(nId, 0);
        if (m_SelfTab == null)
            return;
        gameObject.SetActive(true);
        UIDailyCharge.InitAward(m_AwardItems, m_SelfTab.PreViewDropId, 1);
        // Called after InitAward so the grid lays out only the award slots it leaves visible.
        m_AwardGrid.Reposition();
        UpdateState();

        Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
        int nCurDate = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
        // The stored value is written only when it differs from today's day number.
        if (nCurDate != PlayerPreferenceData.GetCelebrationSelfOpenDate(m_SelfTab.Id))
        {
            PlayerPreferenceData.SetCelebrationSelfOpenDate(m_SelfTab.Id,nCurDate);
        }

    }

    void OnUpdateCelebration()
    {
        if (m_SelfTab == null) return;
        // Id / 100 gives the owning celebration under the Id * 100 + index scheme, and updates for
        // other celebrations are ignored.
        if (m_SelfTab.Id/100 != GameManager.PlayerDataPool.CelebrationData.ID)
            return;
        UpdateState();
    }

    public void UpdateState()
    {
        if (m_SelfTab == null)
            return;
        PlayerData data = GameManager.PlayerDataPool;
        ECelebrationStatusSelf status = data.CelebrationData.GetSelfAwardStatus(m_SelfTab.Id);
        // A locked target shows the lock object and hides the need grid. Progress is filled only
        // when the target is not locked.
        m_LockObj.SetActive(status == ECelebrationStatusSelf.Lock);
        m_NeedGrid.gameObject.SetActive(!(status == ECelebrationStatusSelf.Lock));
        if(status != ECelebrationStatusSelf.Lock)
            UpdateProgress();
    }

    public void UpdateProgress()
    {
        if (m_SelfTab == null)
            return;
        PlayerData data = GameManager.PlayerDataPool;
        for (int i = 0; i < m_NeedItems.Length; i++)
        {
            
            // A slot is shown only when both its item ID and its required count are positive, and
            // every other slot is hidden.
            if (m_SelfTab.GetNeedItembyIndex(i) > 0 && m_SelfTab.GetNeedItemCountbyIndex(i) > 0)
            {
                m_NeedItems[i].SetActive(true);
                m_NeedItems[i].Refresh(m_SelfTab.GetNeedItembyIndex(i), m_SelfTab.GetNeedItemCountbyIndex(i), false, false);
                int nCurCount = data.CommonPack.GetItemCountByDataId(m_SelfTab.GetNeedItembyIndex(i));
                // Shows owned against required. For example, 3 in the common pack with 5 needed
                // gives "3/5".
                m_NeedItems[i].itemNumLable.text = nCurCount + "/" + m_SelfTab.GetNeedItemCountbyIndex(i);
                m_NeedItems[i].nameLab.text = GetItemGainDesc(m_SelfTab, i);
            }
            else
            {
                m_NeedItems[i].SetActive(false);
            }
        }
        // Repositioning after the loop packs the visible slots together.
        m_NeedGrid.Reposition();
    }

     string GetItemGainDesc(Tab_CelebrationSelf tTab , int i)
     {
         if (tTab == null)
             return string.Empty;

         if (m_SelfTab == null)
             return string.Empty;
         string strShow = string.Empty;
         // An empty tip string gives an empty hint without any quest lookup.
         if (string.IsNullOrEmpty(m_SelfTab.GetNeedItemTipsbyIndex(i)))
         {
             return strShow;
         }
         strShow = StrDictionary.GetServerDictionaryFormatString(m_SelfTab.GetNeedItemTipsbyIndex(i));
         // A quest index above -1 fills format slot {0} with the player's quest progress and slot
         // {1} with the quest's first need parameter. For example, progress 2 against 5 puts 2 and
         // 5 into the tip.
         if (tTab.GetNeedQuestbyIndex(i) > -1)
         {
             Tab_CelebrationQuest pTab = TableManager.GetCelebrationQuestByID(tTab.GetNeedQuestbyIndex(i), 0);
             if (pTab == null)
                 return strShow;

             int nParam = pTab.GetNeedParambyIndex(0);
             int nState = GameManager.PlayerDataPool.CelebrationData.GetQuestProgress(pTab.Id);
             strShow = string.Format(strShow, nState, nParam);
         }
         return strShow;
 }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }

}
