/*
 * One selectable entry in a screenshot editing list. InitItem fills the icon, name and lock state
 * from a ScreenShootItem and stores the click callback, and ResetItem hides the icon and blanks
 * the slot. OnClickSelect tells a locked entry apart from an owned one: it shows a level notice or
 * sends a buy request for a locked entry, and passes the item id to the callback for an owned one.
 * Clicks do nothing until InitItem has stored an item.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class ScreenShotPSItem : MonoBehaviour 
{
    public UISprite m_Icon = null;
    public GameObject m_Disable;
    public GameObject m_Choice;
    public UILabel m_UIName;
    public UILabel m_LimitText;

    public UILabel m_UnLockDescLbl;
    /// <summary>
    /// Despite the parameter name, OnClickSelect passes the item id to this callback.
    /// </summary>
    public delegate void Click(int tabIndex);
    public Click m_delOnClickItem;

    private ScreenShootItem m_Item;
    
    public void InitItem(ScreenShootItem item, ScreenShotPSItem.Click clickFUC) 
    {
        if (item == null) {
            return;
        }

        Tab_ScreenShoot tabScrenShoot = item.GetTab_ScreenShoot();
        if (tabScrenShoot == null) {
            return;
        }
        
        if (m_Icon != null) {
            m_Icon.gameObject.SetActive(true);
            m_Icon.spriteName = tabScrenShoot.Icon;
        }

        // Cleared first so an owned entry never keeps lock text from an earlier InitItem call.
        m_UnLockDescLbl.text = string.Empty;
        if (item.IsHasItem) {
            m_Icon.color = GlobeVar.NORMALCOLOR;            
        }
        else {
            m_Icon.color = GlobeVar.GRAYCOLOR;
            m_UnLockDescLbl.text = tabScrenShoot.UnLockDesc;    // "未解锁"
        }
        m_LimitText.text = string.Empty;
        m_Choice.SetActive(false);
        m_UIName.text = tabScrenShoot.Name;

        m_delOnClickItem = clickFUC;
        m_Item = item;
    }


    public void ResetItem()
    {
        if (m_Icon != null) {
            m_Icon.gameObject.SetActive(false);
        }

        m_Disable.SetActive(false);
        m_Choice.SetActive(false);
        m_UIName.text = "null";
    }


    public void OnClickSelect()
    {
        if (m_Item == null) {
            return;
        }

        // A locked entry never reaches the callback. Below the required function level, a notice
        // names that level; otherwise, if it costs an item and has an id other than -1, a buy
        // request is sent.
        if (m_Item.IsHasItem == false) {
            if (m_Item.IsFuncLevel() == false) {
                Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{9320}", m_Item.GetFuncLevel()), false);
            } else if (m_Item.IsCostItem() && m_Item.ItemId != -1) {
                ScreenShoot.ReqBuyPSItem(m_Item.ItemId);
            }
            return;
        }
        
        if (m_delOnClickItem != null) {
            m_delOnClickItem(m_Item.ItemId);
        }
       
    }



}
