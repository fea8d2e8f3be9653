/*
 * Plays a call-card relax animation and sound on the player named by the packet: the main player
 * when the GUID matches, otherwise another player found by GUID. It returns with no effect on a
 * null packet, a ulong.MaxValue GUID, no main player, an unknown player, or when
 * IntimacyController.shieldCallCardSounf is set.
 */
using Games.LogicObj;
using Games.GlobeDefine;
using GsGmStruct_U3D;
using ProtobufPacket;

public class GC_CARD_RELAXANIM_Handler
{
    public static void ReceivePacket(GC_CARD_RELAXANIM packet)
    {
        // 检查数据合法性
        if(packet == null)
        {
            return;
        }

        if(packet.PlayerGuid == ulong.MaxValue)
        {
            return;
        }

        // 检查玩家的合法性
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        Obj_Player player = null;
        if (packet.PlayerGuid == ObjManager.MainPlayer.GUID)
        {
            // 需要播放的是玩家自己
            player = ObjManager.MainPlayer;
        }
        else
        {
            player = ObjManager.FindOtherPlayerByGuid(packet.PlayerGuid);
        }

        if (player == null)
        {
            return;
        }

        // 播放动作、特效.
        if (IntimacyController.shieldCallCardSounf)//屏蔽声音
        {
            return;
        }
        player.CallCardPlayRelaxAnim(packet.RelaxAnimId, packet.SoundIndex);
    }
}
