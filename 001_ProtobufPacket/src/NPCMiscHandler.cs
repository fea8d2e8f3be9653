/*
 * Sends NPC interaction triggers to the server and routes the server's answer back to the
 * interaction component on the matching scene NPC.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Table;

public class NPCMiscHandler
{
    public static void SendTriggerMisc(int miscId, uint sceneNpc)
    {
        CG_TRIGGER_NPC_MISC_PAK packet = new CG_TRIGGER_NPC_MISC_PAK();
        packet.data.miscId = (uint)miscId;
        packet.data.sceneNpcId = sceneNpc;
        packet.SendPacket();
    }

    public static void ReceiveTriggerMisc(int miscId, uint sceneNpcId, bool succeed)
    {
        Obj_NPC npc = ObjManager.GetObjNPCBySceneNPCID((int)sceneNpcId);
        if (npc == null)
        {
            return;
        }

        NPCMiscBase misc = npc.GetComponent<NPCMiscBase>();
        // Ignores the reply if the NPC is gone, has no interaction component, or now carries a
        // different misc id than the reply names.
        if (misc == null || misc.id != miscId)
        {
            return;
        }

        if (succeed)
        {
            misc.OnSucceed();
        }
        else
        {
            misc.OnFailed();
        }
    }
}
