/*
 * Shows one card's story entry: Init stores the card id and Refresh fills the painting, name, lock
 * state, per-line entry states and red point from the intimacy-award and story-line tables. While
 * enabled, the item also re-runs Refresh on each OnStoryDataUpdate event, so the display follows
 * story data changes. A click checks the unlock rule and then hands this item to the
 * CardStoryController instance.
 */
using UnityEngine;
using Games.Table;

public class CardStoryMainItem : MonoBehaviour 
{
    public PaintNormalizer m_CardPaint;

	public UILabel m_UnLockTips;
	public UILabel m_StoryLineNameLabel;
    public GameObject m_Red;

    public StateGroup m_State;
    public StateGroup[] m_EnterState;
	
    private int m_CardId;

    public int Id
    {
        get { return m_CardId; }
    }

    /// <summary>
    /// Subscribing here and unsubscribing in OnDisable keeps the handler attached only while the
    /// object is active, so a disabled item is not refreshed and no delegate is left on the event
    /// after it goes inactive.
    /// </summary>
    void OnEnable()
    {
        UIDelegate.OnStoryDataUpdate += Refresh;
    }
    void OnDisable()
    {
        UIDelegate.OnStoryDataUpdate -= Refresh;
    }

    public void Init(int cardId)
    {
        m_CardId = cardId;
        Refresh();
    }

    void Refresh()
    {
        // Each missing table row aborts the refresh and leaves whatever the widgets showed before.
        // The painting is set only once the award row is found, and the labels only once the first
        // story line row is found.
        Games.Table.Tab_RoleBaseAttr tRoleBaseAttr = CardTool.GetDefaultRoseBase(m_CardId);
        if (tRoleBaseAttr == null)
        {
            return;
        }
        Games.Table.Tab_CardIntimacyAward tCardIntimacyAward = Games.Table.TableManager.GetCardIntimacyAwardByID(m_CardId, 0);
        if (tCardIntimacyAward == null)
        {
            return;
        }
        
        m_CardPaint.SetupStoryMemory(tCardIntimacyAward.PaintName, tCardIntimacyAward.PaintCfgID);

        Tab_StoryLine tStoryLine = TableManager.GetStoryLineByID(tCardIntimacyAward.GetStoryLineIDbyIndex(0), 0);
        if (tStoryLine == null)
        {
            return;
        }

        m_StoryLineNameLabel.text = tRoleBaseAttr.Name;

        // Cards of other players, or cards whose story is unlocked, use state 0 with no tip.
        // Otherwise state 1 shows the unlock tip built from the first story line's Level, or an
        // empty tip when that Level is 0 or below.
        if (StoryTools.IsOthersCard(m_CardId) || StoryTools.IsCardStoryUnlock(m_CardId))
        {
            m_State.ChangeState(0);
			m_UnLockTips.text = string.Empty;
        }
        else
        {
            m_State.ChangeState(1);
			m_UnLockTips.text = tStoryLine.Level > 0 ? StrDictionary.GetDicByID(7809, tStoryLine.Level) : string.Empty;
        }

        // Each enter-state widget maps to one story line: 0 means not unlocked, 1 unlocked but not
        // entered, 2 entered. The loop stops at the shorter of the two, so with 3 widgets and 2
        // lines the third widget keeps its previous state.
        for (int i = 0; i < m_EnterState.Length && i < tCardIntimacyAward.getStoryLineIDCount(); ++i)
        {
            int lineID = tCardIntimacyAward.GetStoryLineIDbyIndex(i);
            if (!StoryTools.IsStoryUnlock(lineID))
            {
                m_EnterState[i].ChangeState(0);
            }
            else if (!StoryTools.IsStoryAlreadyEnter(lineID))
            {
                m_EnterState[i].ChangeState(1);
            }
            else
            {
                m_EnterState[i].ChangeState(2);
            }
        }

        m_Red.SetActive(StoryTools.IsCardStoryRed(m_CardId));
    }

    public void OnClickMainItem()
    {
        Games.Table.Tab_CardIntimacyAward tCardIntimacyAward = Games.Table.TableManager.GetCardIntimacyAwardByID(m_CardId, 0);
        if (tCardIntimacyAward == null)
        {
            return;
        }
        Tab_StoryLine tStoryLine = TableManager.GetStoryLineByID(tCardIntimacyAward.GetStoryLineIDbyIndex(0), 0);
        if (tStoryLine == null)
        {
            return;
        }

        // A locked story shows a centred notice with the first line's required level and stops
        // before the controller sees the click.
        if (!StoryTools.IsCardStoryUnlock(m_CardId))
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(9144, tStoryLine.Level), false);
            return;
        }

        if (CardStoryController.Instance != null)
        {
            CardStoryController.Instance.OnItemClick(this);
        }
    }
}
