using System;
using System.Collections;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

namespace Games.LogicObj
{
    /// <summary>
    /// A scene NPC from Tab_SceneNpc: its dialog and head flag, its misc logic, the bubbles and
    /// random animations it plays and what happens when the main player reaches it.
    /// </summary>
    public class Obj_NPC : Obj_Char
    {
        /// <summary>
        /// The NPC whose greeting is playing for the player; cleared when the scene is left.
        /// </summary>
        private static Obj_NPC s_FocusPlayerSoundNpc;

        public int SceneNPCID = -1;
        public int DialogID = -1;
        public int NpcHeadFlagIndex = -1;
        public MissionBoardState BoardState = MissionBoardState.MISSION_NONE;
        public bool CanBeSelect = true;
        public bool FaceToSelecter = false;
        public float FocusMaxDistance = 0f;
        /// <summary>
        /// Called when the main player reaches the NPC; true means the call showed what it needed
        /// and the NPC's own dialog is not opened.
        /// </summary>
        public Func<Obj_NPC, bool> onMainPlayerMoveToNpcDone;

        private bool m_bShowNameBoard = true;
        private NpcHeadInfoLogic m_NpcHeadInfoLogic;
        private Coroutine m_RandomBubble;
        private Coroutine m_RandomAnim;

        protected override OBJ_TYPE _getObjType()
        {
            return OBJ_TYPE.OBJ_NPC;
        }

        public NpcHeadInfoLogic NpcHeadInfoLogic { get { return m_NpcHeadInfoLogic; } }
        public NameBoard HeadNameborad { get { return HeadInfo == null ? null : HeadInfo.GetComponent<NameBoard>(); } }
        public Transform HeadInfoTran { get { return HeadInfo == null ? FindCharModelPoint("HeadInfoPoint") : HeadInfo.transform; } }

        public static void CancelFocusPlayerSound()
        {
            s_FocusPlayerSoundNpc = null;
        }

        public bool isShowNameBoard()
        {
            return m_bShowNameBoard;
        }

        public void InitNameBoard(bool bShow = true)
        {
            m_bShowNameBoard = bShow;
            if (HeadInfo == null)
            {
                AssetManager.LoadHeadInfoPrefab(UIInfo.NPCHeadInfo, gameObject, UIInfo.NPCHeadInfo.bundleName, (GameObject headInfo) => HeadInfo = headInfo);
            }
            m_NpcHeadInfoLogic = HeadInfo.TryAddComponent<NpcHeadInfoLogic>();
            m_NpcHeadInfoLogic.Init(this, bShow);
            RefreshHeadFlag();
        }

        /// <summary>
        /// A board showing only the name, for NPCs that are converted from a preview object.
        /// </summary>
        public void InitConversionBoard(bool bShow)
        {
            InitNameBoard(bShow);
        }

        /// <summary>
        /// The head flag of the scene NPC row, and the mission state its dialog gives.
        /// </summary>
        public void RefreshHeadFlag()
        {
            Tab_SceneNpc tabSceneNpc = TableManager.GetSceneNpcByID(SceneNPCID, 0);
            if (tabSceneNpc != null && NpcHeadFlagIndex == -1)
            {
                NpcHeadFlagIndex = tabSceneNpc.HeadFlag;
            }
            Tab_NpcDialog tabDialog = TableManager.GetNpcDialogByID(DialogID, 0);
            if (tabDialog != null)
            {
                BoardState = DialogCore.GetHeandFlagState(tabDialog);
            }
        }

        // the head info's off-screen tip: nothing of the NPC depends on it
        public void SetOffScrTipsActive(bool bActive)
        {
        }

        /// <summary>
        /// The main player stands at the NPC: it turns to the player, and the NPC's misc logic or
        /// its dialog takes over.
        /// </summary>
        public void OnMoveToNpcDone()
        {
            if (FaceToSelecter && ObjManager.MainPlayer != null)
            {
                FaceTo(ObjManager.MainPlayer.Position);
            }
            if (onMainPlayerMoveToNpcDone != null && onMainPlayerMoveToNpcDone(this))
            {
                return;
            }
            ShowDialog(DialogID);
        }

        /// <summary>
        /// The NPC's own dialog.
        /// </summary>
        public void ShowDialog()
        {
            ShowDialog(DialogID);
        }

        public void ShowDialog(int dialogId)
        {
            Tab_NpcDialog tabDialog = TableManager.GetNpcDialogByID(dialogId, 0);
            if (tabDialog == null)
            {
                return;
            }
            if (CommonDialogController.Instance() != null)
            {
                CommonDialogController.Instance().Init(tabDialog);
                return;
            }
            // the dialog window opens with the dialog, or the window that the dialog names
            if (string.IsNullOrEmpty(tabDialog.OpenDialog))
            {
                UIManager.ShowUI(UIInfo.StoryTalk, OnShowDialogOver, tabDialog);
            }
            else
            {
                UIPathData uiPathData = Utils.GetUIPathDataByMemberName(tabDialog.OpenDialog);
                if (uiPathData != null)
                {
                    UIManager.ShowUI(uiPathData, OnShowDialogOver, tabDialog, UIStack.StackType.PushAndPop);
                }
            }
        }

        private static void OnShowDialogOver(bool bSuccess, object param)
        {
            Tab_NpcDialog tabDialog = param as Tab_NpcDialog;
            if (bSuccess && tabDialog != null && CommonDialogController.Instance() != null)
            {
                CommonDialogController.Instance().Init(tabDialog);
            }
        }

        /// <summary>
        /// The event of the playing story that this NPC starts when clicked (a dialog, battle or TV
        /// event naming its scene NPC id), or null.
        /// </summary>
        public StoryEvent GetStoryEvent()
        {
            if (GameManager.storyManager == null || GameManager.storyManager.CurStory == null)
            {
                return null;
            }
            foreach (StoryEvent storyEvent in GameManager.storyManager.CurStory.EventList)
            {
                StoryEvent_Dialog dialog = storyEvent as StoryEvent_Dialog;
                StoryEvent_Battle battle = storyEvent as StoryEvent_Battle;
                StoryEvent_TV tv = storyEvent as StoryEvent_TV;
                if ((dialog != null && dialog.IsNPCCanActiveEvent(SceneNPCID))
                    || (battle != null && battle.IsNPCCanEnterBattle(SceneNPCID))
                    || (tv != null && tv.IsNPCCanEnterTV(SceneNPCID)))
                {
                    return storyEvent;
                }
            }
            return null;
        }

        public bool IsStoryEnterNpc()
        {
            return SceneNPCID != -1 && GameManager.storyManager != null && GameManager.storyManager.GetCurTutorialSceneNpcId() == SceneNPCID;
        }

        #region 杂项
        /// <summary>
        /// Adds the misc logic the Tab_NPCMisc row names by its logic type.
        /// </summary>
        public NPCMiscBase AddNpcMisc(int miscId)
        {
            Tab_NPCMisc tabMisc = TableManager.GetNPCMiscByID(miscId, 0);
            if (tabMisc == null)
            {
                return null;
            }
            NPCMiscBase misc = null;
            switch ((NpcMiscLogicType)tabMisc.LogicType)
            {
                case NpcMiscLogicType.NML_Patrol:
                    misc = gameObject.TryAddComponent<NPCMiscPatrol>();
                    break;
                case NpcMiscLogicType.NML_DialogAndDisappear:
                    misc = gameObject.TryAddComponent<NPCMiscDialogAndDisappear>();
                    break;
                case NpcMiscLogicType.NML_DialogAndDisappear2:
                    misc = gameObject.TryAddComponent<NPCMiscDialogAndDisappear2>();
                    break;
                case NpcMiscLogicType.NML_ClickBattle:
                    misc = gameObject.TryAddComponent<NPCMiscClickAndBattle>();
                    break;
                case NpcMiscLogicType.NML_ClickChange:
                    misc = gameObject.TryAddComponent<NPCMiscClickAndChange>();
                    break;
                case NpcMiscLogicType.NML_ClickCreate:
                    misc = gameObject.TryAddComponent<NPCMiscClickAndCreate>();
                    break;
                case NpcMiscLogicType.NML_ClickNewLineUp:
                    misc = gameObject.TryAddComponent<NPCMiscClickAndNewLineUp>();
                    break;
                default:
                    LogModule.WarningLog("AddNpcMisc: no misc logic for type " + tabMisc.LogicType);
                    return null;
            }
            misc.Setup(tabMisc);
            return misc;
        }

        /// <summary>
        /// Tells the server the misc was triggered, after the award delay (ms) of its row.
        /// </summary>
        public void SendMiscPack2Server(int miscId, int nDelay)
        {
            if (nDelay <= 0)
            {
                NPCMiscHandler.SendTriggerMisc(miscId, (uint)SceneNPCID);
                return;
            }
            StartCoroutine(SendMiscLater(miscId, nDelay / 1000.0f));
        }

        private IEnumerator SendMiscLater(int miscId, float delay)
        {
            yield return new WaitForSeconds(delay);
            NPCMiscHandler.SendTriggerMisc(miscId, (uint)SceneNPCID);
        }
        #endregion

        #region 气泡 动作
        /// <summary>
        /// Says the Tab_RandomBubble line, with its chance in percent.
        /// </summary>
        public void RandomBubble(int bubbleId)
        {
            Tab_RandomBubble tabBubble = TableManager.GetRandomBubbleByID(bubbleId, 0);
            if (tabBubble == null)
            {
                return;
            }
            if (UnityEngine.Random.Range(0, 100) < tabBubble.Chance)
            {
                Bubble(tabBubble.Text, tabBubble.Time);
            }
        }

        public void StartRandomBubble(int bubbleId, float interval)
        {
            if (m_RandomBubble != null)
            {
                StopCoroutine(m_RandomBubble);
            }
            m_RandomBubble = StartCoroutine(RandomBubbleLoop(bubbleId, interval));
        }

        private IEnumerator RandomBubbleLoop(int bubbleId, float interval)
        {
            float wait = interval > 0f ? interval : 1f;
            while (true)
            {
                yield return new WaitForSeconds(wait);
                RandomBubble(bubbleId);
            }
        }

        /// <summary>
        /// Plays the Tab_RandomAnim animations now and then, each by its weight.
        /// </summary>
        public void PlayRandomAnim(int randomAnimId)
        {
            Tab_RandomAnim tabAnim = TableManager.GetRandomAnimByID(randomAnimId, 0);
            if (tabAnim == null)
            {
                return;
            }
            if (m_RandomAnim != null)
            {
                StopCoroutine(m_RandomAnim);
            }
            m_RandomAnim = StartCoroutine(RandomAnimLoop(tabAnim));
        }

        private IEnumerator RandomAnimLoop(Tab_RandomAnim tabAnim)
        {
            while (true)
            {
                yield return new WaitForSeconds(UnityEngine.Random.Range(tabAnim.IntervalMin, tabAnim.IntervalMax));
                int total = 0;
                for (int i = 0; i < tabAnim.getChanceCount(); i++)
                {
                    total += Mathf.Max(0, tabAnim.GetChancebyIndex(i));
                }
                if (total <= 0 || IsMoving)
                {
                    continue;
                }
                int roll = UnityEngine.Random.Range(0, total);
                for (int i = 0; i < tabAnim.getChanceCount() && i < tabAnim.getAnimIDCount(); i++)
                {
                    roll -= Mathf.Max(0, tabAnim.GetChancebyIndex(i));
                    if (roll < 0)
                    {
                        PlayAnim(tabAnim.GetAnimIDbyIndex(i), true, false);
                        break;
                    }
                }
            }
        }
        #endregion
    }
}
