/*
 * One cell in the piece request grid. SetData stores the entry and its index, highlights the cell
 * when it is the selected index and shows the lock state. A click checks the rarity's AskLevel
 * against the user's level. It shows notice 10255 when the level is too low, and otherwise asks
 * UIGuildPieceRequest to select this index.
 */
using UnityEngine;
using Games;

public class UIGuildPieceItem : MonoBehaviour 
{
    public GameObject m_SelectObj;
    public GameObject m_LockObj;
    private UIGuildPieceRequest.RequestPieceData m_card;
    private int m_index = -1;
    private int selectIndex = -1;
    public void SetData(UIGuildPieceRequest.RequestPieceData card, int index,int select)
    {
        m_card = card;
        m_index = index;

        // select is the panel's current selectIndex, so exactly the matching index is highlighted.
        m_SelectObj.SetActive(index == select);
        m_LockObj.SetActive(card.m_lock);
    }

    public void OnSelectClick()
    {
        if (m_card == null)
            return;
        if (LoginData.user == null)
            return;

        Games.Table.Tab_Card cardConfig = Games.Table.TableManager.GetCardByID(m_card.m_cardId, 0);

        if (cardConfig == null)
            return;
        Games.Table.Tab_PieceDonate donateNeed = Games.Table.TableManager.GetPieceDonateByID(cardConfig.Rare, 0);

        if (donateNeed == null)
            return;

        // The level check runs on click even for cells shown as locked, using the same AskLevel
        // that set m_lock.
        if(donateNeed.AskLevel > LoginData.user.level)
        {
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{10255}", donateNeed.AskLevel), false);
            return;
        }
        if (null != UIGuildPieceRequest.Instance)
        {
            UIGuildPieceRequest.Instance.HandleSelectUpdate(m_index);
        }
    }
}
