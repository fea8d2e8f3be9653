/*
 * Shows an icon for the current battle wave's tip and toggles a detail window with its text.
 * Refresh goes from the battle row to the wave row to the tip row, hiding the object when the wave
 * or tip row is missing; OnClickShow uses the tip row stored by the last Refresh.
 */
using Games.Table;
using UnityEngine;

public class BattleWaveTips : MonoBehaviour
{
    private Tab_BattleWaveTips tipsTab;

    public UITexture iconTex;
    public GameObject window;
    public UILabel tips;

    public void Refresh()
    {
        if (null == BattleController.CurBattleController)
            return;

        int battleTabId = BattleController.CurBattleController.BattleTabID;
        int waveIndex = BattleController.CurBattleController.waveIndex;
        Tab_Battle battleTab = TableManager.GetBattleByID(battleTabId, 0);

        // A missing battle row returns without changing visibility.
        if (null == battleTab) return;

        // waveIndex is 1-based here: wave 1 reads index 0 of the battle's wave list.
        Tab_BattleWave waveTab = TableManager.GetBattleWaveByID(battleTab.GetWavebyIndex(waveIndex - 1), 0);

        if (null == waveTab)
        {
            gameObject.SetActive(false);
            return;
        }

        tipsTab = TableManager.GetBattleWaveTipsByID(waveTab.BattleWaveTipsId, 0);

        if (null == tipsTab)
        {
            gameObject.SetActive(false);
            return;
        }

        gameObject.SetActive(true);

        AssetManager.SetIconSkillTexture(iconTex, tipsTab.Icon);
    }

    public void OnClickShow()
    {
        tips.text = tipsTab.Detail;

        // Each click flips the window between shown and hidden.
        window.SetActive(!window.activeSelf);
    }
}
