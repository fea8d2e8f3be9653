/*
 * Shows a countdown label for the role-mask timer and rewrites it every physics step from the
 * player data pool and server time. Close hides the label and can ask to stop a running mask.
 */
using UnityEngine;
using Games;

public class ActionOpController : MonoBehaviour
{
    public UILabel   m_ActionInfoLabel;

	public  void     Show()
    {
        gameObject.SetActive(true);
    }

    void     FixedUpdate()
    {
        // Remaining seconds, clamped so that an expired timer reads 00:00.
        int left = (int)(GameManager.PlayerDataPool.RoleMaskLeftTime - GameManager.ServerAnsiTime);
        if(left < 0)
        {
            left = 0;
        }

        int hour = left/3600;

        string strHour = null;
        if(hour > 0)
        {
            strHour = string.Format("{0:D2}", hour);
        }

        left = left - hour*3600;

        int min = left/60;
        string strMin = string.Format("{0:D2}", min);


        left = left - min*60;
        string strSec = string.Format("{0:D2}", left);


        // Hours appear only when at least one is left: 3725 seconds gives 01:02:05, while 125
        // seconds gives 02:05.
        if(strHour == null)
        {
            m_ActionInfoLabel.text = string.Format("{0}:{1}", strMin, strSec);
        }
        else
        {
            m_ActionInfoLabel.text = string.Format("{0}:{1}:{2}", strHour, strMin, strSec);
        }
    }

    public  void     Close(bool bActiveAsk)
    {
        gameObject.SetActive(false);

        // A stop is requested only when the caller asks for one and a mask is still running.
        if(bActiveAsk)
        {
            if(GameManager.PlayerDataPool.IsRoleMasking)
            {
                GameManager.PlayerDataPool.RoleMaskStopAsk();
            }
        }
    }
}
