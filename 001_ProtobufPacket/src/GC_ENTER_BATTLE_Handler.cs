/*
 * Starts the battle the server asks for, after resetting the quit-battle cooldown. For a re-entry,
 * GameManager.EnterBattle is skipped only when the current battle already matches: same type, same
 * ID, and a LuaClientBattleCtrl. Any mismatch, or no current battle, enters afresh, and a first
 * entry always does.
 */
using Games.GlobeDefine;
using ProtobufPacket;

public class GC_ENTER_BATTLE_Handler
{
    public GC_ENTER_BATTLE_Handler()
    {
    }

    public static void ReceivePacket(GC_ENTER_BATTLE packet)
    {
        if (GameManager.CDManager != null)
        {
            GameManager.CDManager.ResetCoolDown(COOLDOWN_TYPE.QUIT_BATTLE);
        }

        if (packet.isReEnter)
        {
            var battle = BattleController.CurBattleController;
            if (battle == null)
            {
                GameManager.EnterBattle(packet);
                return;
            }

            if (battle.BattleType != packet.battleType)
            {
                GameManager.EnterBattle(packet);
                return;
            }

            if (battle.ID != packet.id)
            {
                GameManager.EnterBattle(packet);
                return;
            }

            if (!(battle is LuaClientBattleCtrl))
            {
                GameManager.EnterBattle(packet);
                return;
            }
        }
        else
        {
            GameManager.EnterBattle(packet);
        }
    }
}
