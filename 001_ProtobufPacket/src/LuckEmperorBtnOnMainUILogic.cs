/*
 * Shows or hides a main-UI button once per second, based on the lucky emperor data and whether
 * function 95 is unlocked. While the state is WAITING and the start is under five minutes away,
 * the description label shows a countdown; during an unfinished AWARD state the label is cleared.
 * MainUI.UpdateFunctionBtnShow is called only when the button's visibility actually changes.
 */
using UnityEngine;
using ProtobufPacket;

public class LuckEmperorBtnOnMainUILogic : MonoBehaviour {
    public GameObject m_LuckEmperorBtn;
    public UILabel m_descLabel;

    void OnEnable()
    {
        // Runs SetBtnState at once and then every second while enabled; OnDisable cancels it, so a
        // disabled object does no polling.
        InvokeRepeating("SetBtnState", 0, 1f);
    }

    void OnDisable()
    {
        CancelInvoke("SetBtnState");
    }

    /// <summary>
    /// 设置按钮状态
    /// </summary>
    private void SetBtnState()
    {
        // Starts hidden, so any missing data or failed check below hides the button.
        bool btnIsActive = false;
        if (GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.LuckEmperorData != null)
        {
            _LUCKEMPERORDATA luckEmperorData = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
            if (luckEmperorData != null)
            {
                if (TutorialManager.IsFunctionUnlock(95, 0))
                {
                    //按钮出现规则各单独实现规则判断
                    //Waiting时的按钮规则
                    if (luckEmperorData.state == luckmperopState.WAITING)
                    {
                        System.TimeSpan span = GameManager.PlayerDataPool.LuckEmperorData.GetStartAwardLeftTime();
                        // The button shows only in the last five minutes before the start; a
                        // negative span (start already passed) or five minutes or more keeps it
                        // hidden.
                        if (span.TotalMinutes >= 0 && span.TotalMinutes < 5)
                        {
                            btnIsActive = true;
                            string str = string.Empty;
                            // From one minute up the label shows whole minutes, below that whole
                            // seconds: 3.5 minutes shows 3, and 0.75 minutes shows 45 seconds.
                            if (span.TotalMinutes >= 1)
                            {
                                str = StrDictionary.GetDicByID(9860, new object[] { Mathf.Floor((float)(span.TotalMinutes)) });
                            }
                            else
                            {
                                str = StrDictionary.GetDicByID(9861, new object[] { Mathf.Floor((float)(span.TotalSeconds)) });
                            }
                            m_descLabel.text = str;
                        }
                    }
                    //Award开奖中时的按钮规则
                    else if (luckEmperorData.state == luckmperopState.AWARD
                            &&  !luckEmperorData.bFinish )
                    {
                        btnIsActive = true;
                        m_descLabel.text = null;
                    }
                }
            }
        }

        //按钮设置
        if (btnIsActive)
        {
            // Toggles and refreshes MainUI only on a change, so the one-second polling does not
            // re-layout the main UI each tick.
            if (!m_LuckEmperorBtn.activeInHierarchy)
            {
                m_LuckEmperorBtn.SetActive(true);

                if (null != MainUI.Ins)
                {
                    MainUI.Ins.UpdateFunctionBtnShow();
                }
            }
        }
        else
        {
            if (m_LuckEmperorBtn.activeInHierarchy)
            {
                m_LuckEmperorBtn.SetActive(false);

                if (null != MainUI.Ins)
                {
                    MainUI.Ins.UpdateFunctionBtnShow();
                }
            }
        }
    }

	
}
