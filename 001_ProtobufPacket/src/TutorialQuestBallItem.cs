/*
 * Shows one quest entry, either a tutorial quest or the weekly circle quest, and turns a tap on it
 * into the matching action. Init saves the type and fills the labels and icons from the quest's
 * status and its table row. OnQuestClick later reads the saved type and quest to pick a handler.
 * That handler may open a message box, start a tutorial group, open a UI, walk the main player to
 * an NPC or send an award request. The last item to wake is published through Ins, and the three
 * Handle methods are public so the same walking flows can be started from outside.
 */
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.UI;
using Games.LogicObj;
using Games.Mission;

public class TutorialQuestBallItem : MonoBehaviour
{
    public GameObject m_QuestContent; // 新手任务
    public UILabel m_NameLabel;
    public UILabel m_QuestLabel;
    public UISprite m_QuestIcon;
    public GameObject m_ClickIcon;
    public UISprite m_MarkIcon;

    /// <summary>
    /// Quest read by the click handlers. InitTutorialQuest sets it only after its null check, and
    /// InitCircleQuest sets it only after its data check, so a rejected Init keeps the quest stored
    /// earlier.
    /// </summary>
    ProtobufPacket._Quest m_Quest; // 任务数据
    QuestBallType m_Type;

    /// <summary>
    /// Each Awake overwrites this, so when several items exist, Ins refers to the one that woke
    /// last.
    /// </summary>
    static TutorialQuestBallItem ins = null;
    public static TutorialQuestBallItem Ins
    {
        get { return ins; }
    }

    public void Awake()
    {
        ins = this;
    }

    public void Init(ProtobufPacket._Quest quest, QuestBallType type)
    {
        // The type is saved before the content is filled, so OnQuestClick picks the handler for
        // this Init even when the content setup returns early.
        m_Type = type;

        if (type == QuestBallType.Tutorial)
        {
            InitTutorialQuest(quest);
        }
        else if (type == QuestBallType.CircleQuest)
        {
            InitCircleQuest();
        }

        // Switching the object off and then on makes Unity run OnDisable and OnEnable on its
        // components, so enable-driven behaviour restarts even if the item was already active.
        gameObject.SetActive(false);
        gameObject.SetActive(true);
    }

    // 新手任务
    void InitTutorialQuest(ProtobufPacket._Quest quest)
    {
        if (quest == null)
        {
            return;
        }

        m_Quest = quest;

        Games.Table.Tab_TutorialQuest tutorialQuestRecord = Games.Table.TableManager.GetTutorialQuestByID(m_Quest.id, 0);
        if (tutorialQuestRecord == null)
        {
            return;
        }

        // firebase
        if (m_Quest.id == 40001 && !PlayerPreferenceData.TutorialQuestComplete)
        {
            ElviLix.SDKEventManager.FireBaseTrackSelfDefine("tutorial_complete");
            PlayerPreferenceData.TutorialQuestComplete = true;
        }

        m_QuestContent.SetActive(true);
        m_ClickIcon.SetActive(false);

        // 任务标志
        if (tutorialQuestRecord.QuestType == 1)
        {
            m_MarkIcon.spriteName = "TingYuanNew_Mark01";
        }
        else
        {
            m_MarkIcon.spriteName = "TingYuanNew_Mark02";
        }

        // 锁定，未解锁
        if (m_Quest.status == 0)
        {
            m_NameLabel.text = tutorialQuestRecord.Name;
            if (tutorialQuestRecord.RequireLevel > 0 && GameManager.PlayerDataPool.PlayerHeroData.Level < tutorialQuestRecord.RequireLevel)
            {
                m_QuestLabel.text = StrDictionary.GetDicByID(6323, tutorialQuestRecord.RequireLevel);
            }
            else if (tutorialQuestRecord.RequireStoryLine >= 0 && GameManager.PlayerDataPool.GetStoryFin(tutorialQuestRecord.RequireStoryLine) <= 0)
            {
                Games.Table.Tab_StoryLine storyLineRecord = Games.Table.TableManager.GetStoryLineByID(tutorialQuestRecord.RequireStoryLine, 0);
                if (storyLineRecord != null)
                {
                    m_QuestLabel.text = StrDictionary.GetDicByID(6324, storyLineRecord.LineName);
                }
            }
            m_QuestIcon.gameObject.SetActive(false);
        }
        else if (m_Quest.status == 1) // 已解锁，未完成
        {
            m_NameLabel.text = tutorialQuestRecord.Name;
            m_QuestLabel.text = TutorialQuestTool.GetContentString(m_Quest);
            m_QuestIcon.gameObject.SetActive(false);
        }
        else if (m_Quest.status == 2) // 已完成，未领奖
        {
            m_NameLabel.text = tutorialQuestRecord.Name;
            m_QuestLabel.text = TutorialQuestTool.GetContentString(m_Quest);
            // Only the claimable state shows the award icon. Status 3 or any other value matches
            // no branch, so the previous labels and icon stay as they were.
            m_QuestIcon.gameObject.SetActive(true);
            m_QuestIcon.spriteName = "TingYuanNew_Award";
        }
    }

    // 周任务
    void InitCircleQuest()
    {
        // Reads the current circle quest from CircleQuestTool rather than the quest passed to
        // Init. A null result leaves the item unchanged.
        ProtobufPacket._CircleQuest circleQuest = CircleQuestTool.GetData();
        if (circleQuest == null)
        {
            return;
        }

        m_QuestContent.SetActive(true);
        m_ClickIcon.SetActive(false);
        m_Quest = circleQuest.quest;

        m_MarkIcon.spriteName = "TingYuanNew_Mark03";
        // Status 1 shows the circle count, and status 2 shows the current step with its progress.
        if (circleQuest.status == 1) // 圈
        {
            m_QuestLabel.text = StrDictionary.GetClientDictionaryString("#{8122}", circleQuest.circle);
            m_NameLabel.text = StrDictionary.GetClientDictionaryString("#{6168}");
            m_QuestIcon.gameObject.SetActive(false);
        }
        else if (circleQuest.status == 2)
        {
            ProtobufPacket._Quest curQuest = circleQuest.quest;
            if (curQuest != null)
            {
                m_QuestLabel.text = CircleQuestItem.GetQuestDescString(curQuest.id);

                if (curQuest.status == 1) // 未完成
                {
                    m_QuestIcon.gameObject.SetActive(false);
                }
                else if (curQuest.status == 2 || curQuest.status == 3) // 领取（未领取 已领取）
                {
                    m_QuestIcon.gameObject.SetActive(true);
                    m_QuestIcon.spriteName = "TingYuanNew_Award";
                }

                Games.Table.Tab_CircleQuest questRecord = Games.Table.TableManager.GetCircleQuestByID(curQuest.id, 0);
                if (questRecord != null)
                {
                    m_NameLabel.text = questRecord.Name;
                }
                // Appends the progress to the description set above. For example, progress 3 with
                // a need count of 5 gives "...(3/5)". If the table row is missing, the name line
                // is not updated.
                m_QuestLabel.text += string.Format("({0}/{1})", curQuest.progress, CircleQuestItem.GetQuestNeedCount(curQuest.id));
            }
        }
    }

    public void OnQuestClick()
    {
        // Clicks are ignored while the EnterStory tutorial group is current.
        if (TutorialRoot.CurTutorialGroUp == Games.GlobeDefine.TutorialGroup.EnterStory)
            return;
        if (m_Type == QuestBallType.Tutorial)
        {
            OnTutorialQuestClick();
        }
        else if (m_Type == QuestBallType.CircleQuest)
        {
            OnCircleQuestClick();
        }

        // This runs after either handler, so a click during step 1 of StoryCopyScene_GetAward also
        // ends that tutorial.
        if (TutorialRoot.IsGroupStep(TutorialGroup.StoryCopyScene_GetAward, 1)) // 带教结束
        {
            TutorialRoot.TutorialOver();
        }

    }

    void OnTutorialQuestClick()
    {
        if (m_Quest == null)
        {
            return;
        }

        Games.Table.Tab_TutorialQuest tutorialQuestRecord = Games.Table.TableManager.GetTutorialQuestByID(m_Quest.id, 0);
        if (tutorialQuestRecord == null)
        {
            return;
        }

        // Quests with ClassId 42 only show message 8195 and skip every status branch below.
        if (tutorialQuestRecord.ClassId == 42)
        {
            MessageBoxController.OpenOK(8195);
            return;
        }

        // Uses the same gate order as the locked display: level first, then story line. The level
        // box's OK runs LockLevelOK. The story box is offered only in scene 115; elsewhere notice
        // 7016 is shown.
        if (m_Quest.status == 0) // 任务未解锁
        {
            if (tutorialQuestRecord.RequireLevel > 0 && GameManager.PlayerDataPool.PlayerHeroData.Level < tutorialQuestRecord.RequireLevel)
            {
                MessageBoxController.OpenOKCancel(7015, -1, LockLevelOK);
            }
            else if (tutorialQuestRecord.RequireStoryLine >= 0 && GameManager.PlayerDataPool.GetStoryFin(tutorialQuestRecord.RequireStoryLine) <= 0)
            {
                if (GameManager.RunningScene == 115)
                {
                    Games.Table.Tab_StoryLine storyLineRecord = Games.Table.TableManager.GetStoryLineByID(tutorialQuestRecord.RequireStoryLine, 0);
                    if (storyLineRecord != null)
                    {
                        string desc = StrDictionary.GetDicByID(7017, storyLineRecord.LineName);
                        MessageBoxController.OpenOKCancel(desc, "", LockStoryOK);
                    }
                }
                else
                {
                    Games.Utils.CenterNotice(7016);
                }
            }
        }
        else if (m_Quest.status == 1) // 任务已解锁
        {
            // An unfinished tutorial group is dispatched by its group number. The later branches
            // (UI name, NPC, item gain) run only when the group is -1 or already finished.
            if (tutorialQuestRecord.TutorialGroup != -1 && !TutorialManager.IsGroupFinish((Games.GlobeDefine.TutorialGroup)tutorialQuestRecord.TutorialGroup))
            {
                // Nothing happens while a loading UI is showing.
                if (UIManager.IsLoadingUI())
                    return;

                // Publishes this quest to QuestBallWindow before the handlers below start their
                // tutorial.
                if (tutorialQuestRecord.TutorialGroup != -1 || tutorialQuestRecord.ShowUIName == "MainUI")
                    QuestBallWindow.m_TutorialQuest = m_Quest;

                if (tutorialQuestRecord.TutorialGroup == 16)
                {
                    TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.AsyncPVP, 1);
                }
                else if (tutorialQuestRecord.TutorialGroup == 22)
                {
                    HandleCircleQuest();
                }
                else if (tutorialQuestRecord.TutorialGroup == 33)
                {
                    TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.Arena, 1);
                }
                else if (tutorialQuestRecord.TutorialGroup == 37)
                {
                    HandleMeleeQuest();
                }
                else if (tutorialQuestRecord.TutorialGroup == 4)
                {
                    // Ends the running EnterStory tutorial at step 1 before walking to the story
                    // NPC.
                    if (TutorialRoot.IsGroupStep(TutorialGroup.EnterStory, 1))
                        TutorialRoot.TutorialOver();
                    HandleEnterStoryQuest();
                }
                else if (tutorialQuestRecord.TutorialGroup == 70)
                {
                    TutorialRoot.ShowTutorial(TutorialGroup.MiaoHui, 1);
                }
				else if (tutorialQuestRecord.TutorialGroup == 81)
                {
                    // The Team tutorial is anchored on the widget that QuestBallWindow supplies,
                    // using that widget's width and height. Without the window or the widget, no
                    // tutorial starts.
                    if (QuestBallWindow.Instance != null)
                    {
                        UIWidget widget = QuestBallWindow.Instance.GetTutorialWidget();
                        if (widget == null)
                        {
                            return;
                        }
                        TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.Team, 1, widget.gameObject, widget.width, widget.height);
                    }
                }
                else if (!string.IsNullOrEmpty(tutorialQuestRecord.ShowUIName) && tutorialQuestRecord.ShowUIName == "MainUI")
                {
                    if (MainUI.Ins == null)
                    {
                        return;
                    }
                    MainUI.Ins.HandleQuestBallContentClick(tutorialQuestRecord.TutorialGroup);
                }
            }
            else if (!string.IsNullOrEmpty(tutorialQuestRecord.ShowUIName) && tutorialQuestRecord.ShowUIName != "MainUI")
            {
                // CardBag has its own opener. Any other name is resolved to a UI path by member
                // name and shown.
                if (tutorialQuestRecord.ShowUIName == "CardBag")
                {
                    CardBagController.OpenCardBag();
                }
                else
                {
                    UIPathData uiPath = Games.Utils.GetUIPathDataByMemberName(tutorialQuestRecord.ShowUIName);
                    UIManager.ShowUI(uiPath);
                }
            }
            else if (tutorialQuestRecord.MoveNpc != -1 || tutorialQuestRecord.MoveNpcLuoYang != -1)
            {
                if (ObjManager.MainPlayer == null)
                {
                    return;
                }

                Obj_NPC targetNpc = null;
                if (GameManager.RunningScene == 115)
                {
                    targetNpc = ObjManager.GetObjNPCBySceneNPCID(tutorialQuestRecord.MoveNpcLuoYang);
                }

                if (targetNpc == null)
                {
                    return;
                }
                ObjManager.MainPlayer.MoveTo(targetNpc);
            }
            else if (tutorialQuestRecord.GainId != -1)
            {
                Games.Table.Tab_ItemGain gainRecord = Games.Table.TableManager.GetItemGainByID(tutorialQuestRecord.GainId, 0);
                if (gainRecord == null)
                {
                    return;
                }

                // The jump happens only when the gain row needs no function or that function is
                // unlocked. Otherwise the click is ignored without a message.
                if (gainRecord.NeedFunction > 0 && !TutorialManager.IsFunctionUnlock(gainRecord.NeedFunction, 0))
                {
                    return;
                }

                ItemGain.ItemGainJumpByGainId(tutorialQuestRecord.GainId);
            }
        }
        else if (m_Quest.status == 2)
        {
            // Status 2 requests the reward by quest id. Status 3 has no branch here, so clicking a
            // claimed quest does nothing.
            CG_REQ_TUTORIAL_QUEST_AWARD_PAK packet = new CG_REQ_TUTORIAL_QUEST_AWARD_PAK();
            packet.data.questid = m_Quest.id;
            packet.SendPacket();
        }
    }

    void OnCircleQuestClick()
    {
        // Like InitCircleQuest, this reads fresh data from CircleQuestTool rather than using
        // m_Quest.
        ProtobufPacket._CircleQuest circleQuset = CircleQuestTool.GetData();
        if (circleQuset == null)
        {
            return;
        }

        if (circleQuset.status == 1) // 刚解锁周环任务
        {
            // A freshly unlocked circle walks the player to scene NPC 1061, and only in scene 115.
            if (GameManager.RunningScene == 115)
            {
                Obj_NPC npcCheckCircle = ObjManager.GetObjNPCBySceneNPCID(1061);
                if (npcCheckCircle == null)
                {
                    return;
                }
                ObjManager.MainPlayer.MoveTo(npcCheckCircle);
            }
        }
        else if (circleQuset.status == 2) // 圈中
        {
            ProtobufPacket._Quest curQuest = circleQuset.quest;
            if (curQuest == null)
            {
                return;
            }

            // An unfinished step jumps to its table row's item gain target. A finished or claimed
            // step opens the daily circle UI instead.
            if (curQuest.status == 1) // 点击任务item可前往
            {
                Games.Table.Tab_CircleQuest questRecord = Games.Table.TableManager.GetCircleQuestByID(curQuest.id, 0);
                if (questRecord != null)
                {
                    ItemGain.ItemGainJumpByGainId(questRecord.GainId);
                }
            }
            else if (curQuest.status == 2 || curQuest.status == 3) // 任务完成，打开日常圈
            {
                UIManager.ShowUI(UIInfo.DailyCircleRoot);
            }
        }
    }

    /// <summary>
    /// OK handler of the level box. While the main player plays a relax animation it shows notice
    /// 6480; otherwise it calls GameManager.EnterMap.
    /// </summary>
    void LockLevelOK()
    {
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Games.Utils.CenterNotice(6480);
        }
        else
        {
            GameManager.EnterMap();
        }
    }

    /// <summary>
    /// OK handler of the story box. It walks to the first NPC yielded by ObjPools that reports
    /// IsStoryEnterNpc, skipping empty and non-NPC entries. If no such NPC exists, nothing happens.
    /// </summary>
    void LockStoryOK()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        foreach (KeyValuePair<int, Obj> pair in ObjManager.ObjPools)
        {
            if (pair.Value == null)
            {
                continue;
            }
            Obj_NPC npcObj = (pair.Value) as Obj_NPC;
            if (npcObj == null)
            {
                continue;
            }
            if (npcObj.IsStoryEnterNpc())
            {
                ObjManager.MainPlayer.MoveTo(npcObj);
                break;
            }
        }
    }

    /// <summary>
    /// Press and release toggle the click highlight that Init hides.
    /// </summary>
    public void OnQuestPress()
    {
        m_ClickIcon.SetActive(true);
    }

    public void OnQuestRelease()
    {
        m_ClickIcon.SetActive(false);
    }

    void EnableEffectAni(GameObject effectGo)
    {
        // A null object is ignored. Otherwise each Animation component on effectGo and its active
        // children is enabled.
        if (effectGo == null)
        {
            return;
        }

        Animation[] tmpAni = effectGo.GetComponentsInChildren<Animation>();
        for (int i = 0; i < tmpAni.Length; i++)
        {
            tmpAni[i].enabled = true;
        }
    }

    /// <summary>
    /// 周常
    /// </summary>
    public void HandleCircleQuest()
    {
        // Reached from group 22 clicks. It needs a stored quest and a main player that can move,
        // and it acts only in scene 115.
        if (m_Quest == null)
            return;
        if (ObjManager.MainPlayer == null || !ObjManager.MainPlayer.IsCanMove())
        {
            return;
        }

        Games.Table.Tab_TutorialQuest tutorialQuestRecord = Games.Table.TableManager.GetTutorialQuestByID(m_Quest.id, 0);
        if (tutorialQuestRecord == null)
        {
            return;
        }

        if (GameManager.RunningScene == 115)
        {
            Obj_NPC npcCheckComplete = ObjManager.GetObjNPCBySceneNPCID(tutorialQuestRecord.MoveNpcLuoYang);
            if (npcCheckComplete == null)
            {
                return;
            }

            // Shows the whole-screen mask tip before walking when step 3 of the CircleQuest
            // tutorial is not complete or the group may be repeated.
            if (!TutorialManager.IsTutorialComplete(Games.GlobeDefine.TutorialGroup.CircleQuest, 3) || TutorialManager.IsGroupCanRepeat(Games.GlobeDefine.TutorialGroup.CircleQuest, -1))
            {
                TutorialRoot.ShowMaskWhole(6966);  // 周常任务新手指引 tipsid：月笺周常
            }

            ObjManager.MainPlayer.MoveTo(npcCheckComplete);
        }
    }

    /// <summary>
    /// 武林大会
    /// </summary>
    public void HandleMeleeQuest()
    {
        // The open check runs first, so a closed event shows notice 6117 even when no quest is
        // stored.
        if (!Melee.IsCurMeleeOpen())
        {
            Games.Utils.CenterNotice(6117);
            return;
        }

        if (m_Quest == null)
        {
            return;
        }
        if (ObjManager.MainPlayer == null || !ObjManager.MainPlayer.IsCanMove())
        {
            return;
        }

        Games.Table.Tab_TutorialQuest tutorialQuestRecord = Games.Table.TableManager.GetTutorialQuestByID(m_Quest.id, 0);
        if (tutorialQuestRecord == null)
        {
            return;
        }

        if (GameManager.RunningScene == 115)
        {
            Obj_NPC npcCheckComplete = ObjManager.GetObjNPCBySceneNPCID(tutorialQuestRecord.MoveNpcLuoYang);
            if (npcCheckComplete == null)
            {
                return;
            }

            ObjManager.MainPlayer.MoveTo(npcCheckComplete);
        }
    }

    /// <summary>
    /// 剧情难度
    /// </summary>
    public void HandleEnterStoryQuest()
    {
        if (m_Quest == null)
        {
            return;
        }
        if (ObjManager.MainPlayer == null || !ObjManager.MainPlayer.IsCanMove())
        {
            return;
        }

        Games.Table.Tab_TutorialQuest tutorialQuestRecord = Games.Table.TableManager.GetTutorialQuestByID(m_Quest.id, 0);
        if (tutorialQuestRecord == null)
        {
            return;
        }

        if (GameManager.RunningScene == 115)
        {
            Obj_NPC npcCheckComplete = ObjManager.GetObjNPCBySceneNPCID(tutorialQuestRecord.MoveNpcLuoYang);
            if (npcCheckComplete == null)
            {
                return;
            }
            // The mask is shown only after the NPC is found, so a missing NPC leaves the screen
            // unmasked.
            TutorialRoot.ShowMaskWhole(8219);
            ObjManager.MainPlayer.MoveTo(npcCheckComplete);
        }
    }
}
