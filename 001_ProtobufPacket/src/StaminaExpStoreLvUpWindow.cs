/*
 * Shows the stamina-exp store's current level and next level side by side, using the level table.
 * On exchange it asks the player to confirm the next level's cost, then sends one level-up request
 * and closes the store through its controller. Refresh runs on every enable and sets _costValue,
 * and that value decides whether the exchange button does anything.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class StaminaExpStoreLvUpWindow : MonoBehaviour
{
    /// <summary>
    /// Points at this window only while it is enabled; OnDisable clears it again.
    /// </summary>
    public static StaminaExpStoreLvUpWindow Ins;
    public UILabel Lv1;
    public UILabel Exp1;
    public UILabel Stamina1;
    public UILabel Lv2;
    public UILabel Exp2;
    public UILabel Stamina2;
    public UILabel Cost;
    private int _costValue;
    private int _oldLv;

    void OnEnable()
    {
        Ins = this;
        Refresh();
    }

    void OnDisable()
    {
        Ins = null;

    }

    public void Refresh()
    {
        // These are reset before any early return, so missing data or a level cap leaves no stale
        // cost for OnClickExchange to use.
        Cost.text = string.Empty;
        _costValue = 0;
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
            return;
        var lv = GameManager.PlayerDataPool.StaminaExpStore.lv;
        var tab1 = TableManager.GetStaminaExpStoreLvByID(lv, 0);
        if (tab1 == null)
            return;
        // The stored level is shown one higher: a stored lv of 2 shows 3 on the left and 4 on the
        // right.
        Lv1.text = (lv + 1).ToString();
        Exp1.text = tab1.ExpMax.ToString();
        Stamina1.text = tab1.StaminaMax.ToString();
        var tab2 = TableManager.GetStaminaExpStoreLvByID(lv + 1, 0);
        // No row for the next level means the store is at its cap: the right column is blanked and
        // _costValue stays at zero.
        if (tab2 == null)
        {
            Lv2.text = string.Empty;
            Exp2.text = string.Empty;
            Stamina2.text = string.Empty;
            return;
        }

        Lv2.text = (lv + 1 + 1).ToString();
        Exp2.text = tab2.ExpMax.ToString();
        Stamina2.text = tab2.StaminaMax.ToString();
        _costValue = tab2.Cost;
        Cost.text = tab2.Cost.ToString();

    }

    public void OnClickExchange()
    {
        // A zero here covers missing player data, a missing table row and the level cap, because
        // Refresh sets a cost only when the next row exists.
        if (_costValue <= 0)
            return;
        RechargeTipContorller.ShowTips(RechargeTipType.StaminaExpStoreLvUp, -1, _costValue, false, () =>
        {
            CG_STAMINAEXPSTORE_OPT_PAK packet = new CG_STAMINAEXPSTORE_OPT_PAK();
            packet.data.opt = ProtobufPacket.CG_STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT_LVUP;
            // Each confirmed request raises one level, and the store is closed right after sending
            // without waiting for a reply.
            packet.data.num = 1;
            packet.SendPacket();

            if (StaminaExpStoreController.Ins != null)
                StaminaExpStoreController.Ins.CloseStore();
        }, true, true);
    }
}
