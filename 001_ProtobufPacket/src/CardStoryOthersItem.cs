/*
 * Shows one card in the story list of other cards. Refresh(tAward) stores the award row, and the
 * private Refresh fills the name, head icon, red point, rarity frame and per-line state widgets
 * from it. A click passes the stored card id to the CardStoryController instance.
 */
using UnityEngine;
using Games.Table;

public class CardStoryOthersItem : MonoBehaviour 
{
    public UITexture m_Paint;
    public StateGroup[] m_State;
    public UILabel m_CardName;
    public GameObject m_RedPoint;
    public UISprite m_RareFrame;

    /// <summary>
    /// Set only by Refresh(tAward). The cardId property reads its Id and falls back to -1 while it
    /// is null.
    /// </summary>
    private Tab_CardIntimacyAward m_Tab = null;

    public int cardId
    {
        get
        {
            if (m_Tab != null)
            {
                return m_Tab.Id;
            }
            return -1;
        }
    }

    public void Refresh(Tab_CardIntimacyAward tAward)
    {
        // A null row is ignored, so the item keeps showing the previous card.
        if (tAward == null)
        {
            return;
        }
        m_Tab = tAward;
        Refresh();
    }

    void Refresh()
    {
        if (m_Tab == null)
        {
            return;
        }
        Games.Table.Tab_Card tCardTab = TableManager.GetCardByID(m_Tab.Id, 0);
        if (tCardTab == null)
        {
            return;
        }
        Tab_RoleBaseAttr tRoleBaseAttr = CardTool.GetDefaultRoseBase(m_Tab.Id);
        if (tRoleBaseAttr == null)
        {
            return;
        }
        m_CardName.text = tRoleBaseAttr.Name;
        AssetManager.SetFulingTexture(m_Paint, CardTool.GetDefaultHeadIcon(m_Tab.Id));
        m_RedPoint.SetActive(StoryTools.IsCardStoryRed(cardId));
        m_RareFrame.spriteName = StoryTools.GetCardStoryRareFrame(tCardTab.Rare);

        // Uses the same mapping as the main item: 0 locked, 1 unlocked and not entered, 2 entered.
        // It is bounded by whichever of the widgets and the story lines is shorter.
        for (int i = 0; i < m_State.Length && i < m_Tab.getStoryLineIDCount(); ++i)
        {
            int lineID = m_Tab.GetStoryLineIDbyIndex(i);
            if (!StoryTools.IsStoryUnlock(lineID))
            {                
                m_State[i].ChangeState(0);
            }
            else if (!StoryTools.IsStoryAlreadyEnter(lineID))
            {
                m_State[i].ChangeState(1);
            }
            else
            {
                m_State[i].ChangeState(2);
            }
        }
    }

    public void OnClickItem()
    {
        if (CardStoryController.Instance != null)
        {
            CardStoryController.Instance.OnItemClick(cardId);
        }
    }
}
