/*
 * Drives the treasure-hunt part of the battle-end screen, keyed on IsOpenTreasure. When enabled
 * while treasure is open, it requests the remaining time from the server and shows the time hint.
 * The label countdown runs only after UpdateCountZero supplies seconds. While treasure is open,
 * back-home and return-map ask for confirmation first. The gift bag opens after a one-second
 * animation into either the drop cards or the reward window.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.LogicObj;
using Games.GlobeDefine;
using Module.Log;
using ProtobufPacket;

[AddComponentMenu("战斗/UI/UIBattleEndTreasure")]
public class UIBattleEndTreasure : MonoBehaviour
{
    #region SINGLE

    public static UIBattleEndTreasure _instance = null;

    #endregion

    #region PRIVATE FIELD
    /// <summary>
    /// Seconds left; Update is idle while this is zero or less.
    /// </summary>
    private int m_delayTime = 0;

    /// <summary>
    /// Accumulated frame time, so the countdown ticks once per second.
    /// </summary>
    private float _updateTime = 0;

    #endregion

    #region PUBLIC FIELD
	public UILabel               	m_treasureTimeLabel;
    public UnityEngine.GameObject	m_giftBagOpen;
	public UnityEngine.GameObject   m_giftBagClose;
    public StateGroup            	m_timeHintState;

    public UnityEngine.GameObject m_goToTreasure;
    public UIGrid m_btnGrid;
    public StateGroup            m_stateGroup;

    #endregion
    #region MONOBEHAVIOUR

    void Awake()
    {
        _instance = this;
    }

	void OnDestroy()
    {
        _instance = null;
    }

	void OnEnable()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.IsOpenTreasure)
        {
            CG_TREASUREHUNT_REMAINTIME_PAK req = new CG_TREASUREHUNT_REMAINTIME_PAK();
            req.SendPacket();
            RefreshTreasureTime();
        }
	}

	#endregion

	#region PUBLIC METHOD

	public void OnClickBackHome()
	{
		if(null != UIBattleEnd.Ins)
        {
            if (GameManager.PlayerDataPool.IsOpenTreasure)
            {
                // The actual return is the OK callback, so leaving waits on the player's choice.
                MessageBoxController.OpenOKCancel(6358, -1, UIBattleEnd.Ins.OnClickBackHome, null);
            }
            else
                UIBattleEnd.Ins.OnClickBackHome();
        }
	}

	/// <summary>
	/// 点击“继续”按钮，由于副本连着的冲突，只是打一场战斗需要返回副本，所以规定从剧情副本进入战斗才调用这个方法。
	/// </summary>
	public void OnClickReturnMap()
	{
		if (null != UIBattleEnd.Ins)
		{
            if (GameManager.PlayerDataPool.IsOpenTreasure)
            {
                MessageBoxController.OpenOKCancel(6358, -1, UIBattleEnd.Ins.OnClickReturnMap, null);
            }
            else
                UIBattleEnd.Ins.OnClickReturnMap();
        }
	}

	public void OnClickReturnStoryScene()
	{
		if (null != UIBattleEnd.Ins)
		{
			UIBattleEnd.Ins.OnClickAwardContinue();
		}
	}

    public void OnGiftBagClick()
    {
        StartCoroutine(OpenBagIEnumerator());
    }

    /// <summary>
    /// Needs UIBattleEnd.Ins to exist when the one-second wait ends. Shows the cards if any were
    /// dropped, and otherwise the reward window.
    /// </summary>
    IEnumerator OpenBagIEnumerator()
    {
        m_stateGroup.ChangeState("on");
        yield return new WaitForSeconds(1f);
        this.m_giftBagClose.SetActive(false);

        if (UIBattleEnd.Ins.m_dropCardList != null && UIBattleEnd.Ins.m_dropCardList.Count > 0)
        {
            CardGainShowController.Show(UIBattleEnd.Ins.m_dropCardList);
        }
        else
        {
            ShowOpenWindow();
        }
    }

    public void ShowOpenWindow()
    {
        RefreshTreasureTime();
        m_giftBagOpen.SetActive(true);
    }

    public void RefreshTreasureTime()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.IsOpenTreasure)
        {
            m_timeHintState.ChangeState("on");
        }
        else
        {
            // With treasure closed, the go-to button is hidden and the grid repositioned to close
            // the gap.
            m_timeHintState.ChangeState("off");
            m_goToTreasure.SetActive(false);
            m_btnGrid.repositionNow = true;
        }
    }

    void Update()
    {
        if (m_delayTime <= 0)
            return;

        this._updateTime += Time.deltaTime;
        // Example: UpdateCountZero(2) shows 2 on the first tick and 1 on the next. The value then
        // reaches 0 and the label keeps showing 1.
        if (this._updateTime >= 1.0f)
        {
            if (0 >= m_delayTime)
            {
                m_delayTime = 0;
            }

            int hour = 0, min = 0, sec = 0;
            Games.Utils.GetDurationHourFromSec(m_delayTime, ref hour, ref min, ref sec);
            this.m_treasureTimeLabel.text = StrDictionary.GetDicByID(8388, min, sec);

            m_delayTime--;
            this._updateTime = 0;
        }
    }

    /// <summary>
    /// The default of 0 stops the countdown at the next Update.
    /// </summary>
    public void UpdateCountZero(int t = 0)
    {
        this.m_delayTime = t;
    }
    #endregion
}
