/*
 * Drives the lottery screen: a grid of position cells, a cost item, the award list, and child
 * windows for results, records and previews. Clicking an unopened cell calls OnClickDraw, which
 * checks LotteryData and a cooldown and then sends a draw request. HandlePacket takes the
 * GC_LOTTERY_DRAW reply, keeps it in m_LastDrawRet and runs _LotteryDraw, which reveals the cell,
 * highlights each winning line and opens the line-result or award-draw window. Closing those
 * windows calls Init again to redraw from LotteryData. The Drawing flag and its mask block input
 * while the animations run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using Games;
using Games.GlobeDefine;

public class UILottery : UIControllerBase<UILottery>
{
    //界面参数
    public float m_fTimeOpening = 0.5F;
    public float m_fTimeLine = 0.5F;

    //界面控件
    public UILabel m_Title;
    public UILabel m_Desc;
    public UILabel m_TimeLb;

    public UIGrid m_LotteryGrid;

    public DropPreviewItem m_CostItem;
    public DropPreviewItem[] m_AwardItems;

    public GameObject m_MaskObj;

    public UIHelpLauncher m_Help;

    //抽奖结果
    public UILotteryAwardLine m_AwardLineWin;
    public UILotteryAwardDraw m_AwardDrawWin;

    //中奖记录
    public UILotteryRecord m_RecordWin;
    //更多奖励
    public UILotteryPreView m_PreViewWin;

    //界面内部参数
    private UILotteryItem[] m_LotteryItems;
    /// <summary>
    /// Winning lines of the current draw. The same list instance is handed to m_AwardLineWin, so
    /// clearing or sorting it here also changes what that window holds.
    /// </summary>
    private List<LotteryLine> m_Lines = new List<LotteryLine>();
    private bool m_bDrawing = false;

    /// <summary>
    /// Id of the lottery on show, used by every table lookup here; it stays -1 until Init finds a
    /// valid LotteryId.
    /// </summary>
    private int m_nLotteryId = -1;
    /// <summary>
    /// The last draw reply, kept so the close handlers can decide whether the award-draw window
    /// follows. It is null when no result is pending.
    /// </summary>
    private GC_LOTTERY_DRAW m_LastDrawRet = null;

    /// <summary>
    /// Setting the flag also shows or hides m_MaskObj, so the mask always matches the drawing
    /// state.
    /// </summary>
    private bool Drawing
    {
        get { return m_bDrawing; }
        set
        {
            m_bDrawing = value;
            if (m_MaskObj != null)
            {
                m_MaskObj.SetActive(m_bDrawing);
            }
        }
    }

    //新手引导的节点
    public UIWidget _tutorial_1;
    public UIWidget _tutorial_2;
    public UIWidget _tutorial_3;

    void Awake()
    {
        UIControllerBase<UILottery>.SetInstance(this);
        // Includes inactive children, and the array order gives each cell its position index.
        m_LotteryItems = m_LotteryGrid.GetComponentsInChildren<UILotteryItem>(true);
    }

    /// 初始化界面
    void OnEnable()
    {
        // Paired with the removal in OnDisable, so item changes refresh the cost count only while
        // the screen is open.
        UIDelegate.OnUpdateItem += OnUpdateItem;

        Init();
        //气泡红点
        UpdateOpenDay();

        UpdateTutorial();
    }

    void OnDisable()
    {
        UIDelegate.OnUpdateItem -= OnUpdateItem;

        // Coroutines stop when the screen is disabled, so the drawing state and mask are cleared here.
        Drawing = false;

        UpdateOpenDay();
    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    public void Init()
    {
        LotteryData data = GameManager.PlayerDataPool.Lottery;
        // A negative id means no active lottery; the screen then keeps whatever it showed before.
        if (data.LotteryId < 0)
        {
            return;
        }

        m_nLotteryId = data.LotteryId;

        //初始化抽奖点信息
        for (int i = 0; i < m_LotteryItems.Length; i++)
        {
            // Only positions 0 to 8 get a number and a click handler; any extra cells stay
            // uninitialized.
            if (i >= 9)
            {
                continue;
            }

            // GetPosNumber reads this position's revealed number from NumberOpen; a cell whose
            // value is 0 is treated as unopened and stays clickable.
            m_LotteryItems[i].Init(i, LotteryTools.GetPosNumber(i, data.NumberOpen));
            m_LotteryItems[i].OnClickPos = OnClickDraw;
        }

        //刷新扣除物品信息
        OnUpdateItem();

        //刷新活动时间
        UpdateTime();

        //刷新奖励信息
        Tab_Lottery lottery = TableManager.GetLotteryByID(m_nLotteryId, 0);
        if (lottery == null)
        {
            return;
        }
        //刷新奖励领取列表
        for (int i = 0; i < m_AwardItems.Length; i++)
        {
            // Award slot i shows the i-th award id and count from the table row, labelled with the
            // short name for award type i.
            m_AwardItems[i].Refresh(lottery.GetAwardIdbyIndex(i), lottery.GetAwardNumbyIndex(i),
                false, false, LotteryTools.GetAwardTypeShortName(i));
        }

        //初始化帮助按钮的帮助信息
        if (m_Help != null)
        {
            m_Help.m_HelpID = lottery.HelpId;
        }
    }

    void UpdateTime()
    {
        Tab_Lottery lottery = TableManager.GetLotteryByID(m_nLotteryId, 0);
        if (lottery == null)
        {
            return;
        }
        DateTime beginDate = Games.Utils.GetFormatDateTime(lottery.BeginDate, lottery.BeginTime);
        DateTime endDate = Games.Utils.GetFormatDateTime(lottery.EndDate, lottery.EndTime);
        // Formats the month, day and hour of the begin time and the end time into client string
        // 8748.
        m_TimeLb.text = StrDictionary.GetClientDictionaryString("#{8748}", new object[]{beginDate.Month,
            beginDate.Day, beginDate.Hour, endDate.Month, endDate.Day, endDate.Hour});
    }

    void OnUpdateItem()
    {
        if (m_CostItem == null)
        {
            return;
        }
        Tab_Lottery lottery = TableManager.GetLotteryByID(m_nLotteryId, 0);
        if (lottery == null)
        {
            return;
        }
        if (lottery.CostItemId > 0)
        {
            int itemcount = GameManager.PlayerDataPool.GetItemPack(ITEMPACK_TYPE.COMMON).GetItemCountByDataId(lottery.CostItemId);
            m_CostItem.Refresh(lottery.CostItemId, itemcount, false, false, null);
            // When the player has none, the count label is forced visible and set to "0", so an
            // empty stock still shows a number.
            if (itemcount <= 0 && m_CostItem.itemNumLable != null)
            {
                itemcount = 0;
                m_CostItem.itemNumLable.gameObject.SetActive(true);
                m_CostItem.itemNumLable.text = itemcount.ToString();
            }
        }
    }

    //气泡红点
    public void UpdateOpenDay()
    {
        // The server date, as a day number, is compared with the last stored day. Only a new day
        // is saved and raises OnUpdateLotteryOpenDay, so listeners are notified at most once per
        // day value.
        int day = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
        if (day != PlayerPreferenceData.LastDayLotteryOpen)
        {
            PlayerPreferenceData.LastDayLotteryOpen = day;
            if (UIDelegate.OnUpdateLotteryOpenDay != null)
            {
                UIDelegate.OnUpdateLotteryOpenDay();
            }
        }
    }

    ///打开抽奖record界面
    public void OnClickRecord()
    {
        if (m_RecordWin != null)
        {
            m_RecordWin.Init();
        }
    }

    //点击前往领取说券
    public void OnClickGain()
    {
        UIRechargeTipEx.ShowEasyBuyItem(EEasyBuyType.JieFengQuan, false);
    }

    public void OnClickRecordClose()
    {
        if (m_RecordWin != null)
        {
            m_RecordWin.gameObject.SetActive(false);
        }
    }

    public void OnClickAwardLineClose()
    {
        if (m_AwardLineWin != null)
        {
            m_AwardLineWin.gameObject.SetActive(false); 
        }
        if (m_LastDrawRet == null)
        {
            return;
        }
        // Without a draw award, the pending result is dropped and the grid redrawn. Otherwise the
        // award-draw window opens, and m_LastDrawRet is kept until that window closes.
        if (!m_LastDrawRet.has_IsDrawAward || !m_LastDrawRet.IsDrawAward)
        {
            m_LastDrawRet = null;
            Init();
            return;
        }
        m_AwardDrawWin.Init(m_LastDrawRet.LotteryId);
    }

    public void OnClickAwardDrawClose()
    {
        if (m_AwardDrawWin != null)
        {
            m_AwardDrawWin.gameObject.SetActive(false);
        }
        m_LastDrawRet = null;
        Init();
    }

    /// 更多介绍
    public void OnClickMore()
    {
        if (m_PreViewWin != null)
        {
            m_PreViewWin.Init(m_nLotteryId);
        }
    }

    public void OnClickMoreClose()
    {
        if (m_PreViewWin != null)
        {
            m_PreViewWin.gameObject.SetActive(false);
        }
    }

    //点击不同位置事件
    public void OnClickDraw(int nPos)
    {
        // Clicks are ignored while an animation runs, when LotteryData refuses this position, or
        // during the lottery cooldown.
        if (Drawing)
        {
            return;
        }
        LotteryData data = GameManager.PlayerDataPool.Lottery;
        if (!data.CanDraw(nPos, true))
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.LOTTERY))
        {
            return;
        }

        // The cooldown is set before sending, so repeated clicks are ignored even before the reply
        // arrives.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.LOTTERY, 1);

        // Clears the previous result so the close handlers cannot act on a stale reply.
        m_LastDrawRet = null;
        m_Lines.Clear();

        CG_LOTTERY_DRAW_PAK packet = new CG_LOTTERY_DRAW_PAK();
        packet.data.LotteryId = data.LotteryId;
        packet.data.Pos = nPos;
        packet.SendPacket();
    }

    //开奖 自动开奖一个 紧接着开奖的是几行展示 
    IEnumerator _LotteryDraw(GC_LOTTERY_DRAW packet)
    {
        if (packet == null)
        {
            yield break;
        }

        // An invalid position ends the coroutine before Drawing is set, so the mask never appears
        // for it.
        if (packet.Pos < 0 || packet.Pos >= m_LotteryItems.Length)
        {
            yield break;
        }
        UILotteryItem item = m_LotteryItems[packet.Pos];

        if (item == null)
        {
            yield break;
        }
        if (item.m_OpenEffect == null)
        {
            yield break;
        }
        Drawing = true;
        // Waits for the cell's open effect, then re-initializes the cell with the number from the
        // reply's OpenNumber so it shows the revealed value.
        yield return item.EffectOpen(m_fTimeOpening);
        item.Init(packet.Pos, LotteryTools.GetPosNumber(packet.Pos, packet.OpenNumber));
        //开奖量线展示
        yield return _LotteryDrawLine(packet);
        // Drawing is cleared before the result windows open, so the mask does not cover them.
        Drawing = false;

        //打开结果界面
        if (m_Lines.Count > 0 && m_AwardLineWin != null)
        {
            m_AwardLineWin.Init(m_Lines);
        }
        else if (packet.has_IsDrawAward && packet.IsDrawAward)
        {
            m_AwardDrawWin.Init(packet.LotteryId);
        }
        yield return null;
    }

    IEnumerator _LotteryDrawLine(GC_LOTTERY_DRAW packet)
    {
        if (packet == null)
        {
            yield break;
        }
        if (packet.LineAwardType.Count <= 0)
        {
            yield break;
        }
        m_Lines.Clear();
        for (int i = 0; i < packet.LineAwardType.Count; i++)
        {
            // Index i of LineAwardType is the line kind and its value is the award type; -1 or
            // less means that line did not win. For example, [-1, 2] yields one line of kind
            // (ELotteryLine)1 with award type 2.
            if (packet.LineAwardType[i] <= -1)
            {
                continue;
            }
            LotteryLine line = new LotteryLine();
            line.LotteryId = packet.LotteryId;
            line.LineType = (ELotteryLine)i;
            line.LineAwardType = packet.LineAwardType[i];
            // Collects the cells of that line through the drawn position, then reads each cell's
            // number from OpenNumber.
            line.PosList = LotteryTools.GetLinePos(packet.Pos, line.LineType);
            line.PosNumberList = LotteryTools.GetPosNumber(line.PosList, packet.OpenNumber);
            m_Lines.Add(line);
        }
        if (m_Lines.Count <= 0)
        {
            yield break;
        }
        yield return _LotteryDrawLine(m_Lines);
    }

    /// 特殊行总和展示
    IEnumerator _LotteryDrawLine(List<LotteryLine> lines)
    {
        // Sorts in place with LotteryTools.Compare, so m_Lines and the line window see the same
        // order.
        lines.Sort(LotteryTools.Compare);
        for (int i = 0; i < lines.Count; i++)
        {
            if (lines[i] == null)
            {
                continue;
            }
            if (lines[i].LineAwardType <= -1)
            {
                continue;
            }
            // Each line lights the effect for its award type on its cells, holds for m_fTimeLine
            // seconds, then passes -1 to turn them off, so the lines play one after another.
            yield return EffectLine(lines[i].PosList, lines[i].LineAwardType);
            yield return new WaitForSeconds(m_fTimeLine);
            yield return EffectLine(lines[i].PosList, -1);
        }
    }

    IEnumerator EffectLine(List<int> poslist, int nAwardType)
    {
        if (poslist == null || poslist.Count <= 0)
        {
            yield break;
        }
        for (int i = 0; i < poslist.Count; i++)
        {
            int nPos = poslist[i];
            // Positions outside the grid are skipped instead of indexing past the array.
            if (nPos < 0 || nPos >= m_LotteryItems.Length)
            {
                continue;
            }
            m_LotteryItems[nPos].EffectLine(nAwardType);
        }
        yield return null;
    }

    //处理抽奖的结果
    public void HandlePacket(GC_LOTTERY_DRAW packet)
    {
        if (packet == null)
        {
            return;
        }

        // Every reply is stored, but an animation starts only when none is running; a reply that
        // arrives during Drawing is kept for the close handlers without being animated.
        m_LastDrawRet = packet;
        if (Drawing)
        {
            return;
        }

        StartCoroutine(_LotteryDraw(packet));
    }

    /// <summary>
    /// 第一步首先是引导玩家进行抽奖
    /// </summary>
    public void UpdateTutorial()
    {
        TutorialRoot.ShowTutorial(TutorialGroup.TreasureBox, 1, _tutorial_1.gameObject, _tutorial_1.width, _tutorial_1.height);
    }
    public void UpdateTutorialOnTutorialMaskClick()
    {
        // Each mask click moves the TreasureBox tutorial on by one step, 1 to 2 to 3, and after
        // step 3 ends it.
        if (TutorialRoot.IsGroupStep(TutorialGroup.TreasureBox, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.TreasureBox, 2, _tutorial_2.gameObject, _tutorial_2.width, _tutorial_2.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.TreasureBox, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.TreasureBox, 3, _tutorial_3.gameObject, _tutorial_3.width, _tutorial_3.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.TreasureBox, 3))
        {
            TutorialRoot.TutorialOver();
        }
    }

}
