/*
 * Builds the quest-ball panel: it picks the current main and two branch tutorial quests, adds the
 * daily circle quest when that function is unlocked, then sorts them and fills a fixed array of
 * ball items. The same class also drives tab switching, the team tab labels and several tutorial
 * prompts. The current quests and the per-type ID lists are static, so GetCurTutorialQuest and the
 * other static helpers work without an instance, while m_Instance is set only between OnEnable and
 * OnDisable. OnEnable and HandleQuestUpdate recompute the quests and call UpdateList. A
 * BreachQuest step that arrives while the main tween sits at factor 1 is stored and shown later by
 * CallBackBackClick.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class QuestBallWindow : MonoBehaviour
{
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance is null while the panel is inactive.
    /// </summary>
    static QuestBallWindow m_Instance = null;
    public static QuestBallWindow Instance
    {
        get { return m_Instance; }
    }

    public GameObject m_FirstChild; //自己接管自己的显示或者隐藏
    public UIWidget m_TutorialWidget;
    public UIWidget m_branchWidget;

    /// <summary>
    /// 任务球滚动条
    /// </summary>
    public UIScrollView m_UIScrollView;

    public UITable m_ItemGrid;   //用于排序定位的Table控件

	public TutorialQuestBallItem[] m_QuestBallItem;
    public UISprite m_QuestBallBG;  //背景sprite
    public TweenPosition m_MainTween; //播放动画
    public UILabel[] m_TeamTabLabel;//组队标签

    public UISprite m_ArrowSprite;

    public GameObject m_EmptyQuestObj;  //无任务时显示

    public TabController m_PageController;
    public GameObject[] m_Windows;


    /// <summary>
    /// 任务球遮罩背景容器
    /// </summary>
    public GameObject m_TaskObject;
    public GameObject m_waterWave;
    public UIWidget _tutorialWidget;


    static ProtobufPacket._Quest m_Quest = null;
    /// <summary>
    /// Each list is filled by GetCurTutorialQuest on its first call for that type and is not
    /// cleared in this class, so the table scan runs once per list.
    /// </summary>
    static List<int> m_QuestIdList = new List<int>();

	static ProtobufPacket._Quest m_FirstBranchQuest = null;
	static List<int> m_FirstBranchQuestIdList = new List<int>();
	
    static ProtobufPacket._Quest m_SecondBranchQuest = null;
    static List<int> m_SecondBranchQuestIdList = new List<int>();
	
	const int tutorialQuestID_1 = 40000;
	const int tutorialQuestID_2 = 40001;

    public static bool m_PlayUpdateEffect = false;

    /// <summary>
    /// Reset to null in Awake and HandleQuestUpdate; GetTutorialGroup, GetMoveNpcId and the Arena
    /// and AsyncPVP handlers return early while it is null.
    /// </summary>
    public static ProtobufPacket._Quest m_TutorialQuest = null;

    /// <summary>
    /// Set by UpdateTutorialOnDropListWindowClose when the main tween is at factor 1;
    /// CallBackBackClick uses it to show BreachQuest step 1, then resets it to Invalid and the step
    /// to -1.
    /// </summary>
    TutorialGroup m_TutorialGroupOnTweenFinish = TutorialGroup.Invalid;
    int m_TutorialStepOnTweenFinish = -1;
    bool m_bHiding = true;

    void Awake()
    {
        m_TutorialQuest = null;
        // The will-change callback can veto a tab switch, and the changed callback toggles the
        // window that matches the new tab.
        m_PageController.delTabChanged = OnPageTabChanged;
        m_PageController.delTabWillChange = OnPageTabWillChanged;

        UIDelegate.OnFunctionUnlock += OnFunctionUnlock;
        // Called once with -1 so the team tab's disabled state is right before any unlock event
        // arrives; the argument is not read.
        OnFunctionUnlock(-1); 
    }

    void Start()
    {
        if (m_MainTween != null)
            m_MainTween.PlayReverse();
    }

    void OnDestroy()
    {
        // Unsubscribing stops the static event from calling into a destroyed window.
        UIDelegate.OnFunctionUnlock -= OnFunctionUnlock;
    }

    void OnEnable()
    {
        m_Instance = this;

        // The quests are recomputed on every enable, so UpdateList runs on fresh data before the
        // tutorial prompts and team labels are refreshed.
        m_Quest = GetCurTutorialQuest(TutorialQuestType.Main);
        m_FirstBranchQuest = GetCurTutorialQuest(TutorialQuestType.FirstBranch);
        m_SecondBranchQuest = GetCurTutorialQuest(TutorialQuestType.SecondBranch);

        UpdateList();

        UpdateTutorialOnShow();

        UpdateTeamLabel(); 
    }

    void OnDisable() 
    {
        m_Instance = null;
    }

    //显示或隐藏
    public void UpdateShow(bool bShow)
    {
        m_FirstChild.SetActive(bShow);
    }

    public void OnFunctionUnlock(int nFuncId)
    {
        TabButton tbTeam = m_PageController.GetTabButton("tab_Team");
        if (tbTeam != null)
        {
            tbTeam.SetDisabled(!TutorialManager.IsFunctionUnlock((int)OpenFunctionEnum.JOIN_TEAM, 0));
        }
    }

    /// <summary>
    /// 刷新界面显示逻辑
    /// </summary>
    void UpdateList()
    {        
        // The empty-quest object is shown first and hidden only after the list is laid out; if
        // m_QuestBallItem is null the method returns early and it stays shown.
        m_EmptyQuestObj.SetActive(true);

        List<KeyValuePair<_Quest,QuestBallType>> questList = new List<KeyValuePair<_Quest,QuestBallType>>();
        if (m_Quest != null)
        {
            questList.Add(new KeyValuePair<_Quest,QuestBallType>(m_Quest, QuestBallType.TutorialQuest));
        }
        // Branch quests are listed only while Executing or Deliver, but the main quest is listed
        // in any status GetCurTutorialQuest returns, New included.
        if (m_FirstBranchQuest != null)
        {
            if (m_FirstBranchQuest.status == (int)QuestStatus.Executing || m_FirstBranchQuest.status == (int)QuestStatus.Deliver)
            {
                questList.Add(new KeyValuePair<_Quest,QuestBallType>(m_FirstBranchQuest, QuestBallType.TutorialQuest));
            }
        }
        if (m_SecondBranchQuest != null)
        {
            if (m_SecondBranchQuest.status == (int)QuestStatus.Executing || m_SecondBranchQuest.status == (int)QuestStatus.Deliver)
            {
                questList.Add(new KeyValuePair<_Quest,QuestBallType>(m_SecondBranchQuest, QuestBallType.TutorialQuest));
            }
        }

		if(m_QuestBallItem == null)
		    return;
        
		//关闭旧任务球
		for(int nIdx=0;nIdx<m_QuestBallItem.Length;nIdx++)
		{
			m_QuestBallItem[nIdx].m_QuestContent.SetActive(false);
		}

        // refresh daily quest
        _CircleQuest _dailyQuest = CircleQuestTool.GetData();
        // The daily quest is added only when DAYQUEST is unlocked, its data exists and its status
        // is not Complete.
        if (TutorialManager.IsFunctionUnlock((int)OpenFunctionEnum.DAYQUEST, 0) && _dailyQuest != null && _dailyQuest.status != (int)QuestStatus.Complete)
        {
            questList.Add(new KeyValuePair<_Quest,QuestBallType>(_dailyQuest.quest, QuestBallType.CircleQuest));
        }

        // Order: quests in Deliver come first, then ascending QuestBallType value, then ascending
        // QuestType from the tutorial table, and a quest with no table row sorts after the other;
        // e.g. a branch quest in Deliver comes before an Executing main quest of the same ball
        // type.
        questList.Sort(delegate(KeyValuePair<_Quest,QuestBallType> left, KeyValuePair<_Quest,QuestBallType> right) {
            bool bLeft = (left.Key != null && left.Key.status == (int)QuestStatus.Deliver);
            bool bRight = (right.Key != null && right.Key.status == (int)QuestStatus.Deliver);
            if (bLeft && !bRight)
            {
                return -1;
            }
            else if (!bLeft && bRight)
            {
                return 1;
            }

            if (left.Value != right.Value)
            {
                return (int)left.Value - (int)right.Value;
            }

            Tab_TutorialQuest leftQuest = TableManager.GetTutorialQuestByID(left.Key.id, 0);
            if (leftQuest == null)
                return 1;
            Tab_TutorialQuest rightQuest = TableManager.GetTutorialQuestByID(right.Key.id, 0);
            if (rightQuest == null)
                return -1;

            return leftQuest.QuestType - rightQuest.QuestType;
        });

        // With more quests than balls the extras are dropped; e.g. four quests and three balls
        // show the first three after sorting.
        for (int i = 0; i < questList.Count; i++)
        {
            if (i < m_QuestBallItem.Length)
            {
                m_QuestBallItem[i].Init(questList[i].Key, questList[i].Value);
            }
        }

        m_UIScrollView.ResetPosition();
        m_ItemGrid.Reposition();
        // The background is switched off and on again after repositioning, and OnPageTabChanged
        // repeats the same sequence for the task tab.
        m_QuestBallBG.gameObject.SetActive(false);
        m_QuestBallBG.gameObject.SetActive(true);
        m_EmptyQuestObj.SetActive(false);
        
        RefreshTutorialQuestNotice();
    }

    public void RefreshTutorialQuestNotice()
    {
        // The water wave shows only for the two tutorial quest IDs, only once MainQuest step 1 is
        // complete, and not while the second ID is in Deliver; every other case hides it.
        if (m_Quest != null && (m_Quest.id == tutorialQuestID_1 || m_Quest.id == tutorialQuestID_2))
        {
            if (!TutorialManager.IsTutorialComplete(TutorialGroup.MainQuest, 1))
            {
                SetWaterWaveState(false);
                return;
            }

            if (m_Quest.id == tutorialQuestID_2 && m_Quest.status == (int)QuestStatus.Deliver)
            {
                SetWaterWaveState(false);
            }
            else
            {
                SetWaterWaveState(true);
            }

        }
        else
        {
            SetWaterWaveState(false);
        }
    }

    public void OnBackClick()
    {
    }

    public void CallBackBackClick()
    {
        // At tween factor 0 nothing happens: no pending tutorial is shown and m_TaskObject stays
        // as it is.
        if (m_MainTween.tweenFactor == 0)
            return;

        if (m_TutorialGroupOnTweenFinish == TutorialGroup.BreachQuest && m_TutorialStepOnTweenFinish == 1)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.BreachQuest, 1, m_branchWidget.gameObject, m_branchWidget.width, m_branchWidget.height);
            m_TutorialGroupOnTweenFinish = TutorialGroup.Invalid;
            m_TutorialStepOnTweenFinish = -1;
        }

        m_TaskObject.SetActive(false);
    }

    /// <summary>
    /// 任务更新相应函数
    /// </summary>
    public void HandleQuestUpdate()
    {
        // Until m_TutorialQuest is assigned again, GetTutorialGroup returns Invalid and
        // GetMoveNpcId returns -1.
        m_TutorialQuest = null;

        m_Quest = GetCurTutorialQuest(TutorialQuestType.Main);
        m_FirstBranchQuest = GetCurTutorialQuest(TutorialQuestType.FirstBranch);
        m_SecondBranchQuest = GetCurTutorialQuest(TutorialQuestType.SecondBranch);

        UpdateList();
    }

    public void HandleCircleQuestUpdate()
    {
        // A circle quest change only needs a re-list; the tutorial quests cached in the statics
        // are kept.
        UpdateList();
    }

	void EnableEffectAni(GameObject effectGo)
	{
		if(effectGo == null)
			return;
		
		Animation[] ani = effectGo.GetComponentsInChildren<Animation>();
		for(int i=0;i<ani.Length;i++)
		{
			ani[i].enabled = true;
		}
	}
	
    /// <summary>
    /// Unknown types share the main list. The list is filled once from the first row of each
    /// tutorial-quest group whose QuestType matches, and the method returns the first quest in list
    /// order that player data reports as New, Executing or Deliver, or null if none is.
    /// </summary>
    public static _Quest GetCurTutorialQuest(TutorialQuestType questType)
    {
        List<int> questIDs;

        switch (questType)
        {
        case TutorialQuestType.Main:
            questIDs = m_QuestIdList;
            break;
        case TutorialQuestType.FirstBranch:
            questIDs = m_FirstBranchQuestIdList;
            break;
        case TutorialQuestType.SecondBranch:
            questIDs = m_SecondBranchQuestIdList;
            break;
        default:
            questIDs = m_QuestIdList;
            break;
        }

        if (questIDs.Count == 0)
        {
            // Without player data the list stays empty, so a later call scans the table again.
            if (GameManager.PlayerDataPool == null)
                return null;

            Dictionary<int, List<Tab_TutorialQuest>> questGroups = TableManager.GetTutorialQuest();
            foreach (var pair in questGroups)
            {
                if (pair.Value == null || pair.Value.Count < 1)
                    continue;
                Tab_TutorialQuest newTQuest = pair.Value[0];
                if (newTQuest == null)
                    continue;

                if (newTQuest.QuestType != (int)questType)
                    continue;

                questIDs.Add(newTQuest.Id);
            }
        }

        for (int i = 0; i < questIDs.Count; i++)
        {
            _Quest retQuest = GameManager.PlayerDataPool.GetTutorialQuest(questIDs[i], questType);
            if (retQuest == null)
                continue;

            if (retQuest.status == (int)QuestStatus.New ||
                retQuest.status == (int)QuestStatus.Executing ||
                retQuest.status == (int)QuestStatus.Deliver)
            {
                return (_Quest)retQuest;
            }
        }
        return null;
    } 

    /// <summary>
    /// The panel is wanted only outside story scenes, in a lobby or real-time scene, and only after
    /// QUESTCONTENT is unlocked.
    /// </summary>
    public static bool IsNeedShow()
    {
        if (GameManager.CurScene == null)
            return false;

        if (GameManager.CurScene.IsStoryScene())
            return false;

        if (!GameManager.CurScene.IsLobby() && !GameManager.CurScene.IsRealTimeScene())
        {
            return false;
        }

        if (!TutorialManager.IsFunctionUnlock((int)OpenFunctionEnum.QUESTCONTENT))
            return false; 

        return true;
    }

    public static void OnLoadQuestBallFinish(bool bSuccess, object param)
    {
        if (bSuccess && m_Instance != null)
        {
            // The panel is hidden while story mode is on.
            m_Instance.UpdateShow(!GameManager.storyManager.StoryMode);
        }
    }

    /// <summary>
    /// With bMainUI true only rows whose ShowUIName is "MainUI" count, with false only the others;
    /// a quest that is not Executing or has no table row gives Invalid.
    /// </summary>
    public static TutorialGroup GetTutorialGroup(bool bMainUI = false)
    {
        if (m_TutorialQuest == null)
            return TutorialGroup.Invalid;
        if (m_TutorialQuest.status != (int)QuestStatus.Executing)
            return TutorialGroup.Invalid;
        Tab_TutorialQuest quest = Games.Table.TableManager.GetTutorialQuestByID(m_TutorialQuest.id, 0);
        if (quest == null)
            return TutorialGroup.Invalid;
        if (bMainUI && quest.ShowUIName != "MainUI")
            return TutorialGroup.Invalid;
        else if (!bMainUI && quest.ShowUIName == "MainUI")
            return TutorialGroup.Invalid;

         return (TutorialGroup)quest.TutorialGroup;
    }

    /// <summary>
    /// The NPC id comes from MoveNpcLuoYang, returned only when the running scene is 115 and the
    /// row's TutorialGroup is not -1; every other case gives -1.
    /// </summary>
    public static int GetMoveNpcId()
    {
        if (m_TutorialQuest == null)
        {
			return -1;
		}
			
        Tab_TutorialQuest quest = Games.Table.TableManager.GetTutorialQuestByID(m_TutorialQuest.id, 0);
        if (quest == null || quest.TutorialGroup == -1)
		{
			return -1;
		}
			
        if (GameManager.RunningScene == 115)
        {
            return quest.MoveNpcLuoYang;
        }
        return -1;
    }
    #region Tabs

    /// <summary>
    /// Returning false blocks the switch to the team tab until JOIN_TEAM is unlocked; other tabs
    /// always pass.
    /// </summary>
    public bool OnPageTabWillChanged(TabButton tab)
    {
        if (tab == null)
            return false;

        if (tab.name == "tab_Team")
        {
            return TutorialManager.IsFunctionUnlock((int)OpenFunctionEnum.JOIN_TEAM);
        }

        return true;
    }

    public void OnPageTabChanged(TabButton tab)
    {
        if (tab == null)
            return;

        // Windows are matched to tabs by index, so m_Windows must follow the tab button order.
        int index = m_PageController.GetTabButtonIndex(tab);
        for (int i = 0; i < m_Windows.Length; ++i)
        {
            m_Windows[i].SetActive(i == index);
        }

        if (tab.name == "tab_Task")
        {
            m_UIScrollView.ResetPosition();
            m_ItemGrid.Reposition();
            m_QuestBallBG.gameObject.SetActive(false);
            m_QuestBallBG.gameObject.SetActive(true);
        }
        
    }

    public void OnClickTeam()
    {
        if (!TutorialManager.IsFunctionUnlock((int)OpenFunctionEnum.JOIN_TEAM))
        {
            TutorialManager.SendFunctionLockNotice((int)OpenFunctionEnum.JOIN_TEAM, string.Empty);
            return;
        }

        UIPathData teamUniteUIInfo = UIInfo.TeamUniteEntryRoot;        
        UIManager.ShowUI(teamUniteUIInfo, null, null, UIStack.StackType.PushAndPop);

        // Ends the tutorial if Team step 1 is the current step.
        UpdateTutorial();
    }

    #endregion

	#region 动画效果回调
	public void OnGridTweenClick()
	{
		if(m_ArrowSprite != null)
		{
			// Flipping back to Nothing also reactivates m_TaskObject, which CallBackBackClick
			// hides.
			if(m_ArrowSprite.flip == UIBasicSprite.Flip.Nothing)
				m_ArrowSprite.flip = UIBasicSprite.Flip.Horizontally;
			else
			{
			    m_ArrowSprite.flip = UIBasicSprite.Flip.Nothing;
			    m_TaskObject.SetActive(true);
			}
		}
	}
	#endregion

	#region 任务的更新显示
	
    public void UpdateTeamLabel()
    {
        // Each label first gets text 9163, and 9164 replaces it while team matching is on or in a
        // team whose info has auto set and isWaittingNow false; the early returns keep 9163.
        for (int i = 0; i < m_TeamTabLabel.Length; ++i)
        {
            m_TeamTabLabel[i].text = StrDictionary.GetDicByID(9163);
        }

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TeamData == null)
            return;

        if (PlayerData.IsMatchingTeam)
        {
            for (int i = 0; i < m_TeamTabLabel.Length; ++i)
            {
                m_TeamTabLabel[i].text = StrDictionary.GetDicByID(9164);
            }
            return;
        }

        _TEAMINFO teamInfo = GameManager.PlayerDataPool.TeamData.TeamData;
        if (teamInfo == null || teamInfo.member == null)
            return;

        if (TeamHandler.IsHaveTeam())
        {
            if (teamInfo.auto && !teamInfo.isWaittingNow)
            {
                for (int i = 0; i < m_TeamTabLabel.Length; ++i)
                {
                    m_TeamTabLabel[i].text = StrDictionary.GetDicByID(9164);
                }
            }
        }
    }

    public void SetWaterWaveState(bool state)
    {
        if (m_waterWave != null)
            m_waterWave.SetActive(state);
    }


    #endregion

    void UpdateTutorialOnShow()
    {
        // For the first tutorial quest while Executing, EnterStory step 1 shows if FilterChoose
        // step 1 is complete or the device class is low, middle or high. Otherwise MainQuest step
        // 1 shows when it is incomplete and CardLevelUp step 1 is complete.
        if (m_Quest != null && m_Quest.id == tutorialQuestID_1 && m_Quest.status == (int)QuestStatus.Executing)
        {
            if (TutorialManager.IsTutorialComplete(TutorialGroup.FilterChoose, 1) || 
                Display.DeviceClassify == DEVICE_CLASSIFY.LOW ||
                Display.DeviceClassify == DEVICE_CLASSIFY.MIDDLE ||
                Display.DeviceClassify == DEVICE_CLASSIFY.HIGH)
            {
                TutorialRoot.ShowTutorial(TutorialGroup.EnterStory, 1, m_TutorialWidget.gameObject, m_TutorialWidget.width, m_TutorialWidget.height);
            }
        }
        else
        {
            if (!TutorialManager.IsTutorialComplete(TutorialGroup.MainQuest, 1) && TutorialManager.IsTutorialComplete(TutorialGroup.CardLevelUp, 1))
            {
                TutorialRoot.ShowTutorial(TutorialGroup.MainQuest, 1, m_TutorialWidget.gameObject, m_TutorialWidget.width, m_TutorialWidget.height);
            }
        }
    }

    public void UpdateTutorialOnReconnect()
    {
        // The show-time tutorial logic is re-run only while the panel is active in the hierarchy.
        if (gameObject.activeInHierarchy)
        {
            UpdateTutorialOnShow();
        }
    }

    public void UpdateTutorialOnDropListWindowClose(TutorialGroup group, int nStep)
    {
        m_UIScrollView.ResetPosition();
        // At factor 1 the step is stored for CallBackBackClick instead of shown; in either path
        // only BreachQuest step 1 is ever shown.
        if (m_MainTween.tweenFactor == 1)
        {
            m_TutorialGroupOnTweenFinish = group;
            m_TutorialStepOnTweenFinish = nStep;
            return;
        }

        if (group == TutorialGroup.BreachQuest && nStep == 1 && m_branchWidget != null)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.BreachQuest, 1, m_branchWidget.gameObject, m_branchWidget.width, m_branchWidget.height);
        }
    }

    public void UpdateTutorialOnTutorialMaskClick()
    {
        // A mask click ends the tutorial only when BreachQuest or MainQuest step 1 is current;
        // other steps are left running.
        if (TutorialRoot.IsGroupStep(TutorialGroup.BreachQuest, 1))
        {
            TutorialRoot.TutorialOver();
            return;
        }

        if (TutorialRoot.IsGroupStep(TutorialGroup.MainQuest, 1))
        {            
            TutorialRoot.TutorialOver();
            return;
        }
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.Arena, 1))
        {
            HandleArenaQuest();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.AsyncPVP, 1))
        {
            HandleAsyncPVPQuest();
        }
    }

    public void HandleArenaQuest()
    {
        // The tutorial step ends before any check, so it ends even if the player cannot move. In
        // scene 115 the player then walks to the quest's NPC, with the arena mask shown first when
        // Arena step 2 is incomplete or the group can repeat.
        TutorialRoot.TutorialOver();

        if (m_TutorialQuest == null)
            return;

        if (ObjManager.MainPlayer == null || !ObjManager.MainPlayer.IsCanMove())
            return;

        Tab_TutorialQuest quest = Games.Table.TableManager.GetTutorialQuestByID(m_TutorialQuest.id, 0);
        if (quest == null)
            return;

        if (GameManager.RunningScene == 115)
        {
            Obj_NPC newObjNPC = ObjManager.GetObjNPCBySceneNPCID(quest.MoveNpcLuoYang);
            if (newObjNPC == null)
                return;

            if (!TutorialManager.IsTutorialComplete(TutorialGroup.Arena, 2) ||
                TutorialManager.IsGroupCanRepeat(TutorialGroup.Arena, -1))
            {
                TutorialRoot.ShowMaskWhole((int)TutorialContent.ARENA);
            }

            ObjManager.MainPlayer.MoveTo(newObjNPC, -1f, (int)WindowID.Wnd_CommonMenu);
        }
    }


    public void HandleAsyncPVPQuest()
    {
        // Same flow as HandleArenaQuest, but checks the AsyncPVP group and shows the ASYNCPVP
        // mask.
        TutorialRoot.TutorialOver();

        if (m_TutorialQuest == null)
            return;

        if (ObjManager.MainPlayer == null || !ObjManager.MainPlayer.IsCanMove())
            return;

        Tab_TutorialQuest quest = Games.Table.TableManager.GetTutorialQuestByID(m_TutorialQuest.id, 0);
        if (quest == null)
            return;

        if (GameManager.RunningScene == 115)
        {
            Obj_NPC newObjNPC = ObjManager.GetObjNPCBySceneNPCID(quest.MoveNpcLuoYang);
            if (newObjNPC == null)
                return;

            if (!TutorialManager.IsTutorialComplete(TutorialGroup.AsyncPVP, 2) ||
                TutorialManager.IsGroupCanRepeat(TutorialGroup.AsyncPVP, -1))
            {
                TutorialRoot.ShowMaskWhole((int)TutorialContent.ASYNCPVP);
            }

            ObjManager.MainPlayer.MoveTo(newObjNPC, -1f, (int)WindowID.Wnd_CommonMenu);
        }
    }

    #region Quest

    public static void HandleSceneChange()
    {
        // Runs only with tutorials open and in scene 115. For the first tutorial quest while
        // Executing, it shows a whole-screen mask if FilterChoose step 1 is complete or the device
        // class is low, a narrower device check than UpdateTutorialOnShow uses.
        if (!TutorialManager.IsOpenTutorial)
            return;

        if (GameManager.RunningScene == 115)
        {
            _Quest quest = GetCurTutorialQuest(TutorialQuestType.Main);
            if (quest != null && quest.id == tutorialQuestID_1 && quest.status == (int)QuestStatus.Executing)
            {
                if (TutorialManager.IsTutorialComplete(TutorialGroup.FilterChoose, 1) ||
                    Display.DeviceClassify == DEVICE_CLASSIFY.LOW)
                {
                    TutorialRoot.ShowMaskWhole(-1);
                }
            }
        }
    }
    #endregion

    public UIWidget GetTutorialWidget()
    {
        return _tutorialWidget;
    }

    private void UpdateTutorial()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.Team, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
