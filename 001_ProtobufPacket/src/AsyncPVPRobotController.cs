/*
 * Runs the robot-opponent version of the asynchronous PVP screen. Start hooks the close button,
 * reads the robot data, sizes the preview list from the robot-award table, sets the head icons for
 * robot indexes 0 to 7 and fills the left award row. While the component is enabled,
 * UpdateTopButton runs every second to refresh the bottom countdown and to show the head object
 * that matches each robot's state. A head click reads the robot index from the object's name,
 * rejects cooling or not-open robots with a notice, stores the index as CurIndex and walks the
 * main player to that NPC. Tutorial steps 1 to 3 of the AsyncPVPRobot group are driven from
 * enable, bottom clicks and head clicks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.WorldMap;
using System.Linq;
using Games.Events;


public class AsyncPVPRobotController : MonoBehaviour 
{
    /// <summary>
    /// Caps both the icon loop and the state loop, so robot indexes run from 0 to 7.
    /// </summary>
    private const int _MAX_PLAYER_COUNT = 8;
    [SerializeField]
    private UIEventTrigger m_closeButton;

    [SerializeField]
    private Transform m_topGrid;

    [SerializeField]
    private Transform m_buttomTrans;

    private AsyncPVPRobotData m_robotData;

    [SerializeField]
    private UILabel m_BottomDescLabel;

    [SerializeField]
    private Transform m_gridParent;

    [SerializeField]
    private Transform m_PreviewWindowTrans;

    [SerializeField]
    private Transform m_TopLeftAnchorHowtoplayTrans;

    [SerializeField]
    private ListWrapController m_PreviewWindowListWrap;

    [SerializeField]
    private DropPreviewItem[] m_PreviewItems;

    [SerializeField]
    private UILabel m_PreviewAwardLabel;

    public static AsyncPVPRobotController Ins;

    [Serializable]
    private class HearObjInfo
    {
        public List<GameObject> normal;
        public List<GameObject> cooling;
        public List<GameObject> notOpen;

        public List<UISprite> normalIcon;
        public List<UISprite> coolingIcon;
        public List<UISprite> notOpenIcon;
    }
    [SerializeField]
    private HearObjInfo _headObjData;

    public UIWidget _tutorialWidget;

    List<GameObject> m_normalList = new List<GameObject>();
    List<GameObject> m_coolingList = new List<GameObject>();
    List<GameObject> m_notOpenList = new List<GameObject>();


    /// <summary>
    /// Ins is set here rather than in Awake and cleared in OnDisable, so it is null while the
    /// screen is hidden; AsyncPVPRobotItem checks for that.
    /// </summary>
    public void OnEnable()
    {
        Ins = this;
        // 新手引导
        UpdateTutorialOnShow();
        // The method is called by its name string, so renaming UpdateTopButton stops the repeats
        // without an error; the first call runs at once, then one runs every second.
        InvokeRepeating("UpdateTopButton", 0f, 1.0f);
    }

    void OnDisable()
    {
        Ins = null;
    }

	void Start()
	{
        m_closeButton.onClick.Add(new EventDelegate(Close));

        // m_robotData can still be null here; UpdateTopButton reads it again later. InitLeftAward
        // then falls back to robot 0.
        m_robotData = GameManager.PlayerDataPool.m_AsyncPVPRobot;
        m_PreviewWindowTrans.gameObject.SetActive(false);
        // The list gets one row per entry in the robot-award table; RefreshPreviewWindow fills
        // each row by its index.
        var firstSectionList = Games.Table.TableManager.GetAsyncPVPRobotAward();
        if (firstSectionList != null)
        {
            var count = firstSectionList.Count;
            m_PreviewWindowListWrap.InitList(count, RefreshPreviewWindow, true);
        }

        RefreshTopItem();

        InitLeftAward();

        InitString();
	}

    /// <summary>
    /// Sets the preview award label from dictionary entry 9725 when the label is assigned.
    /// </summary>
    public void InitString()
    {
        if (m_PreviewAwardLabel != null)
        {
            m_PreviewAwardLabel.text = StrDictionary.GetDicByID(9725);
        }
    }

    public void OnPreviewShowClick()
    {
        m_PreviewWindowTrans.gameObject.SetActive(true);
    }

    public void OnPreviewCloseClick()
    {
        m_PreviewWindowTrans.gameObject.SetActive(false);
    }

    /// <summary>
    /// Read by each AsyncPVPRobotItem every frame, so their labels are updated only while this
    /// window is open.
    /// </summary>
    public bool IsPreViewShow()
    {
        if (m_PreviewWindowTrans == null)
        {
            return false;
        }
        return m_PreviewWindowTrans.gameObject.activeSelf;
    }

    private void Close()
    {
        // Unity's overloaded equality makes a destroyed component compare equal to null, so a late
        // callback does nothing.
        if (this == null)
        {
            return;
        }
        GameManager.EnterMainLobby();
    }

    private void RefreshTopItem()
    {

        if (this == null)
        {
            return;
        }
        if (m_topGrid == null)
        {
            return;
        }
        // 刷新头像
        if (_headObjData == null)
        {
            return;
        }
        // A missing NPC row skips that robot. A list that is too short returns and stops every
        // later robot, while a null sprite skips only the rest of that robot. For example, a null
        // normal icon at index 2 leaves robot 2 without its not-open and cooling icons as well.
        for (int i = 0; i < _MAX_PLAYER_COUNT; i++)
        {
            Games.Table.Tab_AsyncPVPRobotsNpc value = Games.Table.TableManager.GetAsyncPVPRobotsNpcByID(i, 0);
            if (value == null)
            {
                continue;
            }
            // 可开放的机器人icon
            var normalIconList = _headObjData.normalIcon;
            if (normalIconList == null || i >= normalIconList.Count)
            {
                return;
            }
            var m_goNormalIcon = normalIconList[i];
            if (m_goNormalIcon == null)
            {
                continue;
            }
            AssetManager.SetSprite(m_goNormalIcon, value.HeadAtals, value.HeadIcon);
            // 未开放的机器人icon
            var notOpenIconList = _headObjData.notOpenIcon;
            if (notOpenIconList == null || i >= notOpenIconList.Count)
            {
                return;
            }
            var m_goNotOpenIcon = notOpenIconList[i];
            if (m_goNotOpenIcon == null)
            {
                continue;
            }
            AssetManager.SetSprite(m_goNotOpenIcon, value.HeadAtals, value.HeadIcon);
            // 冷却中的机器人icon
            var coolingList = _headObjData.coolingIcon;
            if (coolingList == null || i >= coolingList.Count)
            {
                return;
            }
            var m_goCoolingIcon = coolingList[i];
            if (m_goCoolingIcon == null)
            {
                continue;
            }
            AssetManager.SetSprite(m_goCoolingIcon, value.HeadAtals, value.HeadIcon);
        }
    }

    /// <summary>
    /// Robot data is read lazily because it may still be null when Start runs.
    /// </summary>
    private void RefreshTopButtonState()
    {
        if (m_robotData == null)
        {
            m_robotData = GameManager.PlayerDataPool.m_AsyncPVPRobot;
        }
        if (_headObjData == null || m_robotData == null)
        {
            return;
        }
        for (int i = 0; i < _MAX_PLAYER_COUNT; i++)
        {
            // A list too short for index i skips the remaining objects for that robot, since the
            // checks come in order.
            var state = m_robotData.GetNPCState(i);
            // 可开放
            if(i >= _headObjData.normal.Count)
            {
                continue;
            }
            _headObjData.normal[i].SetActive(state == ASYNC_PVP_ROBOT_NPC_STATE.Open);

            // 冷却中
            if (i >= _headObjData.cooling.Count)
            {
                continue;
            }
            _headObjData.cooling[i].SetActive(state == ASYNC_PVP_ROBOT_NPC_STATE.COOLING);

            // 未开放
            if (i >= _headObjData.notOpen.Count)
            {
                continue;
            }
            _headObjData.notOpen[i].SetActive(state == ASYNC_PVP_ROBOT_NPC_STATE.NOTOPEN);
        }
    }

    public void OnItemClick(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        int index = -1;
        // Head objects must be named with their robot index; a name that is not a number is
        // ignored.
        if (!int.TryParse(go.name, out index))
        {
            return;
        }
        // 判断可打击的状态
        if (m_robotData != null)
        {
            var state = m_robotData.GetNPCState(index);
            // 冷却中
            if (state == ASYNC_PVP_ROBOT_NPC_STATE.COOLING)
            {
                Games.Utils.CenterNotice("#{8698}", false);               
                return;
            }
            else if (state == ASYNC_PVP_ROBOT_NPC_STATE.NOTOPEN)
            {
                //未开放
                var openLevel = m_robotData.GetNpcOpenLevel(index);
                Games.Utils.CenterNotice(StrDictionary.GetDicByID(8699, openLevel), false);
                return;
            }
        }

        if (index == -1)
        {
            return;
        }
        if (m_robotData != null)
        {
            m_robotData.CurIndex = index;
        }
        // Step 3 of the tutorial ends after a click that passed the checks, even if MoveToNpc
        // refused to move.
        MoveToNpc(index);
        if (TutorialRoot.IsGroupStep(TutorialGroup.AsyncPVPRobot, 3))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Moves only in an AsyncPVPSceneRobot scene, when the player can move and the scene has an NPC
    /// for that index.
    /// </summary>
    private void MoveToNpc(int npcID)
    {
        if (null == GameManager.CurScene)
        {
            return;
        }

        if (!MainPlayerCanMove(true))
        {
            return;
        }

        if (!(GameManager.CurScene is AsyncPVPSceneRobot))
        {
            return;
        }

        AsyncPVPSceneRobot scene = GameManager.CurScene as AsyncPVPSceneRobot;
        if (scene == null)
        {
            return;
        }
        Obj_NPC o = scene.GetNpcByIndex(npcID);

        if (null == o)
        {
            return;
        }

        ObjManager.MainPlayer.MoveTo(o, -1, 1004);
    }

    /// <summary>
    /// 寻路系统检查角色是否可以进行移动操作
    /// </summary>
    /// <param name="bNotice">是否提示</param>
    private bool MainPlayerCanMove(bool bNotice)
    {
        if (null == ObjManager.MainPlayer)
        {
            return false;
        }

        // 触屏拖拽中
        if (null != RoleTouchController.Instance)
        {
            return false;
        }

        // 剧情模式中
        if (GameManager.storyManager.StoryMode && !ObjManager.MainPlayer.EventMove)
        {
            return false;
        }
        if (!ObjManager.MainPlayer.IsCanOperate_Move())
        {
            return false;
        }
        return true;
    }


    /// <summary>
    /// Called every second from the repeat set up in OnEnable.
    /// </summary>
    private void UpdateTopButton()
    {
        // 刷新底部倒计时
        if (m_BottomDescLabel != null)
        {
            if (m_robotData == null)
            {
                m_robotData = GameManager.PlayerDataPool.m_AsyncPVPRobot;
            }
            if (m_robotData != null)
            {
                // The countdown text comes from GetCurReadyNPC(false).
                m_BottomDescLabel.text = m_robotData.GetCurReadyNPC(false);
            }            
        }

        // 刷新机器人状态
        RefreshTopButtonState();
    }

	#region 预览奖励
    /// <summary>
    /// Row callback for ListWrapController; the list index is used directly as the award table ID,
    /// and a missing row hides that list object.
    /// </summary>
    private void RefreshPreviewWindow(GameObject go, int index)
	{
		if (go == null)
		    return;
        var tab = Games.Table.TableManager.GetAsyncPVPRobotAwardByID(index, 0);
        if (tab == null)
        {
            go.gameObject.SetActive(false);
            return;
        }
        var item = go.GetComponent<AsyncPVPRobotItem>();
        if (item != null)
        {
            item.Refresh(this, tab);
        }
	}
	#endregion

    /// <summary>
    /// -1 marks an empty slot. Any exception from the tip window is logged and not passed on, so a
    /// faulty item does not break the click handler.
    /// </summary>
    public void ItemOnClick(int id)
    {
        if (id == -1)
        {
            return;
        }
        try
        {
            ItemTipsController.Show(id, true, false);
        }
        catch (System.Exception ex)
        {
            LogModule.ErrorLog(ex, true);
        }
    }

    public void InitLeftAward()
    {
        // Falls back to robot 0 when there is no robot data or no robot has been chosen.
        int index = (m_robotData == null || m_robotData.CurIndex == -1) ? 0 : m_robotData.CurIndex;
        Games.Table.Tab_AsyncPVPRobotAward tab = Games.Table.TableManager.GetAsyncPVPRobotAwardByID(index, 0);
        if (tab == null)
        {
            return;
        }
        Games.Table.Tab_DropPreview dropPreviewTab = Games.Table.TableManager.GetDropPreviewByID(tab.DropPreviewId, 0);
        if (dropPreviewTab == null)
        {
            return;
        }

        for (int i = 0; i < m_PreviewItems.Length; i++)
        {
            var item = m_PreviewItems[i];
            if (item == null)
            {
                continue;
            }
            int itemId = dropPreviewTab.GetDropPreviewbyIndex(i);
            int itemCount = dropPreviewTab.GetDropPreviewNumbyIndex(i);
            item.Refresh(itemId, itemCount);
            // The item id is stored in the object name so that OnLeftItemClick can read it back.
            item.name = itemId.ToString();
        }
    }

    /// <summary>
    /// Reads the item id that InitLeftAward wrote into the object name.
    /// </summary>
    public void OnLeftItemClick(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        int index = -1;
        if (int.TryParse(go.name, out index))
        {
            ItemOnClick(index);
        }        
    }

	#region 新手引导
    /// <summary>
    /// Starts step 1 only if the group's step 1 is not already marked complete.
    /// </summary>
    void UpdateTutorialOnShow()
    {
        if (!TutorialManager.IsTutorialComplete(TutorialGroup.AsyncPVPRobot, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.AsyncPVPRobot, 1);
        }
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.AsyncPVPRobot, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.AsyncPVPRobot, 2);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.AsyncPVPRobot, 2))
        {
            // Before step 3, the roll notice and quick chat window are closed, and step 3 then
            // points at _tutorialWidget.
            if (RollNoticeController.GetInstance() != null)
            {
                RollNoticeController.GetInstance().HideNotice();
            }
            if (QuickChatController.Ins != null)
            {
                QuickChatController.Ins.OnClickCloseWindow();
            }
            TutorialRoot.ShowTutorial(TutorialGroup.AsyncPVPRobot, 3, _tutorialWidget.gameObject, _tutorialWidget.width, _tutorialWidget.height);
        }
    }

    #endregion
}
