/*
 * Applies a live attribute update for another player to that player's scene object, but only while
 * real-time move mode is on. The player is found by guid through ObjManager, and the update is
 * ignored for unknown players and for the main player. Each field is applied only when its has_
 * flag is set, so absent fields keep their current value. Visual changes go through the player's
 * own update methods. A hero change also refreshes the target frame and idle animations when the
 * main player has this player selected.
 */
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// 收到任意玩家属性变化的消息,需要显示则显示
/// </summary>
public class GC_RT_UPDATE_PLAYER_ATTR_Handler
{
    public static void ReceivePacket(GC_RT_UPDATE_PLAYER_ATTR packet)
    {
        if (!GameManager.PlayerDataPool.IsRTMoveMode)
        {
            return;
        }

        // A guid of ulong.MaxValue is treated as no player, and the packet is dropped.
        if (packet.guid == ulong.MaxValue)
        {
            return;
        }

        var player = Games.LogicObj.ObjManager.FindOtherPlayerByGuid(packet.guid);
        if (null == player)
        {
            return;
        }

        //主角不处理了
        if (player.IsMainPlayer())
        {
            return;
        }

        //更新名字
        if (packet.has_name && player.RoleName != packet.name)
        {
            player.RoleName = packet.name;
            player.UpdateHeadInfoName();
        }

        if (packet.has_RoleMaskModelId)
        {
            player.RoleMaskModelId = packet.RoleMaskModelId;
        }

        //更新模型
        if (packet.has_modelid || packet.has_HangPieceSlotList)
        {
            // A missing modelid is passed on as -1, so a packet that carries only
            // HangPieceSlotList still reaches UpdatePlayerModel.
            int id = packet.has_modelid ? (int)packet.modelid : -1;
            //这里先不做本地是否有该挂件的数据表的判断 因为次数据是从发包过来的 数据量较小 不需要提前存在本地才发给客户端
            System.Collections.Generic.Dictionary<int, int> HangPieceDic = OtherPlayerHangPiece.GetOtherHangPieceDic(packet.HangPieceSlotList, packet.CurHeroId);
            // DyeColorId and CurHeroId are read here without checking their has_ flags, so
            // whatever values the packet holds are used.
            player.UpdatePlayerModel(id, packet.DyeColorId, HangPieceDic);
        }

        //更新头像ID
        if (packet.has_HeadIcon)
        {
            player.UpdateHeadIcon(packet.HeadIcon);
        }

        //更新等级
        if (packet.has_Level)
        {
            player.Level = packet.Level;
        }

        //更新当前hero
        if (packet.has_CurHeroId)
        {
            player.CurHeroId = (int)packet.CurHeroId;
            // 主角当前选中的目标是该玩家时 刷新目标框与动画
            if (Games.LogicObj.ObjManager.MainPlayer != null && Games.LogicObj.ObjManager.MainPlayer.m_selectTarget == player)
            {
                RelaxAnimController.UpdateList(); // 更新动画播放列表
                if (TargetFrameController.Instance != null)
                {
                    TargetFrameController.Instance.HandleTargetPlayerUpdate();
                }
                if (RelaxAnimController.Instance != null)
                {
                    RelaxAnimController.Instance.HandleChangeTarget();
                }
            }
        }

        //更新玩家头像框
        if (packet.has_HeadFrame)
        {
            player.HeadFrame = packet.HeadFrame;
        }
        if (packet.has_OrnamentEffectId)
        {
            player.ChangeOrnamentEffect(packet.OrnamentEffectId);
        }

        //更新玩家公会信息
        if (packet.has_guild)
        {
            player.Guild = packet.guild;
            // GuildName is copied under the has_guild flag alone.
            player.GuildName = packet.guildName;
        }

        //更新称号
        if (packet.has_titleId)
        {

        }

        //更新宠物
        if (packet.has_TalismanSkinId)
        {
            player.UpdateCallTalisman(packet.TalismanSkinId);
        }

        if (packet.has_msdkPlatData)
        {
            player.MsdkPlatData = packet.msdkPlatData;
        }
    }    
}
