/// <summary>
/// 活力采集点 - 新版
/// </summary>

using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.LogicObj;
using Games.Table;

public class NPCMiscGatherPoint : NPCMiscBase
{
    public int PosId { get; set; }

    public int GatherId { get; set; }

    /// <summary>
    /// The NPC component is fetched here rather than in Awake, and ResetData then places the first
    /// gather point.
    /// </summary>
    public override void Setup(Tab_NPCMisc tab)
    {
        base.Setup(tab);

        objNpc = GetComponent<Obj_NPC>();
        ResetData();
    }

    public override void OnSucceed()
    {

    }

    /// <summary>
    /// Stops the current model's effects, picks a random position and gather type, reinitializes
    /// the NPC with that type's model at the position, and plays the new model's effects. A missing
    /// table row stops it early, with effects already cleared.
    /// </summary>
    public void ResetData()
    {
        if (Tab == null)
            return;

        // NPC
        if (objNpc == null)
            return;

        Tab_SceneNpc sceneNpcTab = TableManager.GetSceneNpcByID(objNpc.SceneNPCID, 0);
        if (sceneNpcTab == null)
            return;

        Tab_CharModel modelTab = TableManager.GetCharModelByID(objNpc.ModelID, 0);
        if (modelTab != null)
        {
            for (int i = 0; i < modelTab.getDieEffectCount(); ++i)
            {
                int effid = modelTab.GetEffectbyIndex(i);
                if (effid > -1)
                {
                    objNpc.StopEffect(effid);
                }
            }
        }
        objNpc.ClearEfffect();

        // 位置对应的ID
        PosId = GatherTools.RandomPosId(sceneNpcTab.SceneID, PosId);
        GatherId = GatherTools.RandomGatherId(Tab.GetParambyIndex(0));

        Tab_GatherPos posTab = TableManager.GetGatherPosByID(PosId, 0);
        if (posTab == null)
            return;

        Tab_GatherPoint gatherTab = TableManager.GetGatherPointByID(GatherId, 0);
        if (gatherTab == null)
            return;

        Vector3 pos = new Vector3(posTab.PosX, posTab.PosY, posTab.PosZ);
        // Only yaw is taken from the table.
        Vector3 rot = new Vector3(0f, posTab.FaceDirection, 0f);

        // 刷出新的配置怪
        Obj_Init_Data tData = new Obj_Init_Data();
        tData.m_nModelID = gatherTab.ModleId;
        tData.m_CreatePos = pos;
        tData.m_CreateRot = rot;
        objNpc.Init(tData);

        Tab_CharModel modelTab2 = TableManager.GetCharModelByID(gatherTab.ModleId, 0);
        if (modelTab2 != null)
        {
            int cnt = modelTab2.getEffectCount();
            for (int i = 0; i < cnt; ++i)
            {
                int effid = modelTab2.GetEffectbyIndex(i);
                if (effid > -1)
                {
                    objNpc.PlayEffect(effid);
                }
            }
        }
    }

    public void OnGatherOk()
    {
        StartCoroutine(_GatherOk());
    }
    /// <summary>
    /// Sends the gather packet with the current GatherId before ResetData, because ResetData
    /// replaces GatherId with a new random one. A success effect id of 0 or less skips both the
    /// effect and the 0.5 s wait.
    /// </summary>
    IEnumerator _GatherOk()
    {
        if (objNpc == null || GatherId < 0)
            yield break;

        // 播放采集特效
        if (sucEffect > 0)
        {
            GameObject effect = objNpc.PlayEffectAtSceneByNpcMisc(sucEffect);
            yield return new WaitForSeconds(0.5f);
        }

        // 向服务器发送采集协议
        CG_GATHER_VIGOUR_PAK pak = new CG_GATHER_VIGOUR_PAK();
        pak.data.GatherId = GatherId;
        pak.SendPacket();

        ResetData();
    }

    void UpdatePos()
    {
        if (objNpc == null)
        {
            return;
        }
        Tab_GatherPos posTab = TableManager.GetGatherPosByID(PosId, 0);
        if (posTab == null)
        {
            return;
        }
        
        Vector3 pos = new Vector3(posTab.PosX, posTab.PosY, posTab.PosZ);
        Vector3 rot = new Vector3(0f, posTab.FaceDirection, 0f);
        Vector3 createPos = objNpc.SpawnPos;

        // A table height of 0 or less means the point is snapped onto the terrain instead.
        if (pos.y <= 0.0f)
        {
            bool bTest = false;
            pos = Scene.GetTerrainPosition(pos, out bTest);
        }
        objNpc.Position = pos;
        objNpc.ObjTransform.rotation = Quaternion.Euler(rot);
        // Also stored as the spawn pose, so the NPC's spawn data follows the new spot.
        objNpc.SpawnPos = objNpc.Position;
        objNpc.SpawnRot = objNpc.ObjTransform.rotation;
    }

    void UpdateModel()
    {
        if (objNpc == null)
        {
            return;
        }

        Tab_GatherPoint gatherTab = TableManager.GetGatherPointByID(GatherId, 0);
        if (gatherTab == null)
        {
            return;
        }
    }

    void OnClick(RaycastHit hit)
    {
        if (objNpc == null)
            return;

        if (IsInvalidDistance())
        {
            return;
        }

        // Gathering is handed to the UI, which receives this component.
        UIGatherVigour.TryGather(this);
    }
}
