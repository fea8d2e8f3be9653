/*
 * One row of the talisman list: Refresh(info) stores the skin and draws its name, icon and
 * collected state, plus a highlight shown only when its id equals the controller's CurShowSkin. A
 * click passes the stored skin to the controller, which then redraws all rows.
 */
using Games.Cards;
using Games.Event;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;
using UnityEngine;
public class CollectionTalismanItem : MonoBehaviour {
    public UILabel m_NameLabel;
    public UISprite m_IconSp;
    public StateGroup m_UnLockState;
    public GameObject m_ChooseObj;

    private Tab_TalismanSkin m_Info;
    public void Refresh(Tab_TalismanSkin info)
    {
        m_Info = info;
        Refresh();
    }
    private void Refresh()
    {
        if (null == m_Info)
            return;

        // The highlight depends on the controller instance, so the row is left unchanged when none
        // exists.
        if (CollectionTalismanController._Ins == null)
            return;

        m_NameLabel.text = m_Info.Name;
        m_IconSp.spriteName = m_Info.Icon;
        if (GameManager.PlayerDataPool.CollectionData.IsGetTalisman(m_Info.Id))
        {
            m_UnLockState.ChangeState((int)CollectionItemState.Show);
        }
        else
        {
            m_UnLockState.ChangeState((int)CollectionItemState.UnLock);
        }  

        m_ChooseObj.SetActive(CollectionTalismanController._Ins.CurShowSkin == m_Info.Id);
    }

    public void OnItemClick()
    {
        if (CollectionTalismanController._Ins != null)
        {
            CollectionTalismanController._Ins.HandleItemClick(m_Info);
        }
    }
}
