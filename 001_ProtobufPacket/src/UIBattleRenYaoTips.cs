/*
 * Shows the battle RenYao tip only after a press is held for 0.2 seconds; releasing earlier
 * cancels the pending call, and every release stops the tips skill display.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket.Client;


public class UIBattleRenYaoTips : MonoBehaviour
{
    void OnPress(bool bpress)
    {
        if (bpress)
        {
            Invoke("DelayShowRenYaoTips", 0.2f);
        }
        else
        {
            CancelInvoke("DelayShowRenYaoTips");

            if (UIBattle.Ins != null)
            {
                UIBattle.Ins.StopTipsSkill();
            }
        }
    }

    void DelayShowRenYaoTips()
    {
        if (UIBattle.Ins != null)
        {
            UIBattle.Ins.TipsRenYao();
        }
    }
}
