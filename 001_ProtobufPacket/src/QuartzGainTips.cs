/*
 * While pressed, shows a tips panel with the formatted gain tips of the class currently chosen in
 * OrbmentController, taken from class row 0, and hides it on release. Nothing happens without an
 * OrbmentController instance, and an unknown class logs a warning instead.
 */
using UnityEngine;


using Games.Table;

public class QuartzGainTips : MonoBehaviour {

    public GameObject m_GainTipsObj;

    public UILabel m_ContentLabel;

    void OnPress(bool bPress)
    {
        if( OrbmentController.Instance == null )
        {
            return;
        }

        if( bPress )
        {
            Tab_QuartzClass pClassTab = TableManager.GetQuartzClassByID(OrbmentController.Instance.CurChooseClassId,0);
            
            if( null == pClassTab)
            {
                Debug.LogWarning("QuartzGainTips Get QuartzClass = null!!!");
                return;
            }

            m_GainTipsObj.SetActive(true);
            m_ContentLabel.text = Games.Utils.GetFormatDescContentPlus(pClassTab.GainTips);
        }
        else
        {
            m_GainTipsObj.SetActive(false);
        }
    }
}
