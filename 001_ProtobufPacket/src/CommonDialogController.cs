/*
 * A singleton Unity panel that shows one NPC dialog table row. Init fills in the NPC name and the
 * dialog text, with special text for a few dialog IDs. It then builds option buttons from the
 * row's option columns, loads a fake model with an optional animation, and triggers tutorial
 * steps. The typewriter effect and the close path share the cached row: the first mask click
 * finishes the typing and the next one calls OnClose, which handles follow-up work for that row
 * and closes the StoryTalk UI. Update separately runs a per-second countdown into m_TalkContent,
 * started through UpdateCountZero. Share callbacks hide the listed objects for a screenshot and
 * restore them afterwards.
 */
#region Using Namespace
using System;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;
#endregion Using Namespace

/// <summary>
/// 这是一个包含了对话部分和下部的选项部分的通用对话面板控制器
/// 此脚本需自己挂到根节点上
/// </summary>
public class CommonDialogController : MonoBehaviour
{

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null whenever no panel is
    /// alive.
    /// </summary>
    private static CommonDialogController m_Instance = null;

    //当前npc对话面板上的内容
    public UILabel m_DialogContent = null;

    //选项数组
    public GameObject[] m_DialogButton = null;

    //选项部分的UI控制组件
    public GameObject m_ButtonWindow = null;
    public UIGrid m_DialogBtnGrid = null;
    public UILabel m_NpcName = null;
    public UISprite m_DialogItemBG = null;
    public UISprite m_DialogItem2BG = null;

    public FakeObjRt m_FakeRt = null;
    public UILabel m_TalkContent = null;
    /// <summary>
    /// 当前使用的剧场对话表实体
    /// </summary>
    private Tab_NpcDialog m_CacheDialog = null;
    /// <summary>
    /// Model returned by m_FakeRt.Refresh; it is destroyed in OnDestroy and receives the row's
    /// animation once loading finishes.
    /// </summary>
    private Obj_Fake m_ObjFake = null;

    /// <summary>
    /// Remaining countdown seconds; Update ticks it down once per second while it is above zero.
    /// </summary>
    public int del = 0;
    /// <summary>
    /// Seconds accumulated since the last countdown tick.
    /// </summary>
    private float _updateTime = 0;

	private const int tutorialDialogID = 912;
    public GameObject[] m_shareHideList;
    /// <summary>
    /// Active state of each m_shareHideList entry, recorded when sharing begins and used to restore
    /// it afterwards.
    /// </summary>
    private bool[] m_isVisibleShareObjs;
    private bool[] m_isVisibleShareObjs_Controller;

    public static CommonDialogController Instance()
    {
        return m_Instance;
    }

    private void Awake()
    {
        // All buttons start hidden so that Init alone decides which options appear.
        m_Instance = this;
        m_DialogContent.text = string.Empty;
        m_CacheDialog = null;
        for (int i = 0; i < m_DialogButton.Length; ++i) 
        {
            if (null != m_DialogButton[i])
            {
                m_DialogButton[i].SetActive(false);
            }
        }
        // Paired with ConvenientNoticeController.Show in OnDestroy, so the notice stays closed for
        // the lifetime of the panel.
        ConvenientNoticeController.Close();
    }

    private void OnDestroy()
    {
        if (null != m_ObjFake)
        {
            Games.LogicObj.ObjManager.DestroyFakeObj(m_ObjFake);
        }
        m_ObjFake = null;
        m_Instance = null;
        ConvenientNoticeController.Show();
    }

    private void OnEnable()
    {
        // The headboard hiding and the dialog depth of field are switched on here and back off in
        // OnDisable, so they follow the panel's visibility.
        UIManager.SetHeadBoardStatesOnUIChange(Games.GlobeDefine.HEADBOARD_HIDE_UI.STORYTALKDIALOG, true);
        FakeDof.TriggerDialogDof(true);
    }

    private void ResetPriter()
    {
        TypewriterEffect priter = m_DialogContent.GetComponent<TypewriterEffect>();
        if (null != priter)
        {
            // Restarts typing so newly assigned text is revealed from its first character; Init
            // calls this after setting the text.
            priter.ResetToBeginning();
        }
    }

    private void OnDisable()
    {
        UIManager.SetHeadBoardStatesOnUIChange(Games.GlobeDefine.HEADBOARD_HIDE_UI.STORYTALKDIALOG, false);
        FakeDof.TriggerDialogDof(false);
    }
    #region Public Member Function
    /// <summary>
    /// 根据所传对话表实体，刷新本地数据显示
    /// </summary>
    public void Init(Tab_NpcDialog _tabDialog)
    {
        if(_tabDialog == null)
		{
			// A null row returns before anything is touched, so the panel keeps whatever it showed
			// before.
			return;
		}

        m_CacheDialog = _tabDialog;
        m_NpcName.text = _tabDialog.NpcName;
        //设置对话框文字
        if (_tabDialog.Id == 614 && LobbyScene.m_TutorialCardLove)
        {
            m_DialogContent.text = StrDictionary.GetDicByID(6980);
        }
        else if (_tabDialog.Id == 911)
        {
            // Dialogs 911 and tutorialDialogID compute their text from guild state instead of the
            // table's Dialog column.
            UpdateDefenderDialogContent();
        }
        else if (_tabDialog.Id == tutorialDialogID)
        {
            UpdateGVGDialogContent();
        }
        else
        {
            m_DialogContent.text = _tabDialog.Dialog;
        }

        ResetPriter();

        //设置对话框内容（是否需要有选项按钮进行交互，如果不需要，那就要隐藏此部分内容．）
        bool bIsShow = false;

        // Options are built only when the row names no other UI to open; otherwise bIsShow stays
        // false and the button window is hidden.
        if (string.IsNullOrEmpty(_tabDialog.OpenDialog))
        {
            // Runs up to the smallest of the button count, the option type count and the option
            // content count. For example, with 4 buttons, 3 types and 2 contents it runs twice,
            // and buttons past that bound keep their previous state.
            for (int i = 0; i < m_DialogButton.Length && (i < m_CacheDialog.getOptionTypeCount() && i < m_CacheDialog.getOptionContentCount()); ++i)
            {
                if (m_CacheDialog.GetOptionTypebyIndex(i) != (int)DialogOption.Option_Type.None)
                {
                    CommonDialogOptionItem item = m_DialogButton[i].GetComponent<CommonDialogOptionItem>();
                    if (item != null)
                    {
                        DialogOption op = new DialogOption(m_CacheDialog, i);
                        item.Init(op);
                        m_DialogButton[i].SetActive(true);
                    }


                    // Set even when the button lacks a CommonDialogOptionItem, in which case that
                    // button stays inactive while the window is still shown.
                    bIsShow = true;
                }
                else
                {
                    m_DialogButton[i].SetActive(false);
                }
            }
            // Re-lays out the grid after buttons are toggled, so the visible options close ranks.
            m_DialogBtnGrid.Reposition();
        }
        //加载fakeobj
        LoadFakeObj(_tabDialog.FakeObjID);

        //隐藏选项
        if (m_ButtonWindow != null)
        {
            m_ButtonWindow.SetActive(bIsShow);
        }

        //新手引导
        if (_tabDialog.Id == 614 && LobbyScene.m_TutorialCardLove)
        {
            // The flag is cleared so this tutorial step fires only once.
            LobbyScene.m_TutorialCardLove = false;
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.CardLove, 2, m_DialogItemBG.gameObject, m_DialogItemBG.width,
                m_DialogItemBG.height);
        }
        else
        {
            // The tutorial step runs only when the dialog of the NPC that QuestBallWindow is
            // moving toward is this same dialog.
            Tab_SceneNpc pSceneNpc = TableManager.GetSceneNpcByID(QuestBallWindow.GetMoveNpcId(), 0);
            if (pSceneNpc != null)
            {
                var CNpcDialogID = Games.Utils.GetNPCDialogIDByEnv(pSceneNpc);
                if (CNpcDialogID == _tabDialog.Id)
                {
                   Games.GlobeDefine.TutorialGroup tutorialgroup = QuestBallWindow.GetTutorialGroup(false);
					if(tutorialgroup == Games.GlobeDefine.TutorialGroup.AsyncPVP)
					{
						TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.AsyncPVP, 2, m_DialogItemBG.gameObject, m_DialogItemBG.width,
                    										m_DialogItemBG.height);
					}
					else if(tutorialgroup == Games.GlobeDefine.TutorialGroup.CircleQuest)
					{
						TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.CircleQuest, 3, m_DialogItemBG.gameObject, m_DialogItemBG.width,
                    										m_DialogItemBG.height);
					}
					else if(tutorialgroup == Games.GlobeDefine.TutorialGroup.Arena)
					{
						TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.Arena, 2, m_DialogItemBG.gameObject, m_DialogItemBG.width,
                    										m_DialogItemBG.height);
					}
					else if(tutorialgroup == Games.GlobeDefine.TutorialGroup.EnterStory)
					{
						TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.EnterStory, 2, m_DialogItemBG.gameObject, m_DialogItemBG.width,
                    										m_DialogItemBG.height);
						// Only the EnterStory group also records itself as the current tutorial
						// group.
						TutorialRoot.CurTutorialGroUp = Games.GlobeDefine.TutorialGroup.EnterStory;					
					}
					else if(tutorialgroup == Games.GlobeDefine.TutorialGroup.MiaoHui)
					{
						TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.MiaoHui, 2, m_DialogItemBG.gameObject, m_DialogItemBG.width,
                    										m_DialogItemBG.height);					
					}
                }
            }
            if (_tabDialog != null && _tabDialog.Id == tutorialDialogID)
            {
                // Step 1 of the GuildFight group; UpdateTutorialOnTutoriaComicClose later advances
                // it to step 2 and then ends it.
                TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.GuildFight, 1);
            }
        }

        // Runs on every successful Init, whichever tutorial branch was taken.
        TutorialRoot.HideTutorialMainBase();
        TutorialRoot.HideMaskWhole();
    }

    /// <summary>
    /// 加载fakeobj
    /// </summary>
    /// <param name="nFakeObjID">fakeobj资源重定向ID</param>
    public void LoadFakeObj(int nFakeObjID)
    {
        // -1 means no model; m_ObjFake then keeps its previous value.
        if (nFakeObjID == -1)
        {
            return;
        }

        m_ObjFake = m_FakeRt.Refresh(nFakeObjID, OnLoadFakeObjModelOver);
    }

    private void OnLoadFakeObjModelOver()
    {
        // The callback can run after the row or the model has been cleared, so both are checked
        // first.
        if (null == m_ObjFake || null == m_CacheDialog)
            return;
        // FakeObjAnim -1 means the model keeps its default pose.
        if(m_CacheDialog.FakeObjAnim != -1)
            m_ObjFake.PlayAnimation(m_CacheDialog.FakeObjAnim, true);
    }

    /// <summary>
    /// 点击遮罩，播放对话信息，当播放完成后，则点击关闭
    /// </summary>
    public void OnClickMask()
    {
        TypewriterEffect priter = m_DialogContent.GetComponent<TypewriterEffect>();
        // First click while typing only completes the text; a click after typing has finished
        // closes the panel.
        if (priter != null && priter.isActive == true)
        {
            priter.Finish();
        }
        else
        {
            OnClose();
        }
    }

    /// <summary>
    /// 点击关闭界面
    /// </summary>
    public void OnClose()
    {
        //如果是于克卡塔捉迷藏情节的结束对话，则需要取消
        if (m_CacheDialog != null && m_CacheDialog.Id == 45)
        {
            // Dialog 45 alone sends this confirmation, stops the playing sound and clears
            // StoryLevelNewUI.IsShowDialog before closing.
            CG_TREASUREHUNT_CONFIRM_PAK csPacket = new CG_TREASUREHUNT_CONFIRM_PAK();
            csPacket.SendPacket();
            GameManager.SoundManager.StopRealSound();
            //剧情模块和季度反核模块，需要判断当前是否出现对话框，如果出现，则消除
            StoryLevelNewUI.IsShowDialog = false;
        }
        if (m_CacheDialog != null && !string.IsNullOrEmpty(m_CacheDialog.OpenDialog))
        {
            // The row's OpenDialog names a UI by member name; it is closed along with this panel
            // when it resolves to a path.
            UIPathData path = Utils.GetUIPathDataByMemberName(m_CacheDialog.OpenDialog);
            if (path != null)
            {
                UIManager.CloseUI(path);
            }
        }
        UIManager.CloseUI(UIInfo.StoryTalk);
        // Ends any running tutorial after the UIs are closed.
        TutorialRoot.TutorialOver();
    }
    #endregion Public Member Function


    void Update()
    {
        if (del > 0)
        {
            _updateTime += Time.deltaTime;
            // Ticks once per accumulated second; the timer resets to zero rather than carrying
            // over the remainder.
            if (_updateTime >= 1.0f)
            {
                if (0 >= del)
                {
                    del = 0;
                }
                int nH = 0;
                int nM = 0;
                int nS = 0;
                Utils.GetDurationHourFromSec(del, ref nH, ref nM, ref nS);
                // Only minutes and seconds are shown. For example, del = 125 splits into 0 h 2 m 5
                // s, the label gets 2 and 5, and del becomes 124. The last value shown is 1
                // second, because the loop stops once del reaches 0.
                m_TalkContent.text = StrDictionary.GetDicByID(8388, new object[] { nM, nS });
                del--;
                _updateTime = 0;
            }
        }
    }
    /// <summary>
    /// Starts or restarts the countdown at t seconds; the default 0 stops further ticks.
    /// </summary>
    public void UpdateCountZero(int t = 0)
    {
        del = t;
    }

    private void UpdateDefenderDialogContent()
    {
        // Outside a guild the label keeps its previous text, because Init did not assign it on
        // this path.
        if (!Guild.InGuild())
            return;

        if (!TutorialManager.IsFunctionUnlock(Function.EM_Function.GuildDefender))
        {
            Tab_FunctionUnlock unlockInfo = TableManager.GetFunctionUnlockByID((int)Function.EM_Function.GuildDefender, 0);
            if (unlockInfo != null)
                m_DialogContent.text = StrDictionary.GetDicByID(10042, unlockInfo.ReqLevel);  
        }
        else
        {
            DefenderDialogStatus status = GameManager.PlayerDataPool.GuildData.GetDefenderDialogStatus();
            
            if(status == DefenderDialogStatus.NoOpen)
            {
                m_DialogContent.text = StrDictionary.GetDicByID(9868,
                    new object[] { GlobeVar._GameConfig.m_nDefenderCostGuildGold, GameManager.PlayerDataPool.GuildData.GuildGold });
            }
            else if (status == DefenderDialogStatus.Before)
            {
                DateTime now = Utils.GetServerDateTime();
                int nw = (int)now.DayOfWeek;
                // Maps Sunday from 0 to 7, giving Monday to Sunday as 1 to 7 to match
                // DefenderOpenDay.
                if (nw == 0) nw += 7;
                // Shifts now to the open day of the current week. For example, Wednesday (3) with
                // open day 5 adds 2 days, giving Friday; an open day earlier in the week gives a
                // past date.
                DateTime dt = now + new TimeSpan(GameManager.PlayerDataPool.GuildData.DefenderOpenDay - nw, 0, 0, 0);
                // The start time is stored as HHMM. For example, 905 gives hour 9 and minute 5,
                // which are padded to "09" and "05".
                int hour = GlobeVar._GameConfig.m_nDefenderStartTime / 100;
                string strhour = hour < 10 ? "0" + hour.ToString() : hour.ToString();
                int min = GlobeVar._GameConfig.m_nDefenderStartTime % 100;
                string strmin = min < 10 ? "0" + min.ToString() : min.ToString();
                m_DialogContent.text = StrDictionary.GetDicByID(9869,
                    new object[] { dt.Month, dt.Day, Games.Utils.GetWeekDayName(dt.DayOfWeek), strhour,strmin});
            }
            else if (status == DefenderDialogStatus.InTime)
            {
                m_DialogContent.text = StrDictionary.GetDicByID(9870);
            }
            else if (status == DefenderDialogStatus.Over)
            {
                m_DialogContent.text = StrDictionary.GetDicByID(9871);
            }
        }
    }

    private void UpdateGVGDialogContent()
    {
        // The checks run in order and the first match sets the text; outside a guild the text is
        // left unchanged.
        if (!Guild.InGuild())
            return;

        if (!GVGInterface.IsGVGUnLock)
        {
            m_DialogContent.text = GVGInterface.LockTips;
            return;
        }

        if (!GameManager.PlayerDataPool.GVGData.IsJoin)
        {
            m_DialogContent.text = StrDictionary.GetDicByID(10823);
            return;
        }

        if (GVGInterface.IsJoinDay)
        {
            m_DialogContent.text = StrDictionary.GetDicByID(10827);
            return;
        }

        if (GVGInterface.IsGameTime)
        {
            m_DialogContent.text = StrDictionary.GetDicByID(10828, new object[] { GameManager.PlayerDataPool.GVGData.MyAttachCount });
            return;
        }
        
        // Falls back to the same text as the join-day case when none of the earlier conditions
        // hold.
        m_DialogContent.text = StrDictionary.GetDicByID(10827);
    }

    public void OnClickShare()
    {
        ShareController.ShareBoardPreInfo screenShotPreInfo = new ShareController.ShareBoardPreInfo();
        screenShotPreInfo.shareBoardType = ShareController.ShareBoardType.ScreenShot;
        // Opens the share window with begin and end callbacks that hide and restore the objects in
        // m_shareHideList around the screenshot.
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_STORY, screenShotPreInfo);
    }

    void OnShareBegin()
    {
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            if (m_isVisibleShareObjs == null)
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            for (int i = 0; i < m_shareHideList.Length; ++i)
            {
                if (m_shareHideList[i]!=null)
                {
                    // Null entries are recorded as false so OnShareEnd skips them.
                    m_isVisibleShareObjs[i] = m_shareHideList[i].activeSelf;
                    if(m_isVisibleShareObjs[i])
                        m_shareHideList[i].SetActive(false);
                }
                else
                    m_isVisibleShareObjs[i] = false;
            }
        }
    }

    void OnShareEnd()
    {
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            // Reactivates only the objects that were active before sharing began, leaving the rest
            // hidden.
            for (int i = 0; i < m_isVisibleShareObjs.Length; ++i)
            {
                if (m_isVisibleShareObjs[i] && null != m_shareHideList[i])
                {
                    m_shareHideList[i].SetActive(true);
                }
            }
        }
    }

    public void UpdateTutorialOnTutoriaComicClose()
    {
        // Advances the GuildFight tutorial from step 1 to step 2 when the comic closes, and ends
        // it when the comic closes at step 2.
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.GuildFight, 1))
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.GuildFight, 2);
        }
        else if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.GuildFight, 2))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
