/*
 * Applies the stamina fields present in the packet to BaseAttr and the data pool. It then clears
 * the story copy move-to-target flag and raises the stamina change event. Nothing runs when
 * BaseAttr is null.
 */
using ProtobufPacket;

/// <summary>
/// 收到当前体力的协议
/// </summary>
public class GC_STAMINA_Handler
{
    public static void ReceivePacket(GC_STAMINA packet)
    {
        if (GameManager.PlayerDataPool.BaseAttr != null)
        {
            if (packet.has_stamina)
            {
                GameManager.PlayerDataPool.BaseAttr.Stamina = packet.stamina;                
                // A stamina update during story copy assisting, while the battle end view shows a
                // non story level result, starts the next battle.
                if (StoryCopyAssistantManager.IsAssistanting() && UIBattleEnd.Ins != null && !UIBattleEnd.Ins.IsStoryLevelBattleRetType())
                {
                    UIBattleEnd.Ins.ClickOnceMoreBattle(true);                                        
                }
            }
            
            if (packet.has_nextrecovertime)
            {
                GameManager.PlayerDataPool.StaminaNextRecovrTime = packet.nextrecovertime;
            }

            if (packet.has_staminabuytimes)
            {
                GameManager.PlayerDataPool.StaminaBuyTimes = packet.staminabuytimes;
            }

            StoryCopySearchTarget.IsMoving2Target = false;
            GameManager.PlayerDataPool.OnStaminaChange();
        }
    }
}
