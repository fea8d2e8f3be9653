/*
 * Sets offline and quick-battle flags, maximum effect quality, a cleared cache, no screen sleep
 * and unaccelerated battle speed, all before GameManager.InitGame runs.
 */
using UnityEngine;

public class QuickBattleScene : MonoBehaviour
{
	void Awake()
	{
        PlayerPreferenceData.EffectQuality = 2; // 极高
        GameManager.m_bOffLineMode = true;
        GameManager.m_bQuickBattle = true;

        GameManager.skipPrepare = true;

        LogModule.RegisterCallBack();

        Caching.CleanCache();

        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // 快速战斗测试速度强制修改为不加速
        PlayerPreferenceData.BattleSpeed = 0;
		GameManager.InitGame();

	}

}
