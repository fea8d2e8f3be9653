/*
 * When the power-saving preference is on, counts time with no touch on screen. After 30 s it
 * stores the current brightness in a preference, dims the screen to 0.1 and shows the SavingPower
 * UI. The next touch restores the stored brightness, returns to following system brightness and
 * closes that UI.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games;


public class PowerSavingMgr : MonoBehaviour
{

    private static PowerSavingMgr m_Instance = null;
    private float idleTime = 0f;
    private bool isSavePowerMode = false;
    public static PowerSavingMgr Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;
    }

    void Update()
    {
        UpdateSavingPower();
    }

    private void UpdateSavingPower()
    {
        // With the preference off, idleTime and isSavePowerMode keep their values; IsSavingPower
        // still returns false because it also checks the preference.
        if (!PlayerPreferenceData.bPowerSaingOn)
        {
            return;
        }

        bool hasValidTouch = false;

        hasValidTouch = (Input.touchCount > 0);

        if(hasValidTouch)
        {
            // Any touch resets the idle count every frame, so only 30 s without a touch triggers
            // dimming.
            idleTime = 0;
            if (isSavePowerMode == true)
            {
                isSavePowerMode = false;
                OnSavingPowerModeChange(false);
            }
        }
        else
        {
            // Once dimmed, idle time stops counting until a touch ends the mode.
            if (isSavePowerMode == false)
            {
                idleTime += RealTime.deltaTime;
                if (idleTime >= 30f)
                {
                    isSavePowerMode = true;
                    OnSavingPowerModeChange(true);
                }
            }
        }
    }

    void OnSavingPowerModeChange(bool isSavingPower)
    {
        if (isSavingPower)
        {
            // Saved before dimming so leaving the mode can restore the previous level.
            PlayerPreferenceData.KeyClickSreenSleep = PlatformHelper.GetBrightness();
            float low = Mathf.Clamp01(0.1f);
            PlatformHelper.SetBrightness(low);
            UIManager.ShowUI(UIInfo.SavingPower);
        }
        else
        {
            float toSleep = PlayerPreferenceData.KeyClickSreenSleep;
            PlatformHelper.SetBrightness(toSleep);
            PlatformHelper.FollowSysBrightness();
            UIManager.CloseUI(UIInfo.SavingPower, false);
        }
    }

    public bool IsSavingPower()
    {
        return PlayerPreferenceData.bPowerSaingOn && isSavePowerMode;
    }

    void Destroy()
    {
        m_Instance = null;
    }
}
