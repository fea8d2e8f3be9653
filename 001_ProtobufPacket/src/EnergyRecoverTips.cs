/*
 * Shows a toggleable panel with two countdowns built from the player's world-boss energy data: one
 * until the next energy step and one until energy is full. Both labels are recomputed on enable
 * and on every fixed update. Clicking shows or hides the panel, and no update runs while it is
 * hidden.
 */
using UnityEngine;
using Games.GlobeDefine;

public class EnergyRecoverTips : MonoBehaviour
{
    public GameObject m_RecoverNode;
    public UILabel m_RecoverLabel;
    public UILabel m_RecoverMaxLabel;
    /// <summary>
    /// Seconds until full energy from the last multi-step case. It is static and is only written
    /// when more than one recovery step remains.
    /// </summary>
    public static int m_recordRecoverTime = 0;

    void OnEnable()
    {
        UpdateRecoverTimeInfo();
    }

    void OnClick()
    {
        bool temp = !m_RecoverNode.activeInHierarchy;
        m_RecoverNode.SetActive(temp);
    }

    public void FixedUpdate()
    {
        UpdateRecoverTimeInfo();
    }

    private void UpdateRecoverTimeInfo()
    {
        if (!m_RecoverNode.activeInHierarchy)
        {
            return;
        }

        int energyMax = GlobeVar._GameConfig.m_nWorldBossEnergyMax;
        int energy = GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.Energy;
        // At or above the cap, both labels show zeroed times through their own dictionary keys.
        if (energy >= energyMax)
        {
            m_RecoverLabel.text = StrDictionary.GetClientDictionaryString("#{5816}", "00", "00", "00");
            m_RecoverMaxLabel.text = StrDictionary.GetClientDictionaryString("#{5817}", "00", "00", "00");
            return;
        }

        float tempRecoverTime = GameManager.PlayerDataPool.WorldBossData.EnergyRemainTime;
        // A negative remaining time leaves both labels as they were.
        if (tempRecoverTime < 0f)
        {
            return;
        }
        // Splits seconds into zero-padded parts. For example, 3725 gives 1 hour with 125 left,
        // then 2 minutes with 5 left, so the parts are "01", "02", "05".
        int hour = (int)System.Math.Floor(tempRecoverTime / 3600);
        string hourStr = string.Format("{0:D2}", hour);
        tempRecoverTime -= (hour * 3600);

        int minute = (int)System.Math.Floor(tempRecoverTime / 60);
        string minuteStr = string.Format("{0:D2}", minute);
        tempRecoverTime -= (minute * 60);

        string secondStr = string.Format("{0:D2}", (int)tempRecoverTime);

        m_RecoverLabel.text = StrDictionary.GetClientDictionaryString("#{5373}", hourStr, minuteStr, secondStr);

        // Time to full is the current step's remaining time plus one interval per further step.
        // When the deficit fits in one step, the max label reuses the next-step parts. Example:
        // max 100, energy 70, step 10, interval 600, remaining 300 gives ceil(30/10)-1 = 2, so
        // 2*600+300 = 1500 s, shown as 00:25:00.
        if (energyMax - energy > GlobeVar._GameConfig.m_nEnergyRecoverValue)
        {
            int tempNum = (int)System.Math.Ceiling((float)(energyMax - energy) / (float)GlobeVar._GameConfig.m_nEnergyRecoverValue) - 1;
            if (tempNum < 0)
            {
                tempNum = 0;
            }
            tempRecoverTime = tempNum * GlobeVar._GameConfig.m_nEnergyRecoverInterval + GameManager.PlayerDataPool.WorldBossData.EnergyRemainTime;
            m_recordRecoverTime = (int)tempRecoverTime;

            hour = (int)System.Math.Floor(tempRecoverTime / 3600);
            hourStr = string.Format("{0:D2}", hour);
            tempRecoverTime -= (hour * 3600);

            minute = (int)System.Math.Floor(tempRecoverTime / 60);
            minuteStr = string.Format("{0:D2}", minute);
            tempRecoverTime -= (minute * 60);

            secondStr = string.Format("{0:D2}", (int)tempRecoverTime);
        }
        m_RecoverMaxLabel.text = StrDictionary.GetClientDictionaryString("#{5374}", hourStr, minuteStr, secondStr);
    }
}
