/*
 * One entry in a password list that keeps its table row and a click callback. OnClick passes the
 * item itself to that callback, so the owner can read GetTabData or GetTabDataID and toggle the
 * highlight with ShowSelectOn.
 */
using UnityEngine;
using Games.Table;

public class LuckEmperorPasswordItem : MonoBehaviour {    
    public UISprite m_selectOnSprite;
    public UILabel m_descLabel;

    private Tab_LuckEmperorPassword m_tLuckEmperorPassword;
    private OnLuckemperorPasswordItemClickEvent m_ItemClick;

    public delegate void OnLuckemperorPasswordItemClickEvent(LuckEmperorPasswordItem item);

    public void SetItemData(Tab_LuckEmperorPassword tabData, bool isSelectOn, OnLuckemperorPasswordItemClickEvent onItemClickEvent)
    {
        m_tLuckEmperorPassword = tabData;
        // The callback is replaced on every SetItemData, so only the latest owner is notified.
        m_ItemClick = onItemClickEvent;
        ShowSelectOn(isSelectOn);        
        if (tabData != null)
        {
            // The row's Content is used as a format string with Password filling its placeholder;
            // a null row leaves the previous text.
            m_descLabel.text = string.Format(tabData.Content, tabData.Password);
        }        
    }

    void OnClick()
    {
        if (m_ItemClick != null)
        {
            m_ItemClick(this);
        }
    }

    public void ShowSelectOn(bool isShow)
    {
        m_selectOnSprite.enabled = isShow;
    }

    public Tab_LuckEmperorPassword GetTabData()
    {
        return m_tLuckEmperorPassword;
    }

    public int GetTabDataID()
    {
        if (m_tLuckEmperorPassword != null)
        {
            return m_tLuckEmperorPassword.Id;
        }        
        // Returns -1 when no row is set, which callers can tell apart from a real id.
        return -1;
    }
}
