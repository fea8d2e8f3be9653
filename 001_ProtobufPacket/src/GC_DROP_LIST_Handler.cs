/*
 * Routes each server drop list to the place that should show or keep it, chosen by its dropchannel
 * number. ReceivePacket first hands the whole packet to UIDelegate.OnDropReceived. It then walks
 * an if/else chain: some channels go to the running battle or guild contribution controller, some
 * open DropListWindow, some are parked in static fields of result screens, and unlisted channels
 * post center notices for currencies. Unless a branch returned early, it then fires
 * sOnDropReceived with the channel. Finally it turns the hero cards in the drop into Card objects
 * for a gain display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Games;
using Games.Table;
using Lua;
using ProtobufPacket;
using UnityEngine;
using Games.GlobeDefine;

// ! <= WARNING : This class is handwritten, You should not generater it
public class GC_DROP_LIST_Handler
{
    public delegate void OnDropReceived(int channel);
    /// <summary>
    /// Static callback invoked with the channel number once per packet, after the channel-specific
    /// handling. Channels that return early never reach it: the first group, and 63 or 92 when
    /// there is no player data.
    /// </summary>
    public static OnDropReceived sOnDropReceived;
    /// <summary>
    /// DropChannel：12神殿宝箱开启/16副本通关/18副本奖励宝箱开启8星/19竞技场/23废墟遗迹换10次得1懒羊羊/26公会宝箱开启/
    /// 31角色属性培养功能/20古神/25魂继承/27古神周/32炼金/29魔晶之源/30公会捐献/36副本奖励宝箱开启6星/44活动副本（如公会捐献副本）
    /// 49活动副本 7基础抽卡/8高级抽卡/9角色移除卡/ 10角色突破/ 11角色进阶/ 28副本扫荡/ 40排位赛奖励、/ 46禁地探索 52斗珠 54积分赛 
    /// 59客户端缓存物品兑换 64基础抽卡 65高级抽卡 84自选抽卡、86密友分享收集英雄掉落、84自选转盘掉落、25魂技继承
    /// 85 抽神器开宝箱的掉落显示、90 密友dropid是0的宝箱掉落显示显示、80 店长专享获得、88 打字赢现金
    /// 107融合失败返还
    /// </summary>
    public static void ReceivePacket(GC_DROP_LIST packet)
    {
        // Runs before any routing, so this subscriber sees every packet, including channels that
        // later return early or are silently ignored.
        if (UIDelegate.OnDropReceived != null)
        {
            UIDelegate.OnDropReceived(packet);
        }

        // Channels in this group go to the running battle if there is one, otherwise to the guild
        // contribution controller; with neither, the packet is dropped. The return below also
        // skips sOnDropReceived and the hero card display at the end.
        if (packet.dropchannel == 1
            || packet.dropchannel == 18
            || packet.dropchannel == 28
            || packet.dropchannel == 36
            || packet.dropchannel == 44
            || packet.dropchannel == 49
            || packet.dropchannel == 80)
        {
            if (BattleController.CurBattleController != null)
            {
                BattleController.CurBattleController.HandleDropPacket(packet);
            }
            else if (GuildContributeControllerFish.instance != null)
            {
                GuildContributeControllerFish.instance.SetDropList(packet);
            }
            return;
        }
        else if (packet.dropchannel == 13) // 签到宝箱
        {
            // The drop is forwarded only when the daily sign window exists. Execution then
            // continues, and any hero cards in this packet are later sent to the same window
            // through RecvCard.
            if (UIDailySign.Ins!=null)
            {
                UIDailySign.Ins.RecvDrop(packet);
            }
            
        }
        else if (packet.dropchannel == 4
            || packet.dropchannel == 7
            || packet.dropchannel == 10
            || packet.dropchannel == 11
            || packet.dropchannel == 12
            || packet.dropchannel == 8
            || packet.dropchannel == 19
            || packet.dropchannel == 21
            || packet.dropchannel == 22
            || packet.dropchannel == 26
            || packet.dropchannel == 31
            || packet.dropchannel == 20
            || packet.dropchannel == 24
            || packet.dropchannel == 27
            || packet.dropchannel == 32
            || packet.dropchannel == 29
            || packet.dropchannel == 30
            || packet.dropchannel == 34
            || packet.dropchannel == 33
            || packet.dropchannel == 25
            || packet.dropchannel == 37
            || packet.dropchannel == 38
            || packet.dropchannel == 39
            || packet.dropchannel == 40
            || packet.dropchannel == 46
            || packet.dropchannel == 47
            || packet.dropchannel == 48
            || packet.dropchannel == 50
            || packet.dropchannel == 51
            || packet.dropchannel == 16
            || packet.dropchannel == 52
            || packet.dropchannel == 54
            || packet.dropchannel == 59
            || packet.dropchannel == 55
            || packet.dropchannel == 56
            || packet.dropchannel == 66
            || packet.dropchannel == 60
            || packet.dropchannel == 71
            || packet.dropchannel == 72
            || packet.dropchannel == 75
            || packet.dropchannel == 79
            || packet.dropchannel == 82
            || packet.dropchannel == 84
            || packet.dropchannel == 85
            || packet.dropchannel == 90
            || packet.dropchannel == 91
            || packet.dropchannel == 83
            || packet.dropchannel == 88
            || packet.dropchannel == 94
            || packet.dropchannel == 100
            || packet.dropchannel == 101
            || packet.dropchannel == 102
            || packet.dropchannel == 107
            || packet.dropchannel == 109
            || packet.dropchannel == 110
            || packet.dropchannel == 111)
        {
            // Duration stays -1f except in a story copy scene while StoryCopyAssistantManager
            // reports assisting, where it becomes 1f; the channel 3 branch below repeats the same
            // rule.
            float duration = -1f;
            if (GameManager.CurScene != null && GameManager.CurScene.IsStoryCsScene() && StoryCopyAssistantManager.IsAssistanting())
            {
                duration = 1f;
            }
            DropListWindow.Show(packet , duration);
        }
        else if (packet.dropchannel == 3)
        {
            //自动挑战
            if (ShareWindowControllor.Instance != null)
            {
                // While the share window is open the packet is only stored in a static field on
                // it, and no drop window is shown now.
                ShareWindowControllor._DropListPacket = packet;
            }
            else
            {
                float duration = -1f;
                if (GameManager.CurScene != null && GameManager.CurScene.IsStoryCsScene() && StoryCopyAssistantManager.IsAssistanting())
                {
                    duration = 1f;
                }

                DropListWindow.Show(packet , duration);
            }
        }
        else if (packet.dropchannel == 23)
        {
            //占位，在商店中
            if (ShopController.Instance != null)
            {
                // Shown only while the shop controller exists; at any other time this channel
                // displays nothing, though the steps after the chain still run.
                DropListWindow.Show(packet , -1f);
            }
        }
        else if (packet.dropchannel == 41)
        {
            NpcMiscDropShowWindow.Show(packet);
        }
        else if (packet.dropchannel == 15)
        {
            //占位，摸金校尉，不显示掉落
        }
        else if (packet.dropchannel == 43)
        {
            //占位，天书集找不同
            SpotDiffEndController.m_DropListPacket = packet;
        }
        else if (packet.dropchannel == 45)
        {
            //占位，周年限定，天书集2找不同
            FairEndController.m_DropListPacket = packet;
        }
        else if (packet.dropchannel == 53)
        {
            //占位，不掉落
            if (FairController.Instance != null)
            {
                // Inside a running fair the packet is stored for the fair end screen; otherwise it
                // is shown at once in AugurDropWindow.
                FairEndController.m_AugurDropListPacket = packet;
            }
            else
            {
                AugurDropWindow.Show(packet);
            }
        }
        else if (packet.dropchannel == 57)
        {
            //占位，天书集BOSS结算掉落
            UIBattleEndStoryBoss.m_DropListPacket = packet;
        }
        else if (packet.dropchannel == 77)
        {
            //占位，天书集BOSS结算 过期攻击奖励
            UIBattleEndStoryBoss.m_DropListExpirePacket = packet;
        }
        else if (packet.dropchannel == 61)
        {
            //占位，占卜buff
            AugurBuffRewardRoot.Show(packet);
        }
        else if (packet.dropchannel == 63)
        {
            //替换
            if (GameManager.PlayerDataPool == null)
            {
                // Returning here also skips sOnDropReceived and the hero card display; channel 92
                // below behaves the same way.
                return;
            }

            GameManager.PlayerDataPool.m_ReplacementMgr.HandlePacket(packet);
        }
        else if (packet.dropchannel == 67)
        {
            //自选礼盒掉落显示
            DropListWindow.Show(packet , -1f);
        }
        else if (packet.dropchannel == 70)
        {
            // 活动兑换掉落显示
            DropListWindow.Show(packet , -1f);
        }
        else if (packet.dropchannel == 69)
        {
            // Only stored in a static field on UIBombBattleEnd; nothing is shown from this
            // handler.
            UIBombBattleEnd.mPacket = packet;
        }
        else if (packet.dropchannel == 73 ||
                 packet.dropchannel == 74 ||
                 packet.dropchannel == 78)
        {
            //轮盘活动相关的，不需要显示
        }
        else if (packet.dropchannel == 76)
        {
            if (RichmanController.Instance != null)
            {
                // Delivered only while the Richman controller exists; otherwise this channel's
                // drop goes nowhere.
                RichmanController.Instance.SetRoundDropList(packet);
            }
        }
        else if (packet.dropchannel == 81)
        {
            //甜甜圈相关的活动，直接显示安慰奖
            if (UIActivitySugarCruise._instance != null)
            {
                // When the sugar cruise activity window is open the packet is stored on it;
                // otherwise it is shown directly.
                UIActivitySugarCruise.m_DropListPacket = packet;
            }
            else
            {
                DropListWindow.Show(packet , -1f);
            }
        }
        else if (packet.dropchannel == 89
                 || packet.dropchannel == 95
                 || packet.dropchannel == 96
                 || packet.dropchannel == 97
                 || packet.dropchannel == 98
                 || packet.dropchannel == 99)
        {
            DropListWindow.Show(packet , -1f);
        }
        else if (packet.dropchannel == 92)
        {
            //每日抽卡增加的积分能搞
            if (GameManager.PlayerDataPool == null)
            {
                return;
            }

            GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
        }
        else if (packet.dropchannel == 105)
        {
            // 活动兑换掉落显示
            DropListWindow.Show(packet , -1f);
        }
        else
        {
            // Fallback for every unlisted channel. Each currency field is checked on its own, so a
            // drop carrying both yuanbao and gold posts two separate center notices, each
            // formatted from its own string ID with the amount.
            if (packet.drop.has_yuanbao)
            {
                string str = StrDictionary.GetDicByID(5773 , packet.drop.yuanbao);
                Utils.CenterNotice(str , false);
            }

            if (packet.drop.has_bindyuanbao)
            {
                string str = StrDictionary.GetDicByID(6849 , packet.drop.bindyuanbao);
                Utils.CenterNotice(str , false);
            }

            if (packet.drop.has_gold)
            {
                string str = StrDictionary.GetDicByID(5774 , packet.drop.gold);
                Utils.CenterNotice(str , false);
            }

            if (packet.drop.has_exp)
            {
                string str = StrDictionary.GetDicByID(5775 , packet.drop.exp);
                Utils.CenterNotice(str , false);
            }

            if (packet.drop.has_cardexp)
            {
                string str = StrDictionary.GetDicByID(5776 , packet.drop.cardexp);
                Utils.CenterNotice(str , false);
            }

            if (packet.drop.has_stamina)
            {
                string str = StrDictionary.GetDicByID(5777 , packet.drop.stamina);
                Utils.CenterNotice(str , false);
            }

            // Only channel 9 also announces each card drop by name; other unlisted channels get
            // just the currency notices.
            if (packet.dropchannel == 9)
            {
                foreach (_DROP_ITEM item in packet.drop.drops)
                {
                    if (item == null)
                    {
                        continue;
                    }

                    DROPITEMTYPE dropType = (DROPITEMTYPE) item.droptype;
                    if (dropType != DROPITEMTYPE.DROP_ITEM_CARD)
                    {
                        continue;
                    }

                    int cardId = item.dropid;

                    // Cards with no role base steps, or whose first step has no role base record,
                    // are skipped without a notice.
                    Tab_Card cardRecord = TableManager.GetCardByID(cardId , 0);
                    if (cardRecord == null
                        || cardRecord.getRoleBaseIDStepCount() <= 0)
                    {
                        continue;
                    }

                    Tab_RoleBaseAttr roleBase = TableManager.GetRoleBaseAttrByID(cardRecord.GetRoleBaseIDStepbyIndex(0) , 0);
                    if (roleBase == null)
                    {
                        continue;
                    }

                    // The notice text takes the drop count and the name of the role base found
                    // from step index 0.
                    string str = StrDictionary.GetDicByID(16 , item.dropcount , roleBase.Name);
                    Utils.CenterNotice(str , false);
                }
            }
        }

        // Reached by every channel that did not return above, including placeholder channels that
        // do nothing, such as 15 or 73.
        if (sOnDropReceived != null)
        {
            sOnDropReceived(packet.dropchannel);
        }

        if (packet.dropchannel != 1)
        {
            // Collects the hero cards in the drop as Card objects, one per copy, for display.
            List<Card> cards = new List<Card>();
            for (int i = 0; i < packet.drop.drops.Count; i++)
            {
                _DROP_ITEM item = packet.drop.drops[i];
                // Only droptype 1 entries with a positive count are considered; null entries are
                // skipped.
                if (item == null
                    || item.droptype != 1   //非卡牌，跳过
                    || item.dropcount <= 0)
                {
                    continue;
                }

                Tab_Card cardRecord = TableManager.GetCardByID(item.dropid , 0);
                // Of those, only cards whose table record has ClassId 0 are kept; card IDs with no
                // table record are skipped too.
                if (cardRecord == null
                    || cardRecord.ClassId != 0)  //非英雄，跳过
                {
                    continue;
                }

                for (int j = 0; j < item.dropcount; j++)
                {
                    Card card = new Card(item.dropid);
                    // dropDynamicParam holds three values per copy: star, level, awakening. With
                    // dropcount 2 and six params, copy 0 reads indices 0 to 2 and copy 1 reads 3
                    // to 5. With only four params, copy 1 needs index 5, fails the bound check and
                    // keeps the values new Card gave it.
                    if (item.dropDynamicParam != null
                        && j * 3 + 2 < item.dropDynamicParam.Count)
                    {
                        card.Star = item.dropDynamicParam[j * 3];
                        card.Level = item.dropDynamicParam[j * 3 + 1];
                        card.Awakening = item.dropDynamicParam[j * 3 + 2];
                    }

                    cards.Add(card);
                }
            }
            
            // Channel 13 cards go only to the daily sign window. If that window is closed they are
            // not shown anywhere, and CardGainShowController is not used for this channel.
            if (packet.dropchannel == 13 && cards.Count>0) // 签到老虎机
            {
                if (UIDailySign.Ins !=null)
                {
                    UIDailySign.Ins.RecvCard(cards);
                }
               
            }
            else
            {
                if (cards.Count > 0)
                {
                    // Every other channel with at least one hero card shows all of them together
                    // through CardGainShowController.
                    CardGainShowController.Show(cards);
                }
            }
            
        }
    }
}
