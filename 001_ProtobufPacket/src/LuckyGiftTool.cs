/// <summary>
/// 专门存储关于礼包显示相关的判定
/// </summary>
public class LuckyGiftTool
{
    /// <summary> 是否显示为临期提示 </summary>
    static public int timeCount = 3;

    /// <summary> 入口处检查是有礼包 </summary>
    public static bool GetNearGiftTime(out long nearTime)
    {
        // Starts from the earliest gift or draw-card deadline; the lucky-star deadline overrides
        // it when the star is shown and not yet expired.
        bool bGiftOk = GetLongGestGift(out nearTime);

        if (GameManager.PlayerDataPool == null)
        {
            return bGiftOk;
        }

        PandoraData pd = GameManager.PlayerDataPool.PandoraData;
        //未开启
        if (!pd.CanShowLuckyStar())
        {
            return bGiftOk;
        }
        //幸运星已过期
        long nLuckTime = pd.LuckStarOverdueTime;
        if (nLuckTime < GameManager.ServerAnsiTime)
        {
            return bGiftOk;
        }

        //判断最近统一添加的礼包是否比幸运星更近
        if (bGiftOk && nearTime >= GameManager.ServerAnsiTime && nearTime <= nLuckTime)
        {
            return bGiftOk;
        }

        //当前礼包未领取或者已过期 但是时间不能差的太远
        bGiftOk = true;
        nearTime = nLuckTime;

        return bGiftOk;
    }

    /// <summary> 单独计算招募礼包 和 限时礼包 最近的一个 </summary>
    public static bool GetLongGestGift(out long nearTime)
    {
        // Returns 0 and false when the pool, the manager or the draw-card data is missing.
        nearTime = 0;
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.LuckyGiftManager == null || GameManager.PlayerDataPool.DrawCardData == null)
        {
            return false;
        }
        //获得招募礼包
        long nDarw = long.MinValue; 
        bool haveDraw = GameManager.PlayerDataPool.LuckyGiftManager.GetNearDrawCardGiftTime(out nDarw);

        long nLucky = long.MinValue;
        bool haveGift = GameManager.PlayerDataPool.LuckyGiftManager.GetNearLuckyGiftTime(out nLucky);

        if (haveGift && haveDraw)
        {
            // The smaller deadline wins, so 300 and 180 give 180.
            nearTime = (nLucky < nDarw) ? nLucky : nDarw;
            return true;
        }
        //单个情况
        if (haveGift)
        {
            nearTime = nLucky;
            return true;
        }
        if (haveDraw)
        {
            nearTime = nDarw;
            return true;
        }

        return false;
    }

    /// <summary> 按当前时间排序 时间小的靠前 </summary>
    public static int GiftSort(ProtobufPacket._LuckyGift l, ProtobufPacket._LuckyGift r)
    {
        // Null entries sort after all others; otherwise the order is ascending by refreshTime, so
        // index 0 after Sort holds the earliest deadline.
        if (l == null) { return 1; }
        if (r == null) { return -1; }

        if (l.refreshTime > r.refreshTime)
        {
            return 1;
        }
        else if (l.refreshTime < r.refreshTime)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }

    /// <summary> 按当前时间排序 时间小的靠前 </summary>
    public static int GiftSort(ProtobufPacket._JiSiGift l, ProtobufPacket._JiSiGift r)
    {
        // Same ordering for draw-card gifts, by RefreshTime.
        if (l == null) { return 1; }
        if (r == null) { return -1; }

        if (l.RefreshTime > r.RefreshTime)
        {
            return 1;
        }
        else if (l.RefreshTime < r.RefreshTime)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }

    public static bool IsDrawCard()
    {
        // True when any of the three draw-card windows has a live instance; CalDefaultTab uses
        // this to prefer the draw-card tab.
        if (DrawCardComboWindow.Instance != null)
        {
            return true;
        }
        if (DrawCardAdvanceWindow.Instance != null)
        {
            return true;
        }
        if (DrawCardTeamWindow.Instance != null)
        {
            return true;
        }
        return false;
    }
    /// <summary> 红点可见性 玩家数据驱动功能开启且周期内没点击则红点显示 </summary>
    public static bool IsLuckyStarRedDot()
    {
        var player = GameManager.PlayerDataPool;
        if (player == null)
        {
            return false;
        }
        var redData = player.PandoraData;
        //功能未开
        if (!redData.CanShowLuckyStar())
        {
            return false;
        }
        //当前周期内红点已关闭 红色点离开面板之后出现其中打开过一次就不再出现直到下一个周期
        int nCurDay = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
        // LuckyGiftController writes today's day value here when the lucky-star tab opens, so the
        // dot stays hidden until that value changes.
        if (nCurDay == PlayerPreferenceData.LastLuckyStarOpenDate)
        {
            return false;
        }
        return true;
    }
}
