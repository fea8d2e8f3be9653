/*
 * Shows a gold reward label during battle waves where damage converts to gold. At wave start the
 * label is hidden or filled from the battle's table row. Each damage event then works out the gold
 * from the wave's damage total and rate, and animates the number when it rises.
 */
using UnityEngine;
using EventSystems;
using Games.Events;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using Games;
using Ghost.Utils;
using Strategies;

/// <summary>
///  伤害转换为金币标签
/// </summary>
public class UIBattleDamageToGold : MonoBehaviour
{
    public GameObject damage2GoldRoot;

    public DropItem awardItem;

    /// <summary>
    /// 一波开始刷新标签
    /// </summary>
    public void OnWaveStartOver()
    {
        RefreshDamage2Gold();
    }

    /// <summary>
    /// Returns without changing visibility if the table row, award id or UI references are missing.
    /// </summary>
    void RefreshDamage2Gold()
    {
        var battleCtrl = BattleController.CurBattleController;
        if (battleCtrl == null)  return;

        Tab_BattleDamage2Gold tabId = TableManager.GetBattleDamage2GoldByID(battleCtrl.BattleTabID, 0);
        if(tabId == null)        return;

        if(tabId.AwardId <= -1)   return;
        if(awardItem == null || awardItem.numlb == null)        return;
        if(damage2GoldRoot == null) return;

        if (!battleCtrl.IsWaveDamage2Gold())
        {
            damage2GoldRoot.SetActive(false);
            return;
        }

        damage2GoldRoot.SetActive(battleCtrl.IsWaveDamage2Gold());  

        awardItem.Refresh(tabId.AwardType, tabId.AwardId, 0, false, false, string.Empty);
    }

    /// <summary>
    /// 伤害变化时
    /// </summary>
    public void OnDamage(int damage)  
    {
        if(awardItem == null || awardItem.numlb == null) return;
        if (damage <= 0)            return;
        // Skips updates while the label is hidden.
        if (!awardItem.numlb.gameObject.activeInHierarchy) return;

        BattleController battleCtrl = BattleController.CurBattleController;
        if (battleCtrl == null) return;

        if(!battleCtrl.IsWaveDamage2Gold())  return;

        float rate = battleCtrl.Damage2GoldRate();
        // Guards against dividing by a zero or tiny rate.
        if(rate < 0.0001)       return;

        // Example: total 250, damage 60, rate 100 gives curGold 1 and nextGold 2, so the counter
        // animates.
        int curGold = Mathf.FloorToInt((battleCtrl.TotalDamageLastWave - damage) / rate);
        int nextGold = Mathf.FloorToInt((battleCtrl.TotalDamageLastWave) / rate);

        if(nextGold > curGold)
        {
            Games.Utils.BeginCouterLabel(awardItem.numlb.gameObject, curGold, nextGold, 0.5f, 1.15f);
            GameManager.SoundManager.PlaySoundEffect(18651, 1f, null, false);
        }
        else
        {
            // No whole unit was crossed, so the text is set without animation or sound.
            awardItem.numlb.text = nextGold.ToString();
        }    
    }
}   
