/*
 * Replaces the stamina experience store with the pushed info and refreshes any open store windows
 * and the battle end view. If the store controller exists, it closes the store and refreshes the
 * red dot. It also shows notice 8566 when the store is visible and the next level has no table
 * row, and plays an effect when the level changed.
 */
using ProtobufPacket;
using UnityEngine;
using Games.Table;

/// <summary>
/// 体力经验仓库数据，属性改变时推送
/// </summary>
public class GC_STAMINAEXPSTORE_Handler
{
    public static void ReceivePacket(GC_STAMINAEXPSTORE packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            return;
        }

        int oldExp = GameManager.PlayerDataPool.StaminaExpStore.Exp;
        // The old level is read before the store object is replaced, for the level change check
        // below.
        int oldLv = GameManager.PlayerDataPool.StaminaExpStore.lv;

        GameManager.PlayerDataPool.StaminaExpStore = packet.info;

        // A null info counts as level 0, so going from level 5 to a null info still counts as a
        // level change.
        int newLv = 0;
        if (packet.info != null)
        {
            newLv = packet.info.lv;
        }

        if (StaminaExpStoreStaminaWindow.Ins != null)
        {
            StaminaExpStoreStaminaWindow.Ins.Refresh();
        }

        if (StaminaExpStoreExpWindow.Ins != null)
        {
            StaminaExpStoreExpWindow.Ins.Refresh();
        }

        if (StaminaExpStoreSproutingNewWindow.Ins != null)
        {
            StaminaExpStoreSproutingNewWindow.Ins.Refresh();
        }

        if (StaminaExpStoreLvUpWindow.Ins != null)
        {
            StaminaExpStoreLvUpWindow.Ins.Refresh();
        }

        if (UIBattleEnd.Ins != null)
        {
            UIBattleEnd.Ins.RefreshExpStore();
        }

        if (StaminaExpStoreController.Ins != null)
        {
            StaminaExpStoreController.Ins.CloseStore();
            StaminaExpStoreController.Ins.RefreshRedPoint();
            // Looking up newLv + 1 checks the next level: at level 10 the row for 11 is checked,
            // and the notice shows only if that row is missing while Store is active.
            var lvTable = Games.Table.TableManager.GetStaminaExpStoreLvByID(newLv + 1);
            if (lvTable == null && StaminaExpStoreController.Ins.Store.activeSelf)
            {
                Games.Utils.CenterNotice(8566);
            }
            if (newLv != oldLv)
            {
                StaminaExpStoreController.Ins.PlayEffect();
            }
        }
    }
}
