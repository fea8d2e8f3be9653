/*
 * Stores the rabbit battle result packet in a static field of the battle end UI.
 */
using ProtobufPacket;

public class GC_RABBIT_BATTLE_RET_Handler
{
    public static void ReceivePacket(GC_RABBIT_BATTLE_RET packet)
    {
        HouseRabbitBattleEndUI.battleRet = packet;
    }
}
