/*
 * Creates another player's object in the current scene, but only in real-time move mode. An
 * existing object with the same guid is removed first, unless it is the main player, in which case
 * the handler stops. Position, facing, model, card, appearance, guild, title and hang-piece data
 * from the packet fill an Obj_Init_Data. ObjManager.CreateServerPlayer then builds the object with
 * the packet's name and guid.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using ProtobufPacket;

public class GC_RT_CREATE_PLAYER_Handler
{
    /************************************************************************/
    /* 
     * 这个协议是AOI相关的，并不是将某个玩家创建到大世界中来。而是将一个玩家（原来不在这个客户端视野内的）移动到了这个客户端视野中
     * 具体到逻辑部分就是在当前场景里将某个原来不再的玩家创建出来，并保存下来，并且开始绑定他所有的状态（头像、时装、翅膀、法宝、卡牌）
     */  
    /************************************************************************/
    public static void ReceivePacket(GC_RT_CREATE_PLAYER packet)
    {
        if (!GameManager.PlayerDataPool.IsRTMoveMode)
                 return;

        Obj_Player player_eixt = ObjManager.FindOtherPlayerByGuid(packet.guid);
        if (player_eixt != null)
        {
            if (player_eixt.IsMainPlayer())
                return;

            // Removing the old object first means the new object replaces the one already found
            // for this guid.
            ObjManager.RemoveObj(player_eixt.ObjID);
        }

         var param = new Obj_Init_Data();         
         param.m_CreatePos.x = packet.posx;
         param.m_CreatePos.z = packet.posz;

        // In a bomb scene, the packet's model is used before the battle starts or while this guid
        // is alive. Otherwise model 191 is used, and 191 is also used when there is no bomb data.
        if (GameManager.CurScene != null && GameManager.CurScene.IsBombScene())
        {
            var bombData = GameManager.PlayerDataPool.BombBattleData;
            if (null != bombData)
            {
                // Example: once the battle has started and this guid is not alive, the model is
                // 191; before the start it is the packet's model.
                if (!bombData.IsStart ||  bombData.PlayerAlive(packet.guid))
                {
                    param.m_nModelID = packet.modelid;
                }
                else
                {
                    param.m_nModelID = 191;
                }
            }
            else
            {
                param.m_nModelID = 191;
            }
            // Bomb scenes create the player at height 0, and other scenes use -1.
            param.m_CreatePos.y = 0;
        }
        else
        {
            param.m_nModelID = packet.modelid;
            param.m_CreatePos.y = -1;
        }
 
         
         // The server facing value is converted to a client rotation and stored as Euler angles.
         param.m_CreateRot = Utils.DirServerToClient(packet.facedir).eulerAngles;
         param.m_bIsBoss = false;
         param.m_bShowNameBoard = true;
         
         param.m_nCallCardId = packet.CallCardId;
         param.m_nCallCardCurSkinId = packet.CallCardCurSkinId;
         param.m_nCallCardModelId = packet.CallCardModelId;
         param.m_nHeadIcon = packet.HeadIcon;
         param.m_nLevel = packet.Level;
         param.m_CurHeroId = packet.CurHeroId;
         param.m_nRelaxAnimIdWithCard = packet.RelaxAnimIdWithCard;
         param.m_nRelaxAnimIdWithHero = packet.RelaxAnimIdWithHero;
         param.m_RelaxAnimWithSender = packet.RelaxAnimWithSender;
         param.m_RelaxAnimWithReceiver = packet.RelaxAnimWithReceiver;
         param.m_nRoleMaskModelId = packet.RoleMaskModelId;
         param.m_nDyeColorId = packet.DyeColorId;
         param.m_nCallCardDyeColorId = packet.CallCardDyeColorId;
         param.m_nHeadFrame = packet.HeadFrame;
		 param.m_Guild = packet.guild;
		 param.m_GuildName = packet.guildName;
		 param.m_titleId = packet.titleId;
		 param.m_titleName = packet.titleName;
		 // Optional fields are copied only when present, so absent ones keep Obj_Init_Data's
		 // defaults.
		 if (packet.has_OrnamentEffectId)
		 {
			 param.m_OrnamentEffectTabId = packet.OrnamentEffectId;
		 }
        if (packet.has_CallCardOrnamentEffectId)
        {
            param.m_nCallCardOrnamentEffectTabId = packet.CallCardOrnamentEffectId;
        }

        if (packet.has_msdkPlatData)
        {
            param.m_msdkPlatData = packet.msdkPlatData;
        }

        // Hang pieces are resolved against the packet's current hero id.
        param.m_HangPieceDic = OtherPlayerHangPiece.GetOtherHangPieceDic(packet.HangPieceSlotList, packet.CurHeroId);
        param.m_TalismanSkinId = packet.TalismanSkinId;

        ObjManager.CreateServerPlayer(param, packet.name, packet.guid);
    }
}
