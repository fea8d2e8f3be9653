/*
 * Runs the main celebration panel. Init reads the current celebration from the player data pool,
 * fills the time label, currency, titles and progress slider, then sets up the self-target and
 * family-target child items. Child IDs are built as celebration Id * 100 + index, and clicks on
 * those items open the detail, share or claim flows. A self award claim is sent as a packet, and
 * the claimed ID is kept in m_nAwardSelfId until the drop list UI closes, when the share window is
 * opened if the award is now taken.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class UICelebration : MonoBehaviour
{
    public UICelebrationSelfItem[] m_SelfItems;
    public UICelebrationFamilyItem[] m_TargetItem;
    public UISlider m_Progress;
    public UITexture m_Title;
    public UITexture m_TitleSub;
    public UILabel m_Time;
    public UIHelpLauncher m_Help;
    public CurrencyShowItem m_Currency;
    public UICelebrationFamilyDetail m_FamilyWin;
    public UICelebrationSelfDetail m_SelfWin;
    public UICelebrationShare m_ShareWin;
    private Tab_Celebration m_CelebrationTb = null;
    private bool m_bSelfAward = false;
    /// <summary>
    /// ID of the self target whose award claim was last sent, or -1 when none is pending; OnCloseUI
    /// reads it and then resets it.
    /// </summary>
    private int m_nAwardSelfId = -1;
    /// <summary>
    /// Subscribes before Init so refresh events raised from here on redraw the panel, then stores
    /// today's server day for this celebration ID, writing it only when the stored value differs.
    /// </summary>
    void OnEnable()
    {
        GC_DROP_LIST_Handler.sOnDropReceived += OnDropReceived;
        UIManager.onCloseUI += OnCloseUI;
        UIDelegate.OnUpdateCelebration += Init;
        UIDelegate.OnUpdateItem += Init;
        Init();

        Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
        int nCurDate = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
        if (nCurDate != PlayerPreferenceData.GetCelebrationOpenDate(celebration.ID))
        {
            PlayerPreferenceData.SetCelebrationOpenDate(celebration.ID, nCurDate);
        }
    }
    /// <summary>
    /// Removes exactly the handlers added in OnEnable so the static events stop calling into a
    /// disabled panel.
    /// </summary>
    void OnDisable()
    {
        GC_DROP_LIST_Handler.sOnDropReceived -= OnDropReceived;
        UIManager.onCloseUI -= OnCloseUI;
        UIDelegate.OnUpdateCelebration -= Init;
        UIDelegate.OnUpdateItem -= Init;
    }

    public void Init()
    {
        Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
        // A negative ID means there is no current celebration, and the panel is left as it is.
        if (celebration.ID <= -1)
            return;

        Tab_Celebration celebrationTable = TableManager.GetCelebrationByID(celebration.ID, 0);
        if (celebrationTable == null)
            return;
        m_CelebrationTb = celebrationTable;
        if (m_Help != null)
            m_Help.m_HelpID = celebrationTable.HelpId;
        int nFrom = celebrationTable.BeginDate;
        int nTo = celebrationTable.EndDate;
        // Both dates are split into their second and last two-digit groups. For example, a
        // BeginDate of 51207 gives 51207 / 100 % 100 = 12 and 51207 % 100 = 7.
        m_Time.text = StrDictionary.GetClientDictionaryString("#{10638}", nFrom / 100 % 100, nFrom % 100, nTo / 100 % 100, nTo % 100);
        m_Currency.Init(celebrationTable.NeedItemId);
        AssetManager.SetTexture(m_Title, celebrationTable.NameTexture);
        AssetManager.SetTexture(m_TitleSub, celebrationTable.NameSubTexture);
        // UpdateProgress and InitFaimilyItems depend on m_CelebrationTb, which is assigned above.
        UpdateProgress();
        InitItems();
        InitFaimilyItems();
    }

    void InitItems()
    {
        if (m_CelebrationTb == null)
            return;

        for (int i = 0; i < m_SelfItems.Length; ++i)
        {
            // Self target IDs follow the same Id * 100 + index scheme. For example, celebration 3
            // gives 300, 301 and so on, one for each slot in m_SelfItems.
            m_SelfItems[i].Init(m_CelebrationTb.Id * 100 + i);
            m_SelfItems[i].OnSelfClick = OnClickSelfItem;
        }
    }

    void InitFaimilyItems()
    {
        if (m_CelebrationTb == null)
            return;

        // The last family target (index TargetCount - 1) sets the full scale. Its NeedCount is the
        // 100% mark, and the scale falls back to 1 when that row is missing or has a non-positive
        // count.
        int nMaxProcess = 1;
        Tab_CelebrationFamily tempTable = TableManager.GetCelebrationFamilyByID(m_CelebrationTb.Id * 100 + m_CelebrationTb.TargetCount - 1, 0);
        if (tempTable != null && tempTable.NeedCount > 0)
            nMaxProcess = tempTable.NeedCount;
        for (int i = 0; i < m_CelebrationTb.TargetCount; ++i)
        {
            // Targets beyond the number of placed item slots are not shown.
            if (i >= m_TargetItem.Length)
                break;
            m_TargetItem[i].Init(m_CelebrationTb.Id * 100 + i);
            m_TargetItem[i].OnSelfClick = OnClickFamilyItem;
            if (m_TargetItem[i].FamilyTb != null)
            {
                Vector3 pos = m_TargetItem[i].transform.localPosition;
                // Each marker is moved along x to its share of the full scale. For example,
                // NeedCount 150 out of a maximum of 300 places it at the slider position for 0.5.
                pos.x = CalProcessPos((float)m_TargetItem[i].FamilyTb.NeedCount / (float)nMaxProcess).x;
                m_TargetItem[i].transform.localPosition = pos;
            }
        }
    }

    /// <summary>
    /// Converts a fill fraction into a local position along the slider's foreground, keeping the
    /// slider's own coordinate on the other axis.
    /// </summary>
    Vector3 CalProcessPos(float fDial)
    {
        if (m_Progress == null) return Vector3.zero;
        UIWidget detailFgTemplate = m_Progress.foregroundWidget;
        if (detailFgTemplate == null) return Vector3.zero;

        Vector3 pos = m_Progress.transform.localPosition;
        if (m_Progress.fillDirection == UIProgressBar.FillDirection.BottomToTop)
        {
            // Only the span above the minimum size is scaled, and the minimum is added back for
            // any fraction above 0.001. For example, height 400, minHeight 20 and fDial 0.5 give
            // 380 * 0.5 + 20 = 210, while fDial 0 gives 0.
            pos.y = (detailFgTemplate.localSize.y - detailFgTemplate.minHeight) * fDial;
            if (fDial > 0.001f) pos.y += detailFgTemplate.minHeight;
        }
        else if (m_Progress.fillDirection == UIProgressBar.FillDirection.LeftToRight)
        {
            // Same rule on x. For example, width 400, minWidth 20 and fDial 1 give 400.
            pos.x = (detailFgTemplate.localSize.x - detailFgTemplate.minWidth) * fDial;
            if (fDial > 0.001f) pos.x += detailFgTemplate.minWidth;


        }

        return pos;
    }

    public void UpdateProgress()
    {
        if (m_CelebrationTb == null)
            return;

        int nId = m_CelebrationTb.Id * 100 + (m_CelebrationTb.TargetCount - 1);
        Tab_CelebrationFamily tempTable = TableManager.GetCelebrationFamilyByID(nId, 0);
        if (tempTable == null)
            return;
        // The slider value is CollectionCount over the last target's NeedCount. For example, 150
        // collected of 300 gives 0.5, and a non-positive NeedCount becomes 1 so the division is
        // defined.
        int nMaxProcess = tempTable.NeedCount <= 0 ? 1 : tempTable.NeedCount;
        Celebration celebration = GameManager.PlayerDataPool.CelebrationData;

        m_Progress.value = (float)celebration.CollectionCount / (float)nMaxProcess;
    }

    void OnClickFamilyItem(int nId)
    {
        if (m_FamilyWin != null)
            m_FamilyWin.Init(nId);
    }

    void OnClickSelfItem(int nId)
    {
        // Taken awards open the share window, claimable ones send a claim packet, and any other
        // status opens the self detail window.
        ECelebrationStatusSelf status = GameManager.PlayerDataPool.CelebrationData.GetSelfAwardStatus(nId);
        if (status == ECelebrationStatusSelf.Gotton)
        {
            if (m_ShareWin != null)
                m_ShareWin.Init(nId);
        }
        else if (status == ECelebrationStatusSelf.CanGet)
        {
            CG_CELEBRATION_SELF_AWARD_PAK packet = new CG_CELEBRATION_SELF_AWARD_PAK();
            packet.data.Id = nId;
            packet.SendPacket();
            // Remembered so that OnCloseUI can open the share window once the reward drop list is
            // closed.
            m_nAwardSelfId = nId;
        }
        else
        {
            if (m_SelfWin != null)
                m_SelfWin.Init(nId);
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.UICelebration, false);
    }

    public void OnDropReceived(int channel)
    {
        if (channel == 84)
            m_bSelfAward = true;
    }

    public void OnCloseUI(UIPathData pathData, bool fromChangeScene)
    {
        // Only the closing of the drop list UI matters here, and every other UI close is ignored.
        if (UIInfo.DropListRoot != pathData)
            return;

        ECelebrationStatusSelf status = GameManager.PlayerDataPool.CelebrationData.GetSelfAwardStatus(m_nAwardSelfId);
        if (status == ECelebrationStatusSelf.Gotton)
        {
            if (m_ShareWin != null)
                m_ShareWin.Init(m_nAwardSelfId);
        }

        m_nAwardSelfId = -1;

    }
}
