/*
 * Holds the player's latest rabbit-feeding record from the server and answers UI questions about
 * it. HandlePacket replaces the record, then notifies the static gather hook and refreshes the
 * house main UI and the feed controller when they exist. Before the first packet, the getters
 * return 0 or false. IsOpen combines a config switch with the yard level, and the red point and
 * head-flag checks read yard state against configured daily limits.
 */
using System;

using UnityEngine;
using Games.SiteActivity;


public class YardFeedRabbitUserData
{
    public delegate void OnGatherFood();
    /// <summary>
    /// Static, so it is shared by all instances; it is invoked after every accepted packet.
    /// </summary>
    public static OnGatherFood msOnGatherFood = null;

    private ProtobufPacket._UserYardFeedRabbitData m_UserYardRabbitData;
    public ProtobufPacket._UserYardFeedRabbitData UserYardRabbitData
    {
        get
        {
            return m_UserYardRabbitData;
        }
    }
    //成员参加逗兔活动的次数
    public int memberJoinRabbitBattleTimes
    {
        get
        {
            if (m_UserYardRabbitData == null)
                return 0;
            return m_UserYardRabbitData.MemberJoinRabbitBattleTimes; 
        }
    }
    //是否是今日家园兔补领喂食限制的免费食铲
    public bool isTdGatherFood
    {
        get
        {
            if (m_UserYardRabbitData == null)
                return false;
            return m_UserYardRabbitData.IsTdGatherFood;
        }
    }
    /// <summary>
    /// A null packet is ignored and the previous record is kept; the hook fires before the UI
    /// refresh.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_SYNC_YARD_FEEDRABBIT_USERINFO packet)
    {
        if (packet == null)
        {
            return;
        }
        // The reference is replaced whole, with no merge of old fields.
        m_UserYardRabbitData = packet.userYardFeedRabbit;
        if (msOnGatherFood != null)
        {
            msOnGatherFood();
        }
        if (UIControllerBase<HouseMainUI>.Instance() != null)
        {
            UIControllerBase<HouseMainUI>.Instance().UpdateFeedRabbitInfo();
            UIControllerBase<HouseMainUI>.Instance().UpdateRedPoint();
        }
        if (HouseFeedRabbitController._instance != null)
        {
            HouseFeedRabbitController._instance.UpdateFeedInfo();
        }
    }
    /// <summary>
    /// False when the feature is off, when no yard data exists, or when the yard level is below the
    /// configured minimum; an equal level passes.
    /// </summary>
    public bool IsOpen()
    {
        if (Games.GlobeDefine.GlobeVar._GameConfig.IsYardFeedRabbitOpen == false)
        {
            return false;
        }
        ProtobufPacket._Yard yardInfo = GameManager.PlayerDataPool.YardData.ProtoYard;
        if (yardInfo == null)
        {
            return false;
        }
        if (yardInfo.Level < Games.GlobeDefine.GlobeVar._GameConfig.OpenFeedRabbitNeedYardMinLevel)
        {
            return false;
        }
        return true;
    }
    //家园兔的家园和家园兔红点，合在一起用，这里不区分两个里面的红点显示。只要有一个显示的就用这个红点
    public bool isShowRedpoint()
    {
        if (!IsOpen())
        {
            return false;
        }
        if (m_UserYardRabbitData == null)
        {
            return false;
        }

        //今天还没有领取免费的食铲超级草料，小红点显示
        if (!m_UserYardRabbitData.IsTdGatherFood)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Linear scan that returns the count for the first entry whose yard guid matches; returns 0
    /// when there is no data or no entry.
    /// </summary>
    public int GetCurrYardFeedTimes(UInt64 yardOwnerGuid)
    {
        if (m_UserYardRabbitData == null || m_UserYardRabbitData.FeedOtherRabbitInfo == null)
        {
            return 0;
        }
        int nCount = m_UserYardRabbitData.FeedOtherRabbitInfo.Count;
        for (int i = 0; i < nCount; ++i)
        {
            ProtobufPacket._YardFeedInfo curinfo = m_UserYardRabbitData.FeedOtherRabbitInfo[i];
            if (curinfo != null && curinfo.YardGuid == yardOwnerGuid)
            {
                return curinfo.FeedTimes;
            }
        }
        return 0;
    }

    /// <summary>
    /// The checks run in order. An owner whose rabbit needs touching gets false, and a Craze rabbit
    /// gets false even at its caps. Reaching the daily growth cap gives true for anyone. After
    /// that, an owner needs both the owner feed cap and the fine-food cap. A guest is capped either
    /// by their own feeds of this yard alone or by the guest cap together with the fine-food cap.
    /// </summary>
    public bool IsNeedCloseHeadFlag(bool isOwner)
    {
        Yard _instance = GameManager.PlayerDataPool.YardData;
        if (_instance == null)
        {
            return false;
        }

        if (isOwner)
        {
            bool isNeed = Yard.IsRabbitNeedTouch();
            if (isNeed)
            {
                return false;
            }
        }

        //疯狂兔
        if (_instance.CurrRabbitShape == ProtobufPacket._YardFeedRabbit.RabbitShapeType.Craze)
        {
            return false;
        }

        //成长值上限
        if (_instance.CurrDailyGrowthValue >= Games.GlobeDefine.GlobeVar._GameConfig.YardRabbitDailyGrowthMaxValue)
        {
            return true;
        }

        if (isOwner)
        {
            //主人喂养次数上限
            if (_instance.OwnerFeedRabbitTimes >= Games.GlobeDefine.GlobeVar._GameConfig.TodayYardRabbitOwnerFeedMaxTimes)
            {
                //精品粮食次数上限
                if (_instance.CurrFeedFineFoodTimes >= (Games.GlobeDefine.GlobeVar._GameConfig.YardPerRabbitFeedFineFoodMaxTimes))
                {
                    return true;
                }
            }
        }
        else
        {
            //自己家喂养次数上限
            if (_instance.ProtoYard != null)
            {
                // Example: a guest has fed this yard's owner 3 times and the limit is 3, so the
                // result is true even when the guest cap is not reached.
                if (GetCurrYardFeedTimes(_instance.ProtoYard.OwnerGuid) >= Games.GlobeDefine.GlobeVar._GameConfig.TodayYardRabbitFeedOtherMaxTimes)
                {
                    return true;
                }
            }
            //客人喂养次数上限
            if (_instance.OtherFeedRabbitTimes >= Games.GlobeDefine.GlobeVar._GameConfig.TodayYardRabbitGuestFeedMaxTimes)
            {
                //精品粮食次数上限
                if (_instance.CurrFeedFineFoodTimes >= (Games.GlobeDefine.GlobeVar._GameConfig.YardPerRabbitFeedFineFoodMaxTimes))
                {
                    return true;
                }
            }
        }

        return false;
    }
}
