/*
 * One entry in a quartz class list. Refresh shows a class's name and icon, and shows m_ChooseObj
 * when that class is the one selected in whichever of QuartzGiftClassSelectWindow or
 * QuartzPosClassSelectWindow is open. A click reports the class id back to those windows.
 */
using UnityEngine;
using Games.Table;

public class QuartzGiftSetItem : MonoBehaviour
{
    public UILabel m_NameLabel;
    public UISprite m_IconSprite;
    public GameObject m_ChooseObj;

    public int m_ClassID = 0;

    public void Refresh(int tabClassId)
    {
        // The id is stored before the table lookup, so a click still reports it even when the
        // class row is missing and the labels are left unchanged.
        m_ClassID = tabClassId;
        Tab_QuartzClass QuartzClassData = TableManager.GetQuartzClassByID(m_ClassID, 0) as Tab_QuartzClass;
        if (QuartzClassData == null)
            return;
        
        m_NameLabel.text = QuartzClassData.Name;
        AssetManager.SetSprite(m_IconSprite, QuartzTool.GetQuartzIconAtlasByClassId(m_ClassID), QuartzTool.GetQuartzIconByClassId(m_ClassID));

        if (QuartzGiftClassSelectWindow.Instance != null)
            m_ChooseObj.SetActive(QuartzGiftClassSelectWindow.Instance.m_CurSelectClass == m_ClassID);

        if (QuartzPosClassSelectWindow.Instance != null)
            m_ChooseObj.SetActive(QuartzPosClassSelectWindow.Instance.m_CurSelectClass == m_ClassID);
    }

    public void OnClickItem()
    {
        if (QuartzGiftClassSelectWindow.Instance != null)
            QuartzGiftClassSelectWindow.Instance.HandleOnItemClick(m_ClassID);

        if (QuartzPosClassSelectWindow.Instance != null)
            QuartzPosClassSelectWindow.Instance.HandleOnItemClick(m_ClassID);
    }
}
