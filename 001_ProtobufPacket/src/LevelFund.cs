/*
 * Holds the client copy of the level fund state: Grade and a per-level Level list, overwritten by
 * either server message. It answers UI checks from that state. CanOpen, CanGetCharge, CanSendPay
 * and HaveNew combine it with the config switch, function unlock 57 and the level fund table.
 * SendGetCharge sends a claim and SendPay starts a purchase.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Games;
using Games.LogicManager;

public class LevelFund
{
    public LevelFund()
    {

    }

    public ProtobufPacket.CHARGE_FUND_GRADE Grade { get; private set; }

    /// <summary>
    /// One flag per fund level, indexed by the level id passed to CanGetCharge; a true entry makes
    /// that level unclaimable.
    /// </summary>
    public List<bool> Level { get; private set; }

    public void HandleMsg(ProtobufPacket.GC_CHARGE_FUND_SYNC msg)
    {
        Grade = msg.Grade;
        Level = msg.Level;

        if(LevelFundController.Instance != null)
        {
            LevelFundController.Instance.Refresh();
        }
    }

    /// <summary>
    /// The claim reply also refreshes the fund marker on the activity root, which the sync message
    /// does not.
    /// </summary>
    public void HandleMsg(ProtobufPacket.GC_GET_CHARGE_FUND_RET msg)
    {
        Grade = msg.Grade;
        Level = msg.Level;

        if (LevelFundController.Instance != null)
        {
            LevelFundController.Instance.Refresh();
        }

        if (ActivityRootController.Instance != null)
        {
            ActivityRootController.Instance.UpdateFundPoint();
        }
    }

    /// <summary>
    /// 获取
    /// </summary>
    public void SendGetCharge(int level)
    {
        // When the claim is refused, the notice depends on the state. With no fund bought it shows
        // #{7178}. With a fund and a table row it shows #{7186} with the row's required level.
        // With no row it shows #{7178} again.
        if (CanGetCharge(level))
        {
            var pak = new CG_GET_CHARGE_FUND_PAK();
            pak.data.Level = level;
            pak.SendPacket();
        }
        else
        {
            if (Grade == ProtobufPacket.CHARGE_FUND_GRADE.CHARGE_FUND_NONE)
            {
                Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7178}"));//该等级奖励无法领取
            }
            else
            {
                var tabLevel = Games.Table.TableManager.GetLevelFundByID(level, 0);
                if(tabLevel != null)
                {
                    Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7186}", tabLevel.Level));//{0}级方可领取
                }
                else
                {
                    Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7178}"));//该等级奖励无法领取
                }
            }
        }
    }

    /// <summary>
    /// 购买
    /// </summary>
    public void SendPay()
    {
        ShopItemWindow1.TryRechargeBuyGoods(Games.GlobeDefine.GlobeVar._GameConfig.LevelFundGoodsID, 1, true);
    }

    public bool CanGetCharge(int level)
    {
        if(!CanOpen())
        {
            return false;
        }

        if (Grade == ProtobufPacket.CHARGE_FUND_GRADE.CHARGE_FUND_NONE)
        {
            return false;
        }

        if(Level == null)
        {
            return false;
        }

        if(LoginData.user != null)
        {
            var tabLevel = Games.Table.TableManager.GetLevelFundByID(level, 0);
            if (tabLevel != null && level >= 0 && level < Level.Count)
            {
                // A level is claimable only if its flag is false and the player's level meets the
                // row's Level. For example, a row needing level 30 is refused at level 29.
                return !Level[level] && LoginData.user.level >= tabLevel.Level;
            }
        }

        return true;
    }

    public bool CanSendPay()
    {
        if (!CanOpen())
        {
            return false;
        }

        // Purchase is offered only while no fund grade is held.
        if (Grade != ProtobufPacket.CHARGE_FUND_GRADE.CHARGE_FUND_NONE)
        {
            return false;
        }

        return true;
    }

    public bool CanOpen()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_IsChargeFundOpen)//等级基金开关
        {
            return false;
        }
        if (!TutorialManager.IsFunctionUnlock(57))//系统等级
        {
            return false;
        }

        // Once a fund is bought, the feature stays open only while some level is still unflagged;
        // when every entry is true, it closes.
        if (Grade != ProtobufPacket.CHARGE_FUND_GRADE.CHARGE_FUND_NONE)
        {
            for(int i = 0; i < Level.Count;++i)
            {
                if (!Level[i])
                {
                    return true;
                }
            }

            return false;
        }

        return true;
    }

    public bool HaveNew()
    {
        if (!CanOpen())
        {
            return false;
        }

        foreach (var tabLevel in Games.Table.TableManager.GetLevelFund())
        {
            if (tabLevel.Value.Count > 0)
            {
                var tab = tabLevel.Value[0];
                if (tab != null)
                {
                    if (CanGetCharge(tab.Id))
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }
}
