/*
 * Drives the adventure part of the battle-end screen: a gift bag that opens after a short
 * animation, a boss-time hint and a once-per-second countdown label. When enabled and the
 * adventure boss status is 1, it asks the server for the remaining time and shows the hint. The
 * countdown stays idle until UpdateCountZero hands it a positive number of seconds. Navigation
 * buttons forward to UIBattleEnd.Ins. The static _instance lets other code reach the live panel
 * between Awake and OnDestroy.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.LogicObj;
using Games.GlobeDefine;
using Module.Log;
using ProtobufPacket;

[AddComponentMenu("战斗/UI/UIBattleEndAdventure")]
public class UIBattleEndAdventure : MonoBehaviour
{
    #region SINGLE

    public static UIBattleEndAdventure _instance = null;

    #endregion

    #region PRIVATE FIELD
    /// <summary>
    /// Seconds left on the countdown; Update does nothing while this is zero or below.
    /// </summary>
    private int m_delayTime = 0;

    /// <summary>
    /// Frame time gathered since the last tick, so the label changes once per second rather than
    /// every frame.
    /// </summary>
    private float _updateTime = 0;

    #endregion

    #region PUBLIC FIELD
    public UILabel               m_TimeLabel;
    public UnityEngine.GameObject m_giftBagOpen;
	public UnityEngine.GameObject m_giftBagClose;
    public StateGroup            m_timeHintState;

    public UnityEngine.GameObject m_goToAdventure;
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

        if (PlayerPreferenceData.AdventureBossShowStatus == 1)
        {
            CG_ASK_REMAINTIME_PAK req = new CG_ASK_REMAINTIME_PAK();
            req.SendPacket();

            RefreshAdventureTime();
        }
	}

	#endregion

	#region PUBLIC METHOD

	public void OnClickBackHome()
	{
		if(null != UIBattleEnd.Ins)
			UIBattleEnd.Ins.OnClickBackHome();
	}

	/// <summary>
	/// 点击“继续”按钮，由于副本连着的冲突，只是打一场战斗需要返回副本，所以规定从剧情副本进入战斗才调用这个方法。
	/// </summary>
	public void OnClickReturnMap()
	{
		if (null != UIBattleEnd.Ins)
		{
			MapScene.ClearMapData();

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
    /// Plays the opening state, waits one second and hides the closed bag. It then shows the drop
    /// cards if UIBattleEnd holds any, and otherwise opens the reward window straight away.
    /// UIBattleEnd.Ins must still be set when the wait ends.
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
        RefreshAdventureTime();
        m_giftBagOpen.SetActive(true);
    }

    public void RefreshAdventureTime()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (PlayerPreferenceData.AdventureBossShowStatus == 1)
        {
            m_timeHintState.ChangeState("on");
        }
        else
        {
            // With the boss hint off, the go-to button is removed and the grid is asked to
            // reposition, so the remaining buttons close the gap.
            m_timeHintState.ChangeState("off");
            m_goToAdventure.SetActive(false);
            m_btnGrid.repositionNow = true;
        }
    }

    void Update()
    {
        if (m_delayTime <= 0)
            return;

        this._updateTime += Time.deltaTime;
        // Example: after UpdateCountZero(3) the label shows 3, 2 and 1 on successive ticks. The
        // value then reaches 0, Update returns early and the label keeps showing the text for 1.
        if (this._updateTime >= 1.0f)
        {
            if (0 >= m_delayTime)
            {
                m_delayTime = 0;
            }

            int hour = 0, min = 0, sec = 0;
            Games.Utils.GetDurationHourFromSec(m_delayTime, ref hour, ref min, ref sec);
            this.m_TimeLabel.text = StrDictionary.GetDicByID(9999, min, sec);

            m_delayTime--;
            this._updateTime = 0;
        }
    }

    public void UpdateCountZero(int t = 0)
    {
        this.m_delayTime = t;
    }
    #endregion
}
