/*
 * Runs the main roguelike play screen. On enable it builds the card list, the floor list (a start
 * item plus one item per floor), the path highlights, the player's floor marker, the map icons,
 * the walking hero, the progress slider and the award markers, all from the player's roguelike
 * data. The static Instance is set only while the window is enabled, so the network handlers near
 * the end can re-run subsets of these Init steps after server data changes. Clicking a map point
 * checks the event, walks the hero to its icon frame by frame, and only then sends the move
 * packet. Tutorial state is shared through static fields with RoguelikeReadyWindow.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.Table;
using Games;

// 纯粹Roguelike玩法主窗体脚本
public class RoguelikePlayWindow : MonoBehaviour
{
    public UILabel m_CountDownLabel = null;
    public ListWrapController m_CardListWrap = null;
    public string[] m_EventTypeIcon = null;
    public GameObject m_FloorItem = null;
    public UIGrid m_FloorGrid = null;
    public UIPanel m_FloorPanel = null;
    public UIScrollView m_FloorScroll = null;
    public GameObject m_PlayerIcon = null;
    public UISprite[] m_PointMapIcon = null;
    public Transform m_PlayerMapTrans = null;
    public UISlider m_PlaySlider = null;
    public UISprite m_PlaySliderBG = null;
    public RoguelikeAwardItem[] m_AwardItem = null;
    public GameObject m_BoxWindow = null;
    public GameObject m_ShopWindow = null;
    public UILabel m_CurFloorLabel = null;

    [HeaderAttribute("玩家移动速度（每秒）")]
    public float m_PlayerMoveSpeed = 124;

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance is null whenever the window is
    /// inactive.
    /// </summary>
    private static RoguelikePlayWindow m_Instance = null;
    public static RoguelikePlayWindow Instance
    {
        get { return m_Instance; }
    }

    private List<ProtobufPacket._RoguelikeCard> m_CardList = new List<ProtobufPacket._RoguelikeCard>();
    /// <summary>
    /// Static selected event id; -1 means none. It is reset on enable and in HandleRoguelikeMove,
    /// and set once a walk finishes and its packet is sent.
    /// </summary>
    public static int m_ChooseEventId = -1;
    /// <summary>
    /// Captured once in Awake, before any walk moves m_PlayerMapTrans. InitMap uses it to put the
    /// hero back at the start.
    /// </summary>
    private Vector3 m_PlayerMapBeginPos = new Vector3();
    /// <summary>
    /// Guard that lets only one UpdatePlayerMoving walk run at a time.
    /// </summary>
    private bool m_IsPlayerMoving = false;
    private Animation m_MapPlayerAnim = null;
    /// <summary>
    /// Seconds between repeats of the footstep sound in PlayStepSound.
    /// </summary>
    private const float StepSoundDeltaTime = 0.5f;
    /// <summary>
    /// Maps each event id to the map icon shown for it. If several points share an event id, only
    /// the first keeps an icon. Walks use these icons as their targets.
    /// </summary>
    private Dictionary<int, GameObject> m_CurShowMapIcon = new Dictionary<int, GameObject>();
    /// <summary>
    /// Makes the floor list auto-scroll only on the first InitPlayerFloorPos after an enable.
    /// OnDisable sets it back to true.
    /// </summary>
    private bool m_FirstOpen = true;
    /// <summary>
    /// Index 0 is the start item and index n is floor n, matching the GameObject names
    /// InitFloorList gives them.
    /// </summary>
    private List<RoguelikeFloorItem> m_AllFloorItemList = new List<RoguelikeFloorItem>();

    /*GameObject头像引导相关变量 start*/
    public UIWidget _tutorial_widget = null;

    //当前Roguelike模拟器引导组信息
    public static TutorialGroup m_tutorialGroup = TutorialGroup.Invalid;
    /// <summary>
    /// Pending tutorial step; -1 means none. UpdateTutorial acts only on 2.
    /// </summary>
    public static int m_tutorialStep = -1;
    /*GameObject头像引导相关变量 end*/

    void Awake()
    {
        m_PlayerMapBeginPos = m_PlayerMapTrans.localPosition;
    }

    void OnEnable()
    {
        m_Instance = this;
        // Order matters: InitFloorList must create the floor items before RefreshFloorListView and
        // InitPlayerFloorPos read them, and InitAwardPos activates the award items that
        // InitAwardStatus fills.
        StartCoroutine(UpdateCountDown());//更新倒计时
        InitCardList();//初始化卡牌列表
        InitFloorList();//初始化楼层列表
        RefreshFloorListView();//刷新楼层列表信息

        InitPlayerFloorPos();//初始化玩家当前位置
        InitMap();//初始化地图相关
        InitPlaySlider();//初始化进度条
        InitAwardPos();//初始化奖励位置
        InitAwardStatus();//初始化奖励领取情况

        /*刚进入游戏时，需要弹出miniShop宝箱掉落提示*/
        if (GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.BoxDropList.Count > 0)
            m_BoxWindow.SetActive(true);

        /*刚进入游戏时，需要弹出miniShop商店窗口提示*/
        if (GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.ShopGoodsIdList.Count > 0)
            m_ShopWindow.SetActive(true);

        /*如果是第一次进入当前游戏玩法，那么选中的节点ID需要重新初始化为-1*/
        m_ChooseEventId = -1;

        UpdateTutorial();//显示玩法模拟器的逻辑GameObject引导
    }

    void OnDisable()
    {
        // Clears all state so the next enable rebuilds from scratch. Destroying the hero makes
        // InitMap load it again through InitMapPlayer.
        m_Instance = null;
        m_CardList.Clear();
        m_CurShowMapIcon.Clear();
        m_IsPlayerMoving = false;
        m_FirstOpen = true;
        m_AllFloorItemList.Clear();
        if (m_MapPlayerAnim != null)
            Destroy(m_MapPlayerAnim.gameObject);
        m_MapPlayerAnim = null;
    }

    //更新倒计时
    private IEnumerator UpdateCountDown()
    {
        // Counts down to 23:59:59 on the coming Sunday. Sunday counts as 7, so 7 minus the weekday
        // gives the days to add, which is 0 on Sunday. Example: Wednesday 10:00:00 gives weekday
        // 3, adds 4 days, and leaves 4 days 13:59:59.
        DateTime curDateTime = Utils.GetServerDateTime();

        /* 修改天数计算算法  beg*/
        int nWeekDayInt = 0;
        if (curDateTime.DayOfWeek == DayOfWeek.Sunday) //如果是周日
            nWeekDayInt = 7;
        else
        {
            nWeekDayInt = (int)curDateTime.DayOfWeek;
        }
        DateTime endDateTime = curDateTime.AddDays(7 - nWeekDayInt);
        /* 修改天数计算算法 end*/

        endDateTime = new DateTime(endDateTime.Year, endDateTime.Month, endDateTime.Day, 23, 59, 59);
        // Server time is read only once. After that the remaining time drops by one second on each
        // one-second wait.
        TimeSpan deltaTimeSpan = endDateTime - curDateTime;

        while (true)
        {
            // Each part is zero-padded to two digits, so 3 becomes "03" while 12 stays "12".
            string szDay = (deltaTimeSpan.Days < 10) ? ("0" + deltaTimeSpan.Days) : deltaTimeSpan.Days.ToString();
            string szHour = (deltaTimeSpan.Hours < 10) ? ("0" + deltaTimeSpan.Hours) : deltaTimeSpan.Hours.ToString();
            string szMinute = (deltaTimeSpan.Minutes < 10) ? ("0" + deltaTimeSpan.Minutes) : deltaTimeSpan.Minutes.ToString();
            string szSecond = (deltaTimeSpan.Seconds < 10) ? ("0" + deltaTimeSpan.Seconds) : deltaTimeSpan.Seconds.ToString();
            m_CountDownLabel.text = StrDictionary.GetDicByID(10790, szDay, szHour, szMinute, szSecond);
            yield return new WaitForSeconds(1);
            deltaTimeSpan -= new TimeSpan(0, 0, 1);
        }
    }

    //初始化卡牌列表
    private void InitCardList()
    {
        // Copies CardBag into the local list and sorts it. The wrap controller then calls
        // OnUpdateCardItem with each index it needs to show.
        m_CardList.Clear();
        m_CardList.AddRange(GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CardBag);
        m_CardList.Sort(RoguelikeTool.RoguelikeCardSort);
        m_CardListWrap.InitList(m_CardList.Count, OnUpdateCardItem);
    }

    /// <summary>
    /// Wrap callback. It skips out-of-range indexes and items that have no RoguelikePlayCardItem.
    /// </summary>
    private void OnUpdateCardItem(GameObject item, int index)
    {
        if (item == null)
            return;

        if (index < 0 || index >= m_CardList.Count)
            return;

        var cardItem = item.GetComponent<RoguelikePlayCardItem>();
        if (cardItem == null)
            return;

        cardItem.Init(m_CardList[index]);
    }

    //初始化楼层列表
    private void InitFloorList()
    {
        // Rebuilds the grid. The start item is named "0" and floors are named "1" to "n". If the
        // start item fails, the method returns with an empty list, so RefreshFloorListView does
        // nothing. A floor that fails to load is left out.
        Utils.CleanGrid(m_FloorGrid.gameObject);
        m_AllFloorItemList.Clear();

        /*每次初始化列表时，先加一个出生点*/
        var beginGO = AssetManager.InstantiateObjToParent(m_FloorItem, m_FloorGrid.transform, "0");
        if (beginGO == null)
            return;
        var beginItem = beginGO.GetComponent<RoguelikeFloorItem>();
        if (beginItem == null)
            return;
        beginItem.InitBeginFloor();
        m_AllFloorItemList.Add(beginItem);

        for (int floor = 0; floor < GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.FloorList.Count; floor++)
        {
            var curFloorGO = AssetManager.InstantiateObjToParent(m_FloorItem, m_FloorGrid.transform, (floor + 1).ToString());
            if (curFloorGO == null)
                continue;

            var curFloorItem = curFloorGO.GetComponent<RoguelikeFloorItem>();
            if (curFloorItem == null)
                continue;

            curFloorItem.Init(GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.FloorList[floor], floor + 1);
            m_AllFloorItemList.Add(curFloorItem);
        }
        m_FloorGrid.Reposition();
        m_FloorScroll.ResetPosition();
    }

    /// <summary>
    /// Walks neighbouring floor items in step with EventHistory, starting from point 1 of the start
    /// item. For each entry it finds the point on the next floor that holds that event, highlights
    /// the road to it, and moves on from there. Example: Count 4 with 3 history entries: indexes 0
    /// and 1 look up floors 1 and 2 by event id, and index 2 is the final pair, which highlights
    /// road 1.
    /// </summary>
    private void RefreshFloorListView()
    {
        if (m_AllFloorItemList.Count <= 0)
            return;

        RoguelikeFloorPointItem lastFloorPoint = null;
        var eventHistory = GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.EventHistory;

        for (int floorIndex = 0; floorIndex < m_AllFloorItemList.Count - 1; floorIndex++)
        {
            if (floorIndex >= eventHistory.Count)
                break;

            if (m_AllFloorItemList[floorIndex] == null || m_AllFloorItemList[floorIndex + 1] == null)
                continue;

            if (floorIndex == 0)
                lastFloorPoint = m_AllFloorItemList[floorIndex].GetPointItemByIndex(1);

            if (lastFloorPoint == null)
                continue;

            RoguelikeFloorPointItem curFloorPoint = null;
            int nPointRoadIndex = 0;
            /*如果遍历到最后一次历史记录，说明当前楼层停留在（0，1）位置*/
            if (floorIndex == m_AllFloorItemList.Count - 2)
                nPointRoadIndex = 1;
            else
            {
                curFloorPoint = m_AllFloorItemList[floorIndex + 1].GetPointItemByEventId(eventHistory[floorIndex], out nPointRoadIndex);
                if (curFloorPoint == null)
                    continue;
            }

            lastFloorPoint.UpdateRoadHighlight(nPointRoadIndex);

            if (floorIndex != m_AllFloorItemList.Count - 2)
                lastFloorPoint = curFloorPoint;
        }

        // Every floor item then recolours its points, however long the history is.
        for (int floor = 0; floor < m_AllFloorItemList.Count; floor++)
        {
            m_AllFloorItemList[floor].UpdatePointItemColor();
        }
    }

    //初始化玩家当前位置
    private void InitPlayerFloorPos()
    {
        // Grid children are indexed directly by CurFloor. Floor 0 is the start item and uses point
        // 1, while other floors use the RoadIndex from the data.
        var floorItemArr = m_FloorGrid.GetComponentsInChildren<RoguelikeFloorItem>();
        if (floorItemArr.Length <= 0)
            return;

        var playerFloor = GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor;
        if (playerFloor < 0 || playerFloor >= floorItemArr.Length)
            return;

        var playerCurFloorItem = floorItemArr[playerFloor];
        if (playerCurFloorItem == null)
            return;

        /*第一层特殊处理*/
        if (playerFloor == 0)
        {
            // Needs at least three points on the start item, although only point 1 is used.
            if (playerCurFloorItem.m_PointItem.Length <= 2)
                return;
            m_PlayerIcon.transform.position = playerCurFloorItem.m_PointItem[1].transform.position;
        }
        else
        {
            var playerRoadIndex = GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.RoadIndex;
            if (playerRoadIndex < 0 || playerRoadIndex >= playerCurFloorItem.m_PointItem.Length)
                return;

            m_PlayerIcon.transform.position = playerCurFloorItem.m_PointItem[playerRoadIndex].transform.position;
        }

        // Only the first call after an enable scrolls, so HandleRoguelikeSync and
        // HandleRoguelikeMove leave the scroll position alone.
        if (m_FirstOpen)
        {
            m_FirstOpen = false;
            StartCoroutine(FloorScrollAutoMove());
        }

        /*第0层，玩家到达终点，只需要显示文字即可*/
        if (GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor <= 0)
            m_CurFloorLabel.text = StrDictionary.GetDicByID(99999);
        else
            m_CurFloorLabel.text = StrDictionary.GetDicByID(99999, GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor);

    }

    private IEnumerator FloorScrollAutoMove()
    {
        // Waits one frame before reading the panel and grid sizes.
        yield return null;

        if (m_FloorGrid.cellHeight <= 0)
            yield break;

        // Visible rows are the clip height divided by the cell height. The scroll moves by min(max
        // floor minus visible rows, CurFloor) cells. Example: clip 500 and cell 100 give 5 rows;
        // with max 10 and CurFloor 7 that is min(5, 7) = 5 cells, or 500 units.
        int nShowFloorCount = Mathf.FloorToInt(m_FloorPanel.baseClipRegion.w / m_FloorGrid.cellHeight);
        int nMoveCount = Mathf.Min(GlobeVar._GameConfig.m_nRoguelikeFloorMax - nShowFloorCount, GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor);
        if (nMoveCount > 0)
            m_FloorScroll.MoveRelative(new Vector3(0, m_FloorGrid.cellHeight * nMoveCount, 0));
    }

    //初始化背景地图相关
    private void InitMap()
    {
        // Entry i of the point list is shown on the icon slot given by RandomMapPos[i]. Only
        // indexes present in both lists are used, and slots out of range are skipped.
        var mapPointList = GameManager.PlayerDataPool.RoguelikeData.GetCanMovePointList();
        if (mapPointList == null)
            return;

        //先全部隐藏，再显示
        for (int i = 0; i < m_PointMapIcon.Length; i++)
        {
            m_PointMapIcon[i].gameObject.SetActive(false);
        }

        /*记录当前节点上的节点类型*/
        m_CurShowMapIcon.Clear();

        var mapPos = GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.RandomMapPos;

        for (int mapIndex = 0; mapIndex < mapPointList.Count && mapIndex < mapPos.Count; mapIndex++)
        {
            var pointData = mapPointList[mapIndex];
            if (pointData == null)
                continue;

            if (m_CurShowMapIcon.ContainsKey(pointData.EventId))
                continue;

            int nMapIconIndex = mapPos[mapIndex];
            if (nMapIconIndex < 0 || nMapIconIndex >= m_PointMapIcon.Length)
                continue;

            m_PointMapIcon[nMapIconIndex].gameObject.SetActive(true);
            m_PointMapIcon[nMapIconIndex].spriteName = GetEventTypeIcon(pointData.EventId);

            m_CurShowMapIcon.Add(pointData.EventId, m_PointMapIcon[nMapIconIndex].gameObject);
        }

        /*初始化玩家的当前位置*/
        if (GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor == GlobeVar._GameConfig.m_nRoguelikeFloorMax)
        {
            if (mapPointList.Count <= 0 || mapPointList[0] == null)
                return;

            if (!m_CurShowMapIcon.ContainsKey(mapPointList[0].EventId))
                return;
            m_PlayerMapTrans.localPosition = m_CurShowMapIcon[mapPointList[0].EventId].transform.localPosition;
        }
        else
        {
            m_PlayerMapTrans.localPosition = m_PlayerMapBeginPos;
        }

        // The hero is loaded once per enable; later calls only reset it to "Stand".
        if (m_MapPlayerAnim == null)
            InitMapPlayer();
        else
        {
            m_MapPlayerAnim.Stop();
            m_MapPlayerAnim.Play("Stand");
        }
    }

    private void InitMapPlayer()
    {
        // Loads the QHero prefab named in the hero table for the current hero under
        // m_PlayerMapTrans. Without an Animation component m_MapPlayerAnim stays null, and
        // animation calls elsewhere are skipped.
        var mapPlayerPrefab = GameManager.PlayerDataPool.PlayerHeroData.CurHeroId;
        var heroTable = TableManager.GetHeroByID(mapPlayerPrefab, 0);
        if (heroTable == null)
            return;

        var mapPlayer = AssetManager.LoadObj("QHero/" + heroTable.QHeroName, m_PlayerMapTrans, "MapPlayer");
        if (mapPlayer == null)
            return;

        m_MapPlayerAnim = mapPlayer.GetComponent<Animation>();
        if (m_MapPlayerAnim == null)
            return;

        m_MapPlayerAnim.Stop();
        m_MapPlayerAnim.Play("Stand");
    }

    //获取地图上事件点类型图片
    public string GetEventTypeIcon(int nEventId)
    {
        var eventTable = TableManager.GetRoguelikeEventByID(nEventId, 0);
        if (eventTable == null)
            return string.Empty;

        // Event Type is 1-based: Type 1 reads m_EventTypeIcon[0]. A missing table entry or an
        // out-of-range type gives an empty sprite name.
        var nTypeIndex = eventTable.Type - 1;
        if (nTypeIndex < 0 || nTypeIndex >= m_EventTypeIcon.Length)
            return string.Empty;

        return m_EventTypeIcon[nTypeIndex];
    }

    //处理地图事件节点被点击
    public void HandleFloorPointClick(int nEventId)
    {
        // No moves are allowed once CurFloor reaches the maximum floor.
        if (GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor == GlobeVar._GameConfig.m_nRoguelikeFloorMax)
        {
            Utils.CenterNotice(10791);
            return;
        }

        var eventTable = TableManager.GetRoguelikeEventByID(nEventId, 0);
        if (eventTable == null)
            return;

        switch (eventTable.Type)
        {
            // Event types 1, 2 and 6 need a card that can battle before the walk starts.
            case 1:
            case 2:
            case 6:
                if (!GameManager.PlayerDataPool.RoguelikeData.IsHaveRoguelikeCardCanBattle())
                {
                    Utils.CenterNotice(11053);
                    return;
                }
                break;
            default:
                break;
        }

        StartCoroutine(UpdatePlayerMoving(nEventId));
    }

    private IEnumerator UpdatePlayerMoving(int nEventId)
    {
        // A second click during a walk shows a notice and ends this coroutine. The first walk goes
        // on.
        if (m_IsPlayerMoving)
        {
            Utils.CenterNotice(10846);
            yield break;
        }

        // The target must be one of the icons InitMap put in m_CurShowMapIcon.
        if (!m_CurShowMapIcon.ContainsKey(nEventId) || m_CurShowMapIcon[nEventId] == null)
            yield break;
        m_IsPlayerMoving = true;

        /*播放玩家行走动画*/
        if (m_MapPlayerAnim != null)
        {
            m_MapPlayerAnim.Stop();
            m_MapPlayerAnim.Play("Walk");
        }

        /*立即播放一次脚步声*/
        int nStepSoundId = GlobeVar.ROGUELIKE_SOUND_STEP[UnityEngine.Random.Range(0, GlobeVar.ROGUELIKE_SOUND_STEP.Length)];
        var stepCor = StartCoroutine(PlayStepSound(nStepSoundId));

        Vector3 fromPos = m_PlayerMapTrans.localPosition;
        Vector3 toPos = m_CurShowMapIcon[nEventId].transform.localPosition;
        // Each frame moves speed × deltaTime along the normalized direction. Example: 124 × 0.016
        // ≈ 1.98 units. The walk ends when the hero reaches or passes the target on any axis with
        // a nonzero direction, and the hero is then placed exactly on the target.
        Vector3 direction = (toPos - fromPos).normalized;

        //开始移动玩家
        while (true)
        {
            var frameSpeed = direction * m_PlayerMoveSpeed * Time.deltaTime;
            var playerPos = m_PlayerMapTrans.localPosition;
            playerPos += frameSpeed;
            m_PlayerMapTrans.localPosition = playerPos;

            /*判断玩家是否可以停止 x.x > 0 向右  x.x < 0 向左  0 垂直*/
            if ((direction.x > 0 && m_PlayerMapTrans.localPosition.x >= toPos.x) ||
                (direction.x < 0 && m_PlayerMapTrans.localPosition.x <= toPos.x) ||
                (direction.y > 0 && m_PlayerMapTrans.localPosition.y >= toPos.y) ||
                (direction.y < 0 && m_PlayerMapTrans.localPosition.y <= toPos.y))
            {
                m_PlayerMapTrans.localPosition = toPos;
                break;
            }

            yield return null;
        }

        // The move is sent only after the hero arrives, and m_ChooseEventId is set after sending.
        CG_ROGUELIKE_MOVE_PAK pak = new CG_ROGUELIKE_MOVE_PAK();
        pak.data.EventId = nEventId;
        pak.SendPacket();

        m_IsPlayerMoving = false;

        /*停止玩家行走动画*/
        if (m_MapPlayerAnim != null)
        {
            m_MapPlayerAnim.Stop();
            m_MapPlayerAnim.Play("Stand");
        }

        m_ChooseEventId = nEventId;

        if (stepCor != null)
            StopCoroutine(stepCor);
    }

    private IEnumerator PlayStepSound(int nSoundId)
    {
        while (true)
        {
            GameManager.SoundManager.PlaySoundEffect(nSoundId);
            yield return new WaitForSeconds(StepSoundDeltaTime);
        }
    }

    //初始化进度条
    private void InitPlaySlider()
    {
        if (GlobeVar._GameConfig.m_nRoguelikeFloorMax <= 0)
            return;

        // Fraction of floors done; for example 3 of 10 floors gives 0.3. A maximum of zero or less
        // leaves the slider as it was.
        m_PlaySlider.value = GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor / (float)GlobeVar._GameConfig.m_nRoguelikeFloorMax;
    }

    //初始化奖励位置
    private void InitAwardPos()
    {
        // Hides every marker, then shows one per award group, in table order, whose first entry is
        // non-null.
        for (int i = 0; i < m_AwardItem.Length; i++)
        {
            m_AwardItem[i].gameObject.SetActive(false);
        }

        if (GlobeVar._GameConfig.m_nRoguelikeFloorMax <= 0)
            return;

        int nIndex = 0;
        foreach (var v in TableManager.GetRoguelikeAward())
        {
            if (v.Value == null || v.Value.Count < 1)
                continue;

            var awardTable = v.Value[0];
            if (awardTable == null)
                continue;

            m_AwardItem[nIndex].gameObject.SetActive(true);
            // x = background width × ReqFloor / max floor. Example: width 600, ReqFloor 5 and max
            // 10 give 300.
            float fAwardPosX = m_PlaySliderBG.width * (awardTable.ReqFloor / (float)GlobeVar._GameConfig.m_nRoguelikeFloorMax);
            m_AwardItem[nIndex].transform.localPosition = new Vector3(fAwardPosX, 0, 0);

            nIndex += 1;
        }
    }

    private void InitAwardStatus()
    {
        // Goes through the groups in the same order and with the same skips as InitAwardPos, so
        // marker i gets the same group's award id.
        int nIndex = 0;
        foreach (var v in TableManager.GetRoguelikeAward())
        {
            if (v.Value == null || v.Value.Count < 1)
                continue;

            var awardTable = v.Value[0];
            if (awardTable == null)
                continue;

            m_AwardItem[nIndex].Init(awardTable.Id);

            nIndex += 1;
        }
    }

    //处理移动过后的协议 - 刷新手牌，选中节点为-1
    public void HandleRoguelikeMove()
    {
        // Clears the selection and refreshes from the new data. The floor items are kept; only
        // their highlights and colours are redone.
        m_ChooseEventId = -1;
        InitCardList();
        InitPlayerFloorPos();
        InitMap();
        InitPlaySlider();
        InitAwardStatus();
        RefreshFloorListView();
    }

    //处理掉落宝箱的协议
    public void HandleRoguelikeBoxDrop()
    {
        // Shows the box window only; the window reads its own data.
        m_BoxWindow.SetActive(true);
    }

    //处理宝箱随机请求结果
    public void HandleRoguelikeBoxChoose()
    {
        InitCardList();
    }

    //处理商店显示
    public void HandleRoguelikeShopShow()
    {
        m_ShopWindow.SetActive(true);
    }

    //处理玩法模拟器界面同步数据
    public void HandleRoguelikeSync()
    {
        // Full rebuild. InitFloorList runs before InitPlayerFloorPos and RefreshFloorListView,
        // which read the new floor items.
        InitCardList();
        InitMap();
        InitPlaySlider();
        InitAwardPos();
        InitAwardStatus();
        InitFloorList();
        InitPlayerFloorPos();
        RefreshFloorListView();
    }

    //处理获取奖励后的协议
    public void HandleRoguelikeAward()
    {
        // Only award status changes, so positions are not recomputed.
        InitAwardStatus();
    }

    //处理购买卡牌后协议
    public void HandleRoguelikeBuyCard()
    {
        InitCardList();
    }

    /*GameObject头像引导相关方法 start*/
    //检查是否显示GO头像引导
    private void UpdateTutorial()
    {
        // Consumes the step-2 request that RoguelikeReadyWindow leaves in the static fields. It
        // shows the step once, then clears the request.
        if (m_tutorialGroup != TutorialGroup.Invalid && m_tutorialStep == 2)
        {
            //显示头像引导的逻辑GameObject
            TutorialRoot.ShowTutorial(TutorialGroup.Rogue, 2);

            m_tutorialGroup = TutorialGroup.Invalid;
            m_tutorialStep = -1;
        }
    }

    //类型介绍点击回调
    public void UpdateTutorialOnTutorialBottomClick()
    {
        // Bottom clicks move the Rogue tutorial from step 2 to 3, then from 3 to 4. Step 4 uses
        // _tutorial_widget and its size.
        if (TutorialRoot.IsGroupStep(TutorialGroup.Rogue, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Rogue, 3);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Rogue, 3))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Rogue, 4, _tutorial_widget.gameObject, _tutorial_widget.width, _tutorial_widget.height);
        }
    }

    //逻辑遮罩点击回调
    public void UpdateTutorialOnTutorialMaskClick()
    {
        // A mask click ends the tutorial only at step 4.
        if (TutorialRoot.IsGroupStep(TutorialGroup.Rogue, 4))
        {
            TutorialRoot.TutorialOver();
        }
    }
    /*GameObject头像引导相关方法 end*/
}
