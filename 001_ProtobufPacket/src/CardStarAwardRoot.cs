/*
 * Shows a popup with one card and its award item for three award kinds: first five-star, first
 * six-star and repeated six-star. The static TryShow method decides whether the popup opens at
 * all. It checks the scene, story mode, a config switch and a once-per-day preference, then looks
 * for any award whose day-1 bit is set and whose day-6 bit is clear. All state lives in
 * GameManager.PlayerDataPool.PlayerCardStarAward. Start either fills the popup once (ShowUIType 1)
 * or starts a 5-second UpdateSyncData timer (ShowUIType 0). Each timer tick moves AwardType from
 * FiveStar to SixStar to Again, then steps ShowAgainIndex through the repeat list until the popup
 * closes.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// 抵债礼包开启
/// </summary>
public class CardStarAwardRoot : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no popup instance exists.
    /// </summary>
    public static CardStarAwardRoot Instance { get;private set; }
    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        CardStarAwardRoot.Instance = null;
        // Resets the position in AgainSixStarAward, so the next popup's timer starts again from
        // the first repeat entry.
        GameManager.PlayerDataPool.PlayerCardStarAward.ShowAgainIndex = 0; 
    }

    /// <summary>
    /// 当前界面show的时候关注家园引导
    /// </summary>
    void OnEnable()
    {
        // Hides the tutorial overlay while this popup is visible.
        if (TutorialRoot.IsShow())
            TutorialRoot.TutorialHide();
    }

    /// <summary>
    /// 表现层处理show（卡牌，名字，按钮功能）过程
    /// </summary>
    public void Start()
    {
        // Without award data the popup stays blank, and neither the one-shot fill nor the timer
        // starts.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerCardStarAward == null)
        {
            return;
        }

        //第一次show，第二次及以后都是定时器过来的弹窗
        if (GameManager.PlayerDataPool.PlayerCardStarAward.ShowUIType == (int)1)
        {
            //根据类型，初始化请求数据
            switch ((ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType)GameManager.PlayerDataPool.PlayerCardStarAward.AwardType)
            {
                //5
                case ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.FiveStar:
                    if (m_NameLabel != null)
                    {
                        // The enum cast and int cast round-trip the stored AwardType value, so
                        // GetTitleName receives the same integer.
                        m_NameLabel.text = CardStarAwardRoot.GetTitleName((int)(ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType)GameManager.PlayerDataPool.PlayerCardStarAward.AwardType);
                    }
                    // The second argument is the star level shown on the card: 5 here, 6 in the
                    // two six-star cases.
                    m_CardItem.Init(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstFiveStarAward.CardId, 5);
                    // The award item gets the award table id constant and the claimed-days bitmask
                    // of this record.
                    m_AwardItem.Init(CardStarAwardRoot.FirstFiveStarAwardId, GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstFiveStarAward.AwardFlag);
                    break;
                //6
                case ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.SixStar:
                    if (m_NameLabel != null)
                    {
                        m_NameLabel.text = CardStarAwardRoot.GetTitleName((int)(ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType)GameManager.PlayerDataPool.PlayerCardStarAward.AwardType);
                    }
                    m_CardItem.Init(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstSixStarAward.CardId, 6);
                    m_AwardItem.Init(CardStarAwardRoot.FirstSixStarAwardId, GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstSixStarAward.AwardFlag);
                    break;
                //再次获得6
                case ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.Again:
                    if (m_NameLabel != null)
                    {
                        m_NameLabel.text = CardStarAwardRoot.GetTitleName((int)(ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType)GameManager.PlayerDataPool.PlayerCardStarAward.AwardType);
                    }
                    // The repeat case shows the newest entry, which is the last in the list. With
                    // three entries, index 2 is used; with none, the card and award items keep
                    // their previous content.
                    int count = GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.AgainSixStarAward.Count;
                    if (count > 0)
                    {
                        m_CardItem.Init(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.AgainSixStarAward[count - 1].CardId, 6);
                        m_AwardItem.Init(CardStarAwardRoot.RepeatSixStarAwardId, GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.AgainSixStarAward[count - 1].AwardFlag);
                    }
                    break;
                default:
                    break;
            }
            // -1 marks the one-shot fill as consumed, so OnClickClose sees a value other than 0
            // and closes the popup instead of starting the timer.
            GameManager.PlayerDataPool.PlayerCardStarAward.ShowUIType = -1;
        }
        else if (GameManager.PlayerDataPool.PlayerCardStarAward.ShowUIType == (int)0)  //定时器次数默认0
        {
            // Cancelling first keeps a single repeating timer. The first call runs immediately
            // (delay 0), and later calls run every 5 seconds.
            CancelInvoke("UpdateSyncData");
            InvokeRepeating("UpdateSyncData", 0, 5.0f);
        }
    }

    //上个弹窗没领的时候，定时器再次获得用于刷新
    public void UpdateSyncData()
    {
        // If the data is gone, the timer's popup closes itself; the timer stops with the destroyed
        // component.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerCardStarAward == null || GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData == null)
        {
            UIManager.CloseUI(UIInfo.CardStarAwardRoot, false);
            return;
        }
        //如果updateType为0，检查5，此时没有数据，直接检查6星数据
        if (GameManager.PlayerDataPool.PlayerCardStarAward.AwardType
            == (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.FiveStar)
        {
            // A null five-star record skips straight to the six-star stage within the same call.
            if (GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstFiveStarAward != null)
            {
                // An award qualifies when day 1 is claimed and day 6 is not. AwardFlag 1 (bit 0
                // only) qualifies; 33 (bits 0 and 5) does not.
                if (!CardStarAwardRoot.GetAwardFlag(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstFiveStarAward.AwardFlag, 6)
                    && CardStarAwardRoot.GetAwardFlag(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstFiveStarAward.AwardFlag, 1))
                {
                    //update UI
                    if (m_NameLabel != null)
                    {
                        m_NameLabel.text = CardStarAwardRoot.GetTitleName((int)GameManager.PlayerDataPool.PlayerCardStarAward.AwardType);
                    }
                    m_CardItem.Init(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstFiveStarAward.CardId, 5);
                    m_AwardItem.Init(CardStarAwardRoot.FirstFiveStarAwardId, GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstFiveStarAward.AwardFlag);
                    // AwardType advances before returning, so the next tick, 5 seconds later,
                    // checks the first six-star record instead.
                    GameManager.PlayerDataPool.PlayerCardStarAward.AwardType = (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.SixStar;
                    return;
                }
                else
                {
                    // A non-qualifying five-star record advances the stage and falls through to
                    // the six-star check in this same tick, so no tick is spent showing nothing.
                    GameManager.PlayerDataPool.PlayerCardStarAward.AwardType = (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.SixStar;
                }
            }
            else
            {
                GameManager.PlayerDataPool.PlayerCardStarAward.AwardType = (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.SixStar;
            }
        }

        //如果updateType为6，检查首次6星
        if (GameManager.PlayerDataPool.PlayerCardStarAward.AwardType
            == (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.SixStar)
        {
            // The same pattern as the five-star stage: either show the record and advance, or
            // advance and fall through to the repeat stage.
            if (GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstSixStarAward != null)
            {
                if (!CardStarAwardRoot.GetAwardFlag(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstSixStarAward.AwardFlag, 6)
                    && CardStarAwardRoot.GetAwardFlag(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstSixStarAward.AwardFlag, 1))
                {
                    //update UI
                    if (m_NameLabel != null)
                    {
                        m_NameLabel.text = CardStarAwardRoot.GetTitleName((int)GameManager.PlayerDataPool.PlayerCardStarAward.AwardType);
                    }
                    m_CardItem.Init(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstSixStarAward.CardId, 6);
                    m_AwardItem.Init(CardStarAwardRoot.FirstSixStarAwardId, GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.FirstSixStarAward.AwardFlag);
                    // After this, every later tick is handled by the Again branch until the popup
                    // closes.
                    GameManager.PlayerDataPool.PlayerCardStarAward.AwardType = (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.Again;
                    return;
                }
                else
                {
                    GameManager.PlayerDataPool.PlayerCardStarAward.AwardType = (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.Again;
                }
            }
            else
            {
                GameManager.PlayerDataPool.PlayerCardStarAward.AwardType = (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.Again;
            }
        }

        //如果再获得了6
        if (GameManager.PlayerDataPool.PlayerCardStarAward.AwardType
            == (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.Again)
        {
            //再次卡牌数组的0个，那么关闭，当前已经显示的翻译次数是末尾的话，也一样关闭
            if (GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.AgainSixStarAward.Count == 0)
            {
                // No repeat entries means nothing remains to show.
                UIManager.CloseUI(UIInfo.CardStarAwardRoot, false);
                return;
            }
            //range the show index
            if (GameManager.PlayerDataPool.PlayerCardStarAward.ShowAgainIndex == -1)
            {
                // -1 is treated as "start from the first entry".
                GameManager.PlayerDataPool.PlayerCardStarAward.ShowAgainIndex = 0;
            }
            // Reaching Count means every repeat entry has had its tick, so the popup closes. Any
            // other index outside 0..Count leaves the display unchanged on this tick.
            if (GameManager.PlayerDataPool.PlayerCardStarAward.ShowAgainIndex == GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.AgainSixStarAward.Count)
            {
                UIManager.CloseUI(UIInfo.CardStarAwardRoot, false);
                return;
            }

            //再次获得6星检查
            if (GameManager.PlayerDataPool.PlayerCardStarAward.ShowAgainIndex < GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.AgainSixStarAward.Count
               && GameManager.PlayerDataPool.PlayerCardStarAward.ShowAgainIndex >= 0)
            {
                int i = GameManager.PlayerDataPool.PlayerCardStarAward.ShowAgainIndex;

                // An entry that fails the claimed-day test is not displayed, but the index below
                // still advances, so that tick keeps the previous content on screen.
                if (0 <= i && i < GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.AgainSixStarAward.Count
                    && !CardStarAwardRoot.GetAwardFlag(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.AgainSixStarAward[i].AwardFlag, 6)
                    && CardStarAwardRoot.GetAwardFlag(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.AgainSixStarAward[i].AwardFlag, 1))
                {
                    //update UI
                    if (m_NameLabel != null)
                    {
                        m_NameLabel.text = CardStarAwardRoot.GetTitleName((int)GameManager.PlayerDataPool.PlayerCardStarAward.AwardType);
                    }
                    m_CardItem.Init(GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.AgainSixStarAward[i].CardId, 6);
                    m_AwardItem.Init(CardStarAwardRoot.RepeatSixStarAwardId, GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData.AgainSixStarAward[i].AwardFlag);
                }

                // One entry per tick. With two entries, ticks show index 0, then index 1, and the
                // third tick closes the popup.
                GameManager.PlayerDataPool.PlayerCardStarAward.ShowAgainIndex++;
                return;
            }
        }
    }

    /// <summary>
    /// Each guard returns false before anything is shown. True is returned only after ShowUI has
    /// been called.
    /// </summary>
    public static bool TryShow()
    {
        //玩家数据池获取不到
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }

        //场景为空
        if (GameManager.CurScene == null)
        {
            return false;
        }

        //剧情中不弹
        if (GameManager.CurScene.IsStoryScene())
        {
            return false;
        }
        //剧情不弹
        if ((null != GameManager.storyManager) && GameManager.storyManager.StoryMode)
        {
            return false;
        }

        //如果是关闭的，跳过不弹出，用于HA测试
        if (!GlobeVar._GameConfig.m_bIsCardStarAwardOpen)
        {
            return false;
        }

        //非实时场景不弹
        if (!GameManager.CurScene.IsRealTimeScene())
        {
            return false;
        }

        // 玩家数据为空
        if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.PlayerCardStarAward)
        {
            return false;
        }

        //设置今日已检查标志
        if (PlayerPreferenceData.ReadOpenCardStarAwardUIAtToday())
        {
            // The open time is written before the award data is examined, so it is recorded even
            // when no award qualifies and the popup does not open.
            PlayerPreferenceData.WriteOpenCardStarAwardUITime();
        }
        else
        {
            return false;
        }

        ProtobufPacket._DBCardStarAward data = GameManager.PlayerDataPool.PlayerCardStarAward.ProtoCardStarAwardData;
        if (data == null)
        {
            return false;
        }
        // The categories are tried in order: five-star, then six-star, then repeat. A later
        // category is checked only when the earlier ones do not qualify.
        bool bCanShow = false;

        //首次5星没有领第6天，但是领了第1天
        if (data.FirstFiveStarAward != null && !CardStarAwardRoot.GetAwardFlag(data.FirstFiveStarAward.AwardFlag, 6) && CardStarAwardRoot.GetAwardFlag(data.FirstFiveStarAward.AwardFlag, 1))
        {
            bCanShow = true;
        }

        //首次6星没有领第6天，但是领了第1天
        else if (data.FirstSixStarAward != null && !CardStarAwardRoot.GetAwardFlag(data.FirstSixStarAward.AwardFlag, 6) && CardStarAwardRoot.GetAwardFlag(data.FirstSixStarAward.AwardFlag, 1))
        {
            bCanShow = true;
        }

        //再次6星
        else if (data.AgainSixStarAward != null && data.AgainSixStarAward.Count > 0 && GameManager.PlayerDataPool.PlayerCardStarAward.ShowAgainIndex < data.AgainSixStarAward.Count)
        {
            // Any qualifying entry anywhere in the list is enough, although the branch also
            // requires ShowAgainIndex to be below the entry count.
            for (int i = 0; i < data.AgainSixStarAward.Count; ++i)
            {
                if (!CardStarAwardRoot.GetAwardFlag(data.AgainSixStarAward[i].AwardFlag, 6) && CardStarAwardRoot.GetAwardFlag(data.AgainSixStarAward[i].AwardFlag, 1))
                {
                    bCanShow = true;
                    break;
                }
            }
        }

        if (bCanShow)
        {
            // The popup is opened with StackType.None; its content is filled later by Start.
            UIManager.ShowUI(UIInfo.CardStarAwardRoot, null, null, UIStack.StackType.None);
            GameManager.PlayerDataPool.PlayerCardStarAward.first = false;
            return true;
        }

        return false;
    }

    /// <summary>
    /// With ShowUIType 0, closing does not hide the popup. It restarts the timer, whose immediate
    /// tick advances to the next award; the popup closes only when the stages run out. The method
    /// dereferences GameManager.PlayerDataPool without a null check.
    /// </summary>
    public void OnClickClose()
    {
        if (GameManager.PlayerDataPool.PlayerCardStarAward != null)
        {
            //如果处于第一次弹出用于剧情，那么发送再次消息
            if (GameManager.PlayerDataPool.PlayerCardStarAward.ShowUIType == (int)0)
            {
                CancelInvoke("UpdateSyncData");
                InvokeRepeating("UpdateSyncData", 0, 5.0f);
            }
            else
            {
                UIManager.CloseUI(UIInfo.CardStarAwardRoot, false);
            }
        }
        else
        {
            UIManager.CloseUI(UIInfo.CardStarAwardRoot, false);
        }
    }

    /// <summary>
    /// Maps an award type to its dictionary string by fixed id. Unknown types give an empty title.
    /// </summary>
    public static string GetTitleName(int awardType)
    {
        switch (awardType)
        {
            case (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.FiveStar:
                return StrDictionary.GetDicByID(8613);
            case (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.SixStar:
                return StrDictionary.GetDicByID(8614);
            case (int)ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.Again:
                return StrDictionary.GetDicByID(8615);
            default:
                return string.Empty;
        }
    }


    /// <summary>
    /// dayIndex is 1-based, so day n tests bit n-1. For day 6 the mask is 1&lt;&lt;5 = 32, and a
    /// flag of 35 gives 35 &amp; 32 = 32, so the result is true. The shift is computed as an int
    /// and then widened to long.
    /// </summary>
    private static bool GetAwardFlag(uint getFlag, int dayIndex)
    {
        int val = (dayIndex - 1);
        long oldFlag = (1 << val);

        if ((getFlag & oldFlag) == oldFlag)
        {
            return true;
        }
        return false;
    }


    /// <summary>
    /// Award table ids passed to m_AwardItem.Init, one per award kind.
    /// </summary>
    private const int FirstFiveStarAwardId = 1;
    private const int FirstSixStarAwardId = 2;
    private const int RepeatSixStarAwardId = 3;


    /// <summary>
    /// Assigned in the inspector. m_CardItem and m_AwardItem are used without null checks, while
    /// m_NameLabel is checked before each use.
    /// </summary>
    public CardStarAwardCardItem m_CardItem;
    public CardStarAwardItem m_AwardItem;

    public UILabel m_NameLabel;
}
