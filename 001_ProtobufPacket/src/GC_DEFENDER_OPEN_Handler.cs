/*
 * For a player in a guild, opens the defender date window when any open dates are available. With
 * an empty list it shows the dialog of scene NPC 3308 if that NPC is loaded, and a null list does
 * nothing.
 */
using Games.LogicObj;
using Games.GlobeDefine;
using System.Collections.Generic;

public class GC_DEFENDER_OPEN_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_OPEN packet)
    {
        if (!Guild.InGuild())
            return;

        List<int> openDateList = GameManager.PlayerDataPool.GuildData.GetCanOpenDefenderDateList();
        if (openDateList == null)
            return;

        if (openDateList.Count > 0)
        {
            UIManager.ShowUI(UIInfo.DefenderDate);
        }
        else
        {
            Obj_NPC iceOrb = ObjManager.GetObjNPCBySceneNPCID(3308);
            if (iceOrb != null)
            {
                iceOrb.ShowDialog();
            }
        }
    }
}
