/*
 * Shows stamina recovery countdowns in a panel the player can toggle: the time until the next
 * point and the time until stamina is full, both as hours, minutes and seconds through dictionary
 * strings. The labels refresh on enable and on every FixedUpdate, but only while the panel is
 * visible or the static record flag is set. MsdkPushStaminRecover computes the same full-recovery
 * time without touching any UI.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;

public class StaminaRecoveryTips : MonoBehaviour
{
    public GameObject m_StaminiaRecoverNode = null;
    public UILabel m_StaminaRecoverLabel = null;
    public UILabel m_StaminRecoverMaxLabel = null;
	public GameObject m_VigouriaRecoverNode = null;
    /// <summary>
    /// When set, UpdateRecoverTimeInfo runs even while the panel is hidden. It is cleared once the
    /// full-recovery time has been stored in m_recordStaminRecoverTime.
    /// </summary>
    public static bool m_bRecordStaminRecoverTime = false;

    public static int m_recordStaminRecoverTime = 0;

    void OnEnable()
    {
        UpdateRecoverTimeInfo();
    }

    /// <summary>
    /// Toggles the stamina panel; when opening it, the vigour panel is hidden if shown.
    /// </summary>
    void OnClick()
    {
        bool show = !m_StaminiaRecoverNode.activeInHierarchy;
        m_StaminiaRecoverNode.SetActive(show);

		if(show && null != m_VigouriaRecoverNode && m_VigouriaRecoverNode.activeInHierarchy)
		{
			m_VigouriaRecoverNode.SetActive(false);
		}
    }

    public void FixedUpdate()
    {
        UpdateRecoverTimeInfo();
    }

    void UpdateRecoverTimeInfo()
    {
        if (!m_StaminiaRecoverNode.activeInHierarchy && !m_bRecordStaminRecoverTime)
            return;
        int maxStamina = GameManager.PlayerDataPool.GetMaxStamina();
        int currStamina = GameManager.PlayerDataPool.GetStamina();

        // At or above maximum stamina, both labels show zeros.
        if (currStamina >= maxStamina)
        {
            m_StaminaRecoverLabel.text = StrDictionary.GetClientDictionaryString("#{5816}", "00", "00", "00");
            m_StaminRecoverMaxLabel.text = StrDictionary.GetClientDictionaryString("#{5817}", "00", "00", "00");
            return;
        }

        // Seconds until the next point are split into two-digit parts; for example, 3725 gives 01,
        // 02 and 05.
        float restTime = (int)GameManager.PlayerDataPool.StaminaNextRecovrTime;

        int hour = (int)System.Math.Floor(restTime / 3600F);
        string hourText = string.Format("{0:D2}", hour);
        restTime = restTime - hour * 3600;

        int minute = (int)System.Math.Floor(restTime / 60F);
        string minuteText = string.Format("{0:D2}", minute);
        restTime = restTime - minute * 60;

        string secondText = string.Format("{0:D2}", (int)restTime);

        m_StaminaRecoverLabel.text = StrDictionary.GetClientDictionaryString("#{5373}", hourText, minuteText, secondText);

        // With no positive recovery amount, the full-recovery label shows zeros.
        if (GlobeVar._GameConfig.m_nStaminaRecoverVal <= 0)
        {
            m_StaminRecoverMaxLabel.text = StrDictionary.GetClientDictionaryString("#{5374}", "00", "00", "00");
            return ;
        }

        if (maxStamina - currStamina > GlobeVar._GameConfig.m_nStaminaRecoverVal)
        {
            // Example: max 120, current 100, amount 6 gives ceil(20/6)-1 = 3 extra intervals
            // after the next point.
            int divideResult = (int)System.Math.Ceiling((maxStamina - currStamina) / (float)GlobeVar._GameConfig.m_nStaminaRecoverVal) - 1;
            if (divideResult < 0)
                divideResult = 0;

            // Full time is the extra intervals times the interval plus the time to the next point;
            // for example, 3 * 360 + 100 = 1180 seconds.
            restTime = divideResult * GlobeVar._GameConfig.m_nStaminaRecoverInterval + GameManager.PlayerDataPool.StaminaNextRecovrTime;
            m_recordStaminRecoverTime = (int)restTime;
            m_bRecordStaminRecoverTime = false;

            hour = (int)System.Math.Floor(restTime / 3600F);
            hourText = string.Format("{0:D2}", hour);
            restTime = restTime - hour * 3600;

            minute = (int)System.Math.Floor(restTime / 60F);
            minuteText = string.Format("{0:D2}", minute);
            restTime = restTime - minute * 60;

            secondText = string.Format("{0:D2}", (int)restTime);
        }
        // When the deficit is at most one recovery amount, full recovery comes with the next
        // point, so the texts computed above are reused.
        m_StaminRecoverMaxLabel.text = StrDictionary.GetClientDictionaryString("#{5374}", hourText, minuteText, secondText);
    }

    /// <summary>
    /// Same full-recovery formula as UpdateRecoverTimeInfo, in whole seconds. It returns 0 when the
    /// deficit is at most one recovery amount or when that amount is not positive.
    /// </summary>
    public static int MsdkPushStaminRecover()
    {
        int maxStamina = GameManager.PlayerDataPool.GetMaxStamina();
        int currStamina = GameManager.PlayerDataPool.GetStamina();
        if (maxStamina - currStamina > GlobeVar._GameConfig.m_nStaminaRecoverVal && GlobeVar._GameConfig.m_nStaminaRecoverVal > 0)
        {
            int divideResult = (int)System.Math.Ceiling((maxStamina - currStamina) / (float)GlobeVar._GameConfig.m_nStaminaRecoverVal) - 1;
            if (divideResult < 0)
                divideResult = 0;

            float m_recordVigouriaRecoverTime = divideResult * GlobeVar._GameConfig.m_nStaminaRecoverInterval + GameManager.PlayerDataPool.StaminaNextRecovrTime;
            return (int)m_recordVigouriaRecoverTime;
        }
        return 0;
    }
}
