/*
 * A numbered slot button. It shows m_ChooseObj when its slot equals the selected slot of an open
 * QuartzPosSelectWindow or QuartzPosClassSelectWindow, and a click passes the button itself to
 * that window, which then re-inits every slot so the highlight moves.
 */
using UnityEngine;

public class QuartzGiftSlotItem : MonoBehaviour
{
    public GameObject m_ChooseObj;


    public int m_Slot;

    
    public void Init(int slot)
    {
        m_Slot = slot;
        Refresh();
    }

    void Refresh()
    {
        if (QuartzPosSelectWindow.Instance != null)
            m_ChooseObj.SetActive(QuartzPosSelectWindow.Instance.m_CurSelectSlot == m_Slot);

        if (QuartzPosClassSelectWindow.Instance != null)
            m_ChooseObj.SetActive(QuartzPosClassSelectWindow.Instance.m_CurSelectSlot == m_Slot);
    }

    public void OnClickItem()
    {
        if (QuartzPosSelectWindow.Instance != null)
            QuartzPosSelectWindow.Instance.HandleOnSlotChoose(this);

        if (QuartzPosClassSelectWindow.Instance != null)
            QuartzPosClassSelectWindow.Instance.HandleOnSlotChoose(this);
    }
}
