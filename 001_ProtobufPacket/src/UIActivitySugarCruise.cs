/*
 * Runs the event panel: the activity dates, the daily task list with its countdown, the milepost
 * reward, the award preview icons and a spinning arrow that lands on the granted award. The
 * window's initial setup happens in Start through Init, and the list and countdown are refreshed
 * again each time the panel is enabled. Player state is read from GameManager.PlayerDataPool on
 * every call, so each Update method works out its result fresh. The static _instance lets task
 * rows find the panel. The static m_DropListPacket holds a drop result until the spin's callback
 * shows it.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games;
using Games.LogicObj;
using Games.Table;

public class UIActivitySugarCruise : MonoBehaviour
{
    public UILabel m_uiActivityTime;//活动时间
    public UILabel m_uiTitleTip;//任务标题下方提示
    public UILabel m_uiEnterTip;//关键字数目
    public UILabel m_uiDayTimeleft;//每日任务时间倒数

    public UILabel m_uiMailePostDesc;//邮轮文字提示
    public DropPreviewItem[] m_uiMilepostDropItemArray;//邮轮领取掉落物Array
    public UIActivitySugarCruiseSugarItem[] m_uiRandomSugarArray;//随机出现的关键字Array
    public UICircleGrid m_RandomPreViewGrid;//转盘物品展示Grid

    public ListWrapController m_uiTaskListWrapView;//  活动列表

    public GameObject m_uiEffect;//领取邮轮奖励按钮闪光特效
    public GameObject m_uiMilepostAwardGatBtn;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy. Task rows read it to find the counter label they
    /// animate toward.
    /// </summary>
    public static UIActivitySugarCruise _instance = null;

    public Transform m_uiArrow;//箭头
    public Transform m_uiCenter;//转盘中心点
    /// <summary>
    /// Static, so other code can set it before the spin ends. ShowDropList consumes it and clears
    /// it, and Start and OnDestroy reset it so no result is shown twice.
    /// </summary>
    public static ProtobufPacket.GC_DROP_LIST m_DropListPacket = null;//缓存DropList掉落信息，用于转盘结束后弹出DropList窗口

    public List<AnimationCurve> animationCurves;

    void Awake()
    {
        _instance = this;
    }
    void OnEnable()
    {
        UpdateLeftTime();
        UpdateTaskList();
    }

    void Start()
    {
        // Saves the config version and the server time of this opening into player preferences
        // before building the UI.
        m_DropListPacket = null;
        PlayerPreferenceData.SugarCruiseVesion = GlobeVar._GameConfig.SugarCruiseVersion;
        PlayerPreferenceData.LastSugarCruiseOpenDate = GameManager.ServerAnsiTime;
        Init(false);
    }

    void OnDestroy()
    {
        _instance = null;
        m_DropListPacket = null;
    }

    /// <summary>
    /// UpdateLeftTime and UpdateTaskList also run in OnEnable. That is why Start passes false here
    /// and the list is not built twice on the first open.
    /// </summary>
    public void Init(bool IsUpdateTask = false)
    {
        UpdateRedPoint();
        UpdateTimeAndTips();
        UpdateMailpost();
        UpdateMailepostPreViewDrop();
        UpdateRandomSugar();
        UpdateLeftTime();
        if (IsUpdateTask) UpdateTaskList();
    }

    private void UpdateRedPoint()
    {
        UpdateActivityRoot();
    }

    /// <summary>
    /// 更新活动根节点的红点提示
    /// </summary>
    private void UpdateActivityRoot()
    {
        if (ActivityRootController.Instance != null &&
            ActivityRootController.Instance.m_ItemListWrap != null)
        {
            ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
        }
    }

    public void CloseWindow()
    {
        UpdateActivityRoot();
    }

    public ProtobufPacket._DBSugarCruise GetSugarCruiseData()
    {
        return GameManager.PlayerDataPool.SugarCruiseData.SugarCruiseData;
    }

    public void UpdateTimeAndTips()
    {
        // Either time left at zero or below means the event is not configured, so the labels keep
        // their previous text.
        if (GlobeVar._GameConfig.SugarCruiseBeginTime <= 0 || 
            GlobeVar._GameConfig.SugarCruiseEndTime <= 0)
        {
            return;
        }
        System.DateTime startTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.SugarCruiseBeginTime);
        System.DateTime endTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.SugarCruiseEndTime);
        int startMonth = startTime.Month;
        int startDay = startTime.Day;
        int endMonth = endTime.Month;
        int endDay = endTime.Day;
        //活动时间：xx月xx日-xx月xx日
        m_uiActivityTime.text = StrDictionary.GetClientDictionaryString("#{10576}",ReplaceString(startMonth),ReplaceString(startDay),ReplaceString(endMonth),ReplaceString(endDay));
        m_uiTitleTip.text = StrDictionary.GetDicByID(10594,GlobeVar._GameConfig.SugarCruiseDailyTaskNum,GlobeVar._GameConfig.SugarCruiseNeedMateriaNum);
        ProtobufPacket._DBSugarCruise data = GetSugarCruiseData();

        int cur = data == null ? 0 : data.Sugar;//当前关键字数目
        m_uiEnterTip.text = StrDictionary.GetDicByID(10592,cur); ;
    }

    /// <summary>
    /// Pads numbers from 0 to 9 to two digits, for example 5 becomes "05". Other values, including
    /// negative ones and numbers of 10 or more, are returned unchanged.
    /// </summary>
    private string ReplaceString(int str)
    {
        if (str >= 0 && str < 10)
        {
            return string.Format("{0}{1}",0,str);
        }

        return str.ToString();
    }

    public void OnMakeSugarManClick()
    {
        if (!GameManager.PlayerDataPool.SugarCruiseData.IsOpen())
            return;
        CG_MAKE_SUGARCRUISEMAN_PAK send = new CG_MAKE_SUGARCRUISEMAN_PAK();
        send.SendPacket();
    }

    private Coroutine m_LeftTimeCoroutine;

    /// <summary>
    /// The countdown is only shown while at least one task has the Close status. Any coroutine
    /// already running is stopped first, so repeated enables never run two timers against the same
    /// label.
    /// </summary>
    private void UpdateLeftTime()
    {
        bool isExist = IsExistTaskStaus_Close();
        m_uiDayTimeleft.gameObject.SetActive(isExist);
        if (!isExist)
            return;
        
        // The target is the next local midnight, taken from DateTime.Today plus one day.
        DateTime dtarget = DateTime.Today.AddDays(1d).Date;
        if (m_LeftTimeCoroutine != null) StopCoroutine(m_LeftTimeCoroutine);
        m_LeftTimeCoroutine = StartCoroutine(RefreshOverTime(dtarget));
    }

    /// <summary>
    /// The server-time difference is worked out once and then reduced by one second per real
    /// second, not read again. The TimeSpan text is parsed as a time of day so that it can be
    /// formatted as HH:mm:ss, for example 03:25:10.
    /// </summary>
    private IEnumerator RefreshOverTime(DateTime targetTime)
    {
        TimeSpan span = targetTime - Utils.GetServerDateTime();
        string time = string.Empty;
        while (true)
        {
            time = System.DateTime.Parse(span.ToString()).ToString("HH:mm:ss");
            m_uiDayTimeleft.text = StrDictionary.GetClientDictionaryString("#{10579}", time);
            // The test looks only at hours, minutes and seconds. The label therefore shows its
            // final value before the loop stops.
            if (span.Hours <= 0 && span.Minutes <= 0 && span.Seconds <= 0)
                break;
            yield return new WaitForSecondsRealtime(1.0f);
            span = span.Subtract(new TimeSpan(0, 0, 1));
        }
    }

    public void UpdateTaskList()
    {
        // While the list is hidden it is not rebuilt. OnEnable rebuilds it once the panel becomes
        // visible.
        if (!m_uiTaskListWrapView.gameObject.activeSelf) 
            return;
        int len = 0;
        ProtobufPacket._DBSugarCruise data = GetSugarCruiseData();
        if (data != null && data.CurrSugarCruise != null)
        {
            len = data.CurrSugarCruise.Count;
        }
        // The wrap list creates len rows and calls OnUpdateLevelItem for each visible row, passing
        // the row's index into CurrSugarCruise.
        m_uiTaskListWrapView.InitList(len, OnUpdateLevelItem, false);
    }

    void OnUpdateLevelItem(GameObject item, int index)
    {
        if (item == null)
            return;
        UIActivitySugarCruiseItem itemData = item.GetComponent<UIActivitySugarCruiseItem>();
        if (itemData == null)
            return;
        ProtobufPacket._DBSugarCruise data = GetSugarCruiseData();
        if (data == null || data.CurrSugarCruise == null)
            return;
        // The data may have shrunk since the list was built, so indexes outside the current task
        // list are ignored.
        if (index < 0 || index >= data.CurrSugarCruise.Count)
            return;
        itemData.SetData(data.CurrSugarCruise[index]);
        
    }

    /// <summary>
    /// 是否存在处于关闭状态的任务
    /// </summary>
    /// <returns></returns>
    bool IsExistTaskStaus_Close()
    {
        ProtobufPacket._DBSugarCruise data = GetSugarCruiseData();
        if (data == null || data.CurrSugarCruise == null)
            return false;
        foreach(ProtobufPacket._SugarCruiseTask task in data.CurrSugarCruise)
        {
            if (task.TaskStatus == ProtobufPacket._SugarCruiseTask.TaskStaus.Close)
                return true;
        }
        return false;
    }

    //邮轮按钮点击
    public void OnClickMailePost()
    {
        ProtobufPacket._DBSugarCruise data = GetSugarCruiseData();
        if (data == null)
            return;
        // The request is sent only once the SugarMan count reaches the configured need. Whether
        // the reward was already claimed is not checked here.
        if (data.SugarMan < GlobeVar._GameConfig.SugarCruiseMilepostNeedNum)
            return;
        CG_REQ_SUGARCRUISE_MAILEPOST_PAK send = new CG_REQ_SUGARCRUISE_MAILEPOST_PAK();
        send.SendPacket();
    }

    private void UpdateMailpost()
    {
        ProtobufPacket._DBSugarCruise data = GetSugarCruiseData();
        if (data == null)
            return;
        int num = data.SugarMan;
        // The button and its flash are shown only when the count has reached the need and the
        // reward is unclaimed. For example, with a need of 10, a count of 12 and no claim, both
        // are shown. After a claim both are hidden.
        bool bActive = !(num < GlobeVar._GameConfig.SugarCruiseMilepostNeedNum || data.IsGetMailepostAward == true);
        m_uiEffect.SetActive(bActive);
        m_uiMilepostAwardGatBtn.SetActive(bActive);

        m_uiMailePostDesc.text = StrDictionary.GetDicByID(10590, GlobeVar._GameConfig.SugarCruiseMilepostNeedNum, num, GlobeVar._GameConfig.SugarCruiseMilepostNeedNum);
    }

    /// <summary>
    /// Reads item ids and counts from one preview row. Entries equal to -1 are dropped from each
    /// list separately, and the two lists are then matched by position.
    /// </summary>
    public void UpdateMailepostPreViewDrop()
    {
        //预览掉落表
        int PreViewId = GlobeVar._GameConfig.SugarCruiseMilepostPreviewDropId;
        Tab_DropPreview table = TableManager.GetDropPreviewByID(PreViewId, 0);
        if (table == null)
            return;
        int nCurPreviewCount = table.getDropPreviewCount();                 //物品名称数量
        int nCurPreviewNumCount = table.getDropPreviewNumCount();           //物品数量数量
        List<int> arrNameList = new List<int>();
        List<int> arrNumList = new List<int>();
        for (int j = 0; j < nCurPreviewCount; ++j)
        {
            int name = table.GetDropPreviewbyIndex(j);
            if (name == -1)
                continue;
            arrNameList.Add(name);
        }
        for (int j = 0; j < nCurPreviewNumCount; ++j)
        {
            int num = table.GetDropPreviewNumbyIndex(j);
            if (num == -1)
                continue;

            arrNumList.Add(num);
        }


        // Slots beyond the number of listed items are hidden, and each remaining slot gets the
        // matching id and count.
        for (int i = 0; i < m_uiMilepostDropItemArray.Length; i++)
        {
            if (i >= arrNameList.Count)
            {
                m_uiMilepostDropItemArray[i].SetActive(false);
                continue;
            }
            m_uiMilepostDropItemArray[i].SetActive(true);
            m_uiMilepostDropItemArray[i].Refresh(arrNameList[i], arrNumList[i],
                                    false, false, null);
        }
    }

    public void OnClickPreviewAll()
    {
        List<DropPreviewList.PreviewInfo> infoList = new List<DropPreviewList.PreviewInfo>();
        // Only the first row under each award key is used, and rows whose PreViewId is -1 are left
        // out of the window.
        foreach(KeyValuePair<int, List<Tab_SugarCruiseAward>> kvp in TableManager.GetSugarCruiseAward())
        {
            if (kvp.Value.Count <= 0)
                continue;
            Tab_SugarCruiseAward tab = kvp.Value[0];
            if (tab == null)
                continue;
            DropPreviewList.PreviewInfo info = new DropPreviewList.PreviewInfo();
            if (tab.PreViewId != -1)
            {
                info.title = tab.Name;
                info.dropPreviewId = tab.PreViewId;
                infoList.Add(info);
            }
        }
        DropPreviewAllWindow.Show(infoList);
    }

    /// <summary>
    /// Fills the icon slots in order with the sprite of the first row under each award key. Extra
    /// slots are hidden.
    /// </summary>
    public void UpdateRandomSugar()
    {
        List<string> dataList = new List<string>();
        foreach(KeyValuePair<int, List<Tab_SugarCruiseAward>> kvp in TableManager.GetSugarCruiseAward())
        {
            if (kvp.Value.Count <= 0)
                continue;
            Tab_SugarCruiseAward tab = kvp.Value[0];
            if (tab == null)
                continue;
            dataList.Add(tab.SpriteName);
        }


        for(int i = 0; i < m_uiRandomSugarArray.Length; i++)
        {
            if (i >= dataList.Count)
            {
                 m_uiRandomSugarArray[i].gameObject.SetActive(false);
                 continue;
            }
            m_uiRandomSugarArray[i].gameObject.SetActive(true);
            m_uiRandomSugarArray[i].InitData(dataList[i]);
        }
        // Asks the circle grid to lay out again, since the number of active slots may have
        // changed.
        m_RandomPreViewGrid.repositionNow = true;
    }

    /// <summary>
    /// Replaces every curve with a single ease-out curve. It starts with slope 2 and ends with
    /// slope 0, so the arrow moves fast at first and slows to a stop. The screen mask is shown, and
    /// the arrow spins over 5 slots toward awardId with ShowDropList as the end callback.
    /// </summary>
    public void StartRandomAward(int awardId)
    {
        // Clearing the flag lets RotateUp start a new spin even if a previous spin still has it
        // set.
        spinning = false;

        Keyframe[] ks = new Keyframe[2];
        ks[0] = new Keyframe(0, 0);
        ks[0].inTangent = 2;
        ks[0].outTangent = 2;
        ks[1] = new Keyframe(1, 1);
        ks[1].inTangent = 0;
        ks[1].outTangent = 0;
        AnimationCurve curve = new AnimationCurve(ks);
        animationCurves.Clear();
        animationCurves.Add(curve);
        AutoCloseMaskController.Show(false);
        RotateUp(5, awardId, true, ShowDropList);
    }

    private bool spinning;
    private float anglePerItem;
    private int randomTime;
    private int itemNumber;
    private bool rotateCommand;
    private int targetItemIndex;
    bool CW = true;
    System.Action EndCallBack;
    /// <summary>
    /// The angle per item uses integer division. For example, 5 items gives 72 degrees and 7 items
    /// gives 51. An itemNum of zero or less does nothing.
    /// </summary>
    public void RotateUp(int itemNum, 
        int itemIndex, 
        bool cw,
        Action callback)
    {
        if (itemNum <= 0)
            return;
        itemNumber = itemNum;
        anglePerItem = 360 / itemNumber;
        targetItemIndex = itemIndex;
        CW = cw;
        EndCallBack = callback;
        rotateCommand = true;
        if (rotateCommand && spinning == false)
        {
            // Random.Range with int arguments excludes the maximum, so this is 8 or 9. The same
            // value is used as the number of full turns and as the spin time in seconds. For
            // example, 8 turns toward index 3 of 5 gives 2880 + 2 × 72 = 3024 degrees over 8
            // seconds.
            randomTime = UnityEngine.Random.Range(8, 10);

            float maxAngle = 360 * randomTime + (targetItemIndex - 1) * anglePerItem;

            rotateCommand = false;

            StartCoroutine(SpinTheWheel(randomTime, maxAngle));
        }
    }

    /// <summary>
    /// Each frame the z angle is set to maxAngle scaled by the curve at the elapsed fraction. The
    /// sign is negative for clockwise. One curve is chosen at random from animationCurves.
    /// </summary>
    IEnumerator SpinTheWheel(float time, float maxAngle)
    {
        spinning = true;
        float timer = 0.0f;
        int cw_value = 1;
        if (CW)
            cw_value = -1;
        int animationCurveNumber = UnityEngine.Random.Range(0, animationCurves.Count);
        while (timer < time)
        {
            float angle = maxAngle * animationCurves[animationCurveNumber].Evaluate(timer / time);

            m_uiArrow.eulerAngles = new Vector3(0, 0, cw_value * angle);
            timer += Time.deltaTime;

            yield return 0;
        }

        // Snaps the arrow to the exact final angle, because the loop's last frame stops short of a
        // fraction of exactly 1. The callback is then run once and cleared.
        m_uiArrow.eulerAngles = new Vector3(0, 0, cw_value * maxAngle);
        if (EndCallBack != null)
        {
            EndCallBack();
            EndCallBack = null;
        }
        spinning = false;
    }

    //数值组织完成 显示掉落窗口
    public void ShowDropList()
    {
        if (m_DropListPacket == null)
            return;
        DropListWindow.Show(m_DropListPacket, -1f);
        m_DropListPacket = null;
        AutoCloseMaskController.Close();
    }
}
