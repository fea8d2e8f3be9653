/*
 * Keeps the scene-wide data for NPC interactions that span several NPCs and reach the NPC
 * components through static entry points that forward to GameManager.m_NPCMiscManager. When an NPC
 * gets an interaction of a given logic type, the matching Create/Add method attaches the component
 * and links it to shared group data, keyed by the group's beginning misc id. It also keeps the
 * server's list of interactions on cooldown, used by the rule checks that decide which NPCs may be
 * created. On scene entry, parts of this data are dropped. It also reacts to world chat by firing
 * yell-type interactions whose configured text matches.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.LogicObj;
using Network;
using System.Collections;
using ProtobufPacket;
using Games;

public class NPCMiscManager : MonoBehaviour
{
    //3、记录可点击移动
    public static Dictionary<int, NPCMiscClickAndMoveData> NPCMiscClickAndMoveDatas = new Dictionary<int, NPCMiscClickAndMoveData>();

    //5、随机巡逻npc队列，key:巡逻的miscID,确保每次上线都是相同的巡逻线路 value :npcId
    public static Dictionary<int, List<int>> NpcMiscPatrolDic = new Dictionary<int, List<int>>();
    //6、NPCMiscYellingAndLetterPaper -怒吼和信纸交互//
    public NpcMiscDialogAndYelling DialogAndYelling;



    /// <summary>
    /// Values of the table's AfterRewardType column: 0, 1 and 2.
    /// </summary>
    enum AFTERREWARDTYPE
    {
        AFTERREWARDTYPE_None = 0,//不是任务且没有CD
        AFTERREWARDTYPE_Continue = AFTERREWARDTYPE_None + 1,//不是任务且持续触发
        AFTERREWARDTYPE_OnlyShow = AFTERREWARDTYPE_Continue + 1,//不是任务且不持续出发
    }

    //可重复创建的对话类 DialogAndXXDisappear
    protected Dictionary<int, LineupData3> m_NpcMiscLineup3Datas = new Dictionary<int, LineupData3>();
    /// <summary>
    /// Shared state for the click-create and click-new-line-up groups, keyed by the beginning misc
    /// id in table parameter 4. It is cleared when a scene is entered outside a story level.
    /// </summary>
    protected Dictionary<int, LineupData2> m_NpcMiscLineup2Datas = new Dictionary<int, LineupData2>();


    /// <summary>
    /// Misc ids that _CreateMiscType_NPCMiscSingleNpc restores on creation; cleared together with
    /// the line-up-2 data.
    /// </summary>
    public static HashSet<int> NPCMiscSingleNpcList = new HashSet<int>();

    /// <summary>
    /// Clears the static dictionaries and set as well, since they live beyond this instance. The
    /// cooldown list is left untouched and is replaced only by the sync packet.
    /// </summary>
    public void Reset()
    {
        DialogAndYelling = null;
        m_NpcMiscLineup3Datas.Clear();
        m_NpcMiscLineup2Datas.Clear();
        NPCMiscClickAndMoveDatas.Clear();
        NpcMiscPatrolDic.Clear();
        NPCMiscSingleNpcList.Clear();
    }


    public static void AddDialogAndDisappearData(Obj_NPC _missionNPC, int miscID)
    {
        if (GameManager.m_NPCMiscManager != null)
        {
            GameManager.m_NPCMiscManager._AddDialogAndDisappearData(_missionNPC, miscID);
        }
    }

    /// <summary>
    /// Handles only logic type 10 rows with at least one parameter. Parameter 0 selects the
    /// dialog-and-disappear row, whose BeginMiscId keys the shared LineupData3.
    /// </summary>
    public void _AddDialogAndDisappearData(Obj_NPC _missionNPC, int miscID)
    {
        Tab_NPCMisc misc = TableManager.GetNPCMiscByID(miscID, 0);
        if (misc == null)
        {
            return;
        }

        //第一个参数是对话消失表id
        if (misc.getParamCount() < 1)
        {
            return;
        }

        if (_missionNPC == null || misc.LogicType != 10)
        {
            return;
        }

        Tab_NpcMiscDialogAndDisappear Dad = TableManager.GetNpcMiscDialogAndDisappearByID(misc.GetParambyIndex(0), 0);
        if (Dad == null)
        {
            LogModule.ErrorLog("miscDialogAndDisappear == null  error, misc id is " + miscID);
            return;
        }

        NPCMiscDialogAndDisappear npc = _missionNPC.AddNpcMisc(miscID) as NPCMiscDialogAndDisappear;
        if (npc != null)
        {
            int MiscId = Dad.BeginMiscId;
            if (MiscId <= -1)
            {
                LogModule.ErrorLog("AddDialogAndDisappearData fount beginNpcMiscId error, misc id is " + miscID);
                return;
            }
            LineupData3 lineupData;
            // The first NPC to register a group creates its data and records its scene id as
            // BeginNpcId. Later NPCs with the same BeginMiscId reuse that data unchanged.
            if (m_NpcMiscLineup3Datas.ContainsKey(MiscId))
            {
                lineupData = m_NpcMiscLineup3Datas[MiscId];
            }
            else
            {
                lineupData = new LineupData3();
                lineupData.Setup(misc);
                lineupData.BeginNpcId = _missionNPC.SceneNPCID;
                m_NpcMiscLineup3Datas[MiscId] = lineupData;
            }
            npc.lineupData = lineupData;
        }
    }


    public static void CreateMiscType_ClickNewLineUp(Obj_NPC _missionNPC, int miscID)
    {
        if (GameManager.m_NPCMiscManager != null)
        {
            GameManager.m_NPCMiscManager._CreateMiscType_ClickNewLineUp(_missionNPC, miscID);
        }
    }

    /// <summary>
    /// Handles only logic type 8. Parameter 4 must exist and be non-negative, because it is the key
    /// shared by every NPC in the group.
    /// </summary>
    protected void _CreateMiscType_ClickNewLineUp(Obj_NPC _missionNPC, int miscID)
    {
        Tab_NPCMisc misc = TableManager.GetNPCMiscByID(miscID, 0);
        if (misc == null)
        {
            return;
        }

        if (_missionNPC == null || misc.LogicType != 8)
        {
            return;
        }

        NPCMiscClickAndNewLineUp ClickAndNewLineUp = _missionNPC.AddNpcMisc(miscID) as NPCMiscClickAndNewLineUp;
        if (ClickAndNewLineUp != null)
        {
            if (misc.getParamCount() < 5)
            {
                return;
            }

            int BeginNpcMiscId = misc.GetParambyIndex(4);
            if (BeginNpcMiscId <= -1)
            {
                return;
            }
            LineupData2 lineupData;
            if (m_NpcMiscLineup2Datas.ContainsKey(BeginNpcMiscId))
            {
                lineupData = m_NpcMiscLineup2Datas[BeginNpcMiscId];


                // Each further NPC joining an existing group is added to the group's bubble list.
                lineupData.Add2NpcBubbleGroup(_missionNPC.SceneNPCID);

                // The group's beginning NPC resets the group when a MiscNoRecord row exists for
                // it. Without such a row, progress is kept across re-creation.
                if (BeginNpcMiscId == miscID && TableManager.GetMiscNoRecordByID(BeginNpcMiscId, 0) != null)
                {
                    lineupData.ClearRecord();
                    lineupData.Setup(misc);
                }

            }
            else
            {
                lineupData = new LineupData2();
                lineupData.Setup(misc);
                m_NpcMiscLineup2Datas[BeginNpcMiscId] = lineupData;
            }
            ClickAndNewLineUp.lineupData = lineupData;
        }
    }

    public static void CreateMiscType_ClickCreate(Obj_NPC _missionNPC, int miscID)
    {
        if (GameManager.m_NPCMiscManager != null)
        {
            GameManager.m_NPCMiscManager._CreateMiscType_ClickCreate(_missionNPC, miscID);
        }
    }

    /// <summary>
    /// Handles only logic type 7. After linking the shared data, CheckRestore lets the component
    /// restore itself from the group's state.
    /// </summary>
    protected void _CreateMiscType_ClickCreate(Obj_NPC _missionNPC, int miscID)
    {
        Tab_NPCMisc misc = TableManager.GetNPCMiscByID(miscID, 0);
        if (misc == null)
        {
            return;
        }

        if (_missionNPC == null || misc.LogicType != 7)
        {
            return;
        }

        NPCMiscClickAndCreate ClickAndCreate = _missionNPC.AddNpcMisc(miscID) as NPCMiscClickAndCreate;
        if (ClickAndCreate != null)
        {
            if (misc.getParamCount() < 5)
            {
                return;
            }

            int BeginNpcMiscId = misc.GetParambyIndex(4);
            if (BeginNpcMiscId <= -1)
            {
                LogModule.ErrorLog("CreateMiscType_ClickCreate fount beginNpcMiscId is !" + BeginNpcMiscId);
                return;
            }
            LineupData2 lineupData;
            // Shared data is reused only when no MiscNoRecord row exists for the group. Otherwise
            // each call replaces the group's data with a fresh copy.
            if (m_NpcMiscLineup2Datas.ContainsKey(BeginNpcMiscId) && TableManager.GetMiscNoRecordByID(BeginNpcMiscId, 0) == null)
            {
                lineupData = m_NpcMiscLineup2Datas[BeginNpcMiscId];
            }
            else
            {
                lineupData = new LineupData2();
                lineupData.Setup(misc);
                m_NpcMiscLineup2Datas[BeginNpcMiscId] = lineupData;
            }
            ClickAndCreate.lineupData = lineupData;
            ClickAndCreate.CheckRestore();
        }
    }

    /// <summary>
    /// A change to a different scene drops the line-up-3 progress. Any scene entry outside a story
    /// level also drops the line-up-2, click-and-move and single-NPC data.
    /// </summary>
    private void _OnEnterScene(bool isSame, Scene scene)
    {
        if (!isSame)
        {
            m_NpcMiscLineup3Datas.Clear();
        }
        if (GameManager.PlayerDataPool.m_StoryLevelData != null && !GameManager.PlayerDataPool.m_StoryLevelData.IsInStoryLevel)
        {
            ClearWhenLeaveStoryCopy();
        }
    }
    /// <summary>
    /// 离开故事副本的清除操作
    /// </summary>
    private void ClearWhenLeaveStoryCopy()
    {
        m_NpcMiscLineup2Datas.Clear();
        NPCMiscClickAndMoveDatas.Clear();
        NPCMiscSingleNpcList.Clear();
    }

    public static void OnEnterScene(bool isSame, Scene scene)
    {
        if (GameManager.m_NPCMiscManager != null)
        {
            GameManager.m_NPCMiscManager._OnEnterScene(isSame, scene);
        }
    }

    /// <summary>
    /// Returns false when the row is missing, or when the misc is on cooldown and its
    /// AfterRewardType is 0. Otherwise it returns false only if a line-up-3 group keyed by this id
    /// has moved past its first step; -1 always passes.
    /// </summary>
    private bool _IsCanCreateNpcByRule(int miscID)
    {

        if (miscID == -1)
        {
            return true;
        }

        Tab_NPCMisc misc = TableManager.GetNPCMiscByID(miscID, 0);
        if (misc == null)
        {

            return false;
        }

        if (IsMiscInCD(miscID) && misc.AfterRewardType == (int)AFTERREWARDTYPE.AFTERREWARDTYPE_None)
        {
            return false;
        }

        return (!m_NpcMiscLineup3Datas.ContainsKey(miscID) || (m_NpcMiscLineup3Datas.ContainsKey(miscID) && m_NpcMiscLineup3Datas[miscID].IsFirst()));
    }


    /// <summary>
    /// Without a manager instance, every creation check fails.
    /// </summary>
    public static bool IsCanCreateNpcByRule(int miscID)
    {
        if (GameManager.m_NPCMiscManager != null)
        {
            return GameManager.m_NPCMiscManager._IsCanCreateNpcByRule(miscID);
        }

        return false;
    }

    /// <summary>
    /// For each line-up-3 group already in progress, asks the current scene to create the NPC that
    /// is currently active in it, so progress shows again after entering a scene.
    /// </summary>
    private void _CreateMiscNpc(Scene scene)
    {
        if (scene == null)
        {
            return;
        }

        if (GameManager.CurScene == null)
        {
            return;
        }

        foreach (KeyValuePair<int, LineupData3> kv in m_NpcMiscLineup3Datas)
        {
            if (kv.Value == null)
            {
                continue;
            }

            if (kv.Value.IsFirst())
            {
                continue;
            }

            int SceneNpcID = kv.Value.GetCurActiveNpc();
            GameManager.CurScene.TryCreateNpc(SceneNpcID);
        }
    }

    /// <summary>
    /// Collects the active NPC of each in-progress line-up-3 group whose scene-NPC row exists but
    /// fails the creation rule.
    /// </summary>
    public List<int> _GetCannotCreateNpc()
    {
        List<int> cannotCreateNpcID = new List<int>();
        foreach (KeyValuePair<int, LineupData3> kv in m_NpcMiscLineup3Datas)
        {
            if (kv.Value.IsFirst())
            {
                continue;
            }

            int SceneNpcID = kv.Value.GetCurActiveNpc();
            Tab_SceneNpc checkTab = TableManager.GetSceneNpcByID(SceneNpcID, 0);
            if (checkTab == null)
            {
                continue;
            }

            if (Utils.IsCanCreateNpcByRule(checkTab))
            {
                continue;
            }

            cannotCreateNpcID.Add(SceneNpcID);
        }
        return cannotCreateNpcID;
    }

    /// <summary>
    /// 获取不能通过规则创建的NPC
    /// </summary>
    public static List<int> GetCannotCreateNpc()
    {
        if (GameManager.m_NPCMiscManager != null)
        {
            return GameManager.m_NPCMiscManager._GetCannotCreateNpc();
        }
        // Callers get null rather than an empty list when no manager exists.
        return null;
    }

    public static void CreateMiscNpc(Scene scene)
    {
        if (GameManager.m_NPCMiscManager != null)
        {
            GameManager.m_NPCMiscManager._CreateMiscNpc(scene);
        }
    }

    public void HandlePacket(GC_SYNC_NPCMISC_CD packet)
    {
        if (packet == null)
        {
            return;
        }

        // A full sync replaces the whole cooldown list.
        m_MiscCDDataList.Clear();
        m_MiscCDDataList.AddRange(packet.MiscDataList);
    }

    public void HandlePacket(GC_ADD_NPCMISC_CD packet)
    {
        if (packet == null || !packet.has_MiscData)
        {
            return;
        }

        // Removes at most one earlier entry with the same misc id before appending, so each id
        // appears once after an add.
        for (int i = 0; i < m_MiscCDDataList.Count; i++)
        {
            if (m_MiscCDDataList[i] != null && m_MiscCDDataList[i].miscId == packet.MiscData.miscId)
            {
                m_MiscCDDataList.RemoveAt(i);
                break;
            }
        }

        m_MiscCDDataList.Add(packet.MiscData);
    }

    List<_MiscData> m_MiscCDDataList = new List<_MiscData>();

    /// <summary>
    /// Presence in the list counts as being on cooldown; no time is compared here.
    /// </summary>
    private bool _isMiscInCD(int miscID)
    {
        for (int i = 0; i < m_MiscCDDataList.Count; i++)
        {
            if (m_MiscCDDataList[i].miscId == miscID)
            {
                return true;
            }
        }
        return false;
    }

    public static bool IsMiscInCD(int miscID)
    {
        if (GameManager.m_NPCMiscManager != null)
        {
            return GameManager.m_NPCMiscManager._isMiscInCD(miscID);
        }
        // Without a manager, every misc counts as on cooldown.
        return true;
    }

    public static bool IsAfterRewardTypeContinue(int miscID)
    {
        Tab_NPCMisc misc = TableManager.GetNPCMiscByID(miscID, 0);
        if (misc == null)
        {
            return false;
        }

        if (misc.AfterRewardType == (int)AFTERREWARDTYPE.AFTERREWARDTYPE_Continue)
        {
            return true;
        }

        return false;
    }

    public static void CreateMiscType_Patrol(Obj_NPC _missionNPC, int miscID)
    {
        if (GameManager.m_NPCMiscManager != null)
        {
            GameManager.m_NPCMiscManager._CreateMiscType_Patrol(_missionNPC, miscID);
        }
    }

    /// <summary>
    /// Handles only logic type 19. It groups the scene ids of NPCs by the patrol id in parameter 1,
    /// adding each NPC once.
    /// </summary>
    protected void _CreateMiscType_Patrol(Obj_NPC _missionNPC, int miscID)
    {
        Tab_NPCMisc misc = TableManager.GetNPCMiscByID(miscID, 0);
        if (misc == null)
        {
            return;
        }

        if (_missionNPC == null || misc.LogicType != 19)
        {
            return;
        }

        NPCMiscPatrol patrol = _missionNPC.AddNpcMisc(miscID) as NPCMiscPatrol;
        if (patrol != null)
        {
            if (misc.getParamCount() < 2)
            {
                return;
            }

            int npcMiscPatrolID = misc.GetParambyIndex(1);
            if (npcMiscPatrolID <= -1)
            {
                return;
            }
            int sceneNpcId = _missionNPC.SceneNPCID;
            if (!NpcMiscPatrolDic.ContainsKey(npcMiscPatrolID))
            {
                NpcMiscPatrolDic.Add(npcMiscPatrolID, new List<int>());
            }
            if (!NpcMiscPatrolDic[npcMiscPatrolID].Contains(sceneNpcId))
            {
                NpcMiscPatrolDic[npcMiscPatrolID].Add(sceneNpcId);
            }
        }
    }

    /// <summary>
    /// 创建单个NPC重复触发类型的NPCMISC数据
    /// </summary>
    public static void CreateMiscType_NPCMiscSingleNpc(Obj_NPC _missionNPC, int miscID)
    {
        if (GameManager.m_NPCMiscManager != null)
        {
            GameManager.m_NPCMiscManager._CreateMiscType_NPCMiscSingleNpc(_missionNPC, miscID);
        }
    }

    /// <summary>
    /// 创建单个NPC重复触发类型的NPCMISC数据
    /// </summary>
    protected void _CreateMiscType_NPCMiscSingleNpc(Obj_NPC _missionNPC, int miscID)
    {
        Tab_NPCMisc misc = TableManager.GetNPCMiscByID(miscID, 0);
        if (misc == null)
        {
            return;
        }

        // _missionNPC is used without a null check here. An NPC whose misc id is in the single-NPC
        // set restores its saved state right after being attached.
        NPCMiscBase npc = _missionNPC.AddNpcMisc(miscID);
        if (npc == null)
        {
            return;
        }

        if (NPCMiscSingleNpcList.Contains(miscID))
        {
            npc.Restore();
        }
    }

    public void OnCheckWorldChat(string str)
    {
        if (GameManager.CurScene == null) return;//防止当前场景为空的时候报错
        // Matching runs only while RunningScene equals 115.
        if (GameManager.RunningScene == 115)
        {
            #region 判断当前场景中的NPC是不是说话：
            foreach (KeyValuePair<int, List<Tab_NPCMisc>> kvMisc in TableManager.GetNPCMisc())
            {
                foreach (Tab_NPCMisc d in kvMisc.Value)
                {
                    if (d.LogicType == 22)
                    {
                        Tab_NpcMiscYellingAndLetterPaper npcMiscYellingAndLetterPaper = TableManager.GetNpcMiscYellingAndLetterPaperByID(d.GetParambyIndex(0), 0);
                        // The chat text must equal SendContent exactly, with ordinal case and
                        // whitespace.
                        if (npcMiscYellingAndLetterPaper != null && npcMiscYellingAndLetterPaper.SendContent == str)
                        {
                            // A misc on cooldown is skipped unless its AfterRewardType is 1.
                            if (IsMiscInCD(d.Id) && !IsAfterRewardTypeContinue(d.Id))
                            {
                                continue;
                            }
                            // Fires only while the poem event is open or the wine event is running
                            // this misc.
                            if (MonthPoemData.Inst.IsOpen
                                || (MonthWineDataManager.Inst != null && MonthWineDataManager.Inst.IsNpcMiscDoing(d.Id))
                                )
                            {
                                StartCoroutine(_YellingAndLetterPaperSuccess(d));//特效及技能
                                if (string.IsNullOrEmpty(npcMiscYellingAndLetterPaper.LetterPaper))
                                {
                                    // An empty letter-paper field ends the whole scan, so no later
                                    // matching rows are processed. A non-empty one shows the
                                    // letter and lets the scan continue.
                                    return;
                                }

                                NpcMiscDropShowWindow.Show(npcMiscYellingAndLetterPaper.Id);//悬挂信件
                            }
                        }
                    }
                }
            }
            #endregion
        }
    }

    /// <summary>
    /// Plays the success notice and effect on the main player, waits 0.12 s, plays the animation
    /// for its table duration and the optional award delay, then sends the trigger with scene NPC
    /// id 0.
    /// </summary>
    private IEnumerator _YellingAndLetterPaperSuccess(Tab_NPCMisc tab)
    {
        Obj_Player objNpc = ObjManager.MainPlayer;
        if (objNpc == null || tab == null)
        {
            yield break;
        }

        if (tab.SucclTip != -1)
        {
            Utils.CenterNotice(tab.SucclTip);
        }

        objNpc.PlayEffectAtSceneByNpcMisc(tab.SucEffect);
        yield return new WaitForSeconds(0.12f);
        objNpc.PlayAnim(tab.SucAnim);
        yield return new WaitForSeconds(tab.SucAnimTime);
        if (tab.AwardDelay > 0)
        {
            yield return new WaitForSeconds(tab.AwardDelay);
        }
        NPCMiscHandler.SendTriggerMisc(tab.Id, 0);
    }
}
