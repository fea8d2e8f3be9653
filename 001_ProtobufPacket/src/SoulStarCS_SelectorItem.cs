/*
 * Selectable copy scene entry that passes clicks on through the onItemSelected callback. SetOpen
 * toggles the lock and the connecting line together. SetCanChallenging shows the new-open mark and
 * records the challenge flag. A click on a locked entry shows a notice instead of calling back.
 */
using UnityEngine;
using Games.Table;

public class SoulStarCS_SelectorItem : MonoBehaviour
{
    // 点击的回调
    public delegate void ItemSelected(SoulStarCS_SelectorItem item);

    public GameObject lockObj;
    public GameObject selectObj;
    public GameObject newOpenObj;
    public GameObject Line;

    // 数据
    public Tab_CopyScene tab;
    public int index;

    public ItemSelected onItemSelected;
    bool m_CanChallenging;           

    public void Refresh(Tab_CopyScene tab, int ind)
    {
        // A null table row leaves both tab and index unchanged.
        if (tab == null) return;

        this.tab = tab;
        this.index = ind;
    }

    public void SetHighLight(bool val)
    {
        if (selectObj != null)
        {
            selectObj.SetActive(val);
        }
    }

    void OnClick()
    {
        // The locked state is read from lockObj, so SetOpen decides whether clicks get through.
        if (lockObj.activeSelf)
        {
            Games.Utils.CenterNotice(5649);
            return;
        }

        // With no callback set, the click is ignored.
        if (onItemSelected != null)
        {
            onItemSelected(this);
        }
    }
     
    public void SetOpen(bool val)
    {
        // Open entries show the line and hide the lock; closed entries do the reverse.
        lockObj.SetActive(!val);
        Line.SetActive(val);
    }

    public bool CanChallenging
    {
        get 
        {
            return m_CanChallenging;
        }
    }

    public void SetCanChallenging(bool v)
    {
        // The mark and the flag always change together.
        newOpenObj.SetActive(v);
        m_CanChallenging = v; 
    }
 
}
