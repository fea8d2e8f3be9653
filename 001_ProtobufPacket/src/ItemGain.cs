/*
 * Resolves an item's acquisition routes ("gain" rows) into display names, availability checks and
 * jumps to the matching scene, shop, copy scene or window. The item-id, Item and Tab_Item
 * overloads each narrow down to a gain id, and ItemGainJumpByGainId checks the row before
 * dispatching on ClassId to one Handle*Jump method. Some handlers act at once and invoke the
 * caller's delegate. Others store the row and delegate in static fields and open an OK/Cancel box.
 * That box's *JumpOK callback reads the fields back, performs the jump, invokes the delegate and
 * clears the fields. Because this state is static, only one confirmation can be pending, and a new
 * jump overwrites an unconfirmed one.
 */
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Item;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

//触发物品获得跳转工具类
public class ItemGain
{
    /// <summary>
    /// Handlers invoke it after their jump action. Direct handlers call it at once, and
    /// confirmation flows call it from the OK callback. Failed checks return before it runs.
    /// </summary>
    public delegate void OnItemGainJump();//物品获得跳转后的回调
    /// <summary>
    /// Pending callback for the confirmation flow. It is written together with m_JumpTabItemGain,
    /// invoked by the OK callback, then reset to null.
    /// </summary>
    static OnItemGainJump m_DelOnItemGainJump = null;

    /// <summary>
    /// Gain row waiting for the player to press OK. Every OK callback returns early when it is
    /// null, and each successful callback resets it.
    /// </summary>
    static Tab_ItemGain m_JumpTabItemGain = null;
    /// <summary>
    /// Row carried across a scene change for NPC (ClassId 4) jumps. MoveNpcJumpOk fills it before
    /// requesting the new scene, and MoveNpcJumpOnEnterScene reads it once that scene exists.
    /// </summary>
    static Tab_ItemGain m_JumpTabOnEnterScene = null;
    /// <summary>
    /// Chapter, difficulty and section for a story jump, copied from int params 0, 1 and 2 by
    /// HandleStoryLevelJump. -1 means unset, and StoryLevelJumpOK resets all three to -1 after a
    /// completed jump.
    /// </summary>
    static int m_StoryLevelID = -1;
    static int m_Difficulty = -1;
    static int m_SectionId = -1;

    /// <summary>
    /// Looks up the item row with TableManager.GetItemByID(itemid, 0) and reuses the Item-table
    /// overload. A missing item ends as an empty string further down the chain.
    /// </summary>
    public static string GetItemGainName(int itemid, int index)
    {
        return GetItemGainName(TableManager.GetItemByID(itemid, 0), index);
    }

    public static string GetItemGainName(Item item, int index)
    {
        if (item == null)
        {
            return string.Empty;
        }
        return GetItemGainName(item.GetTable_Item(), index);
    }

    /// <summary>
    /// index picks one of the item's gain ids through GetGainIdbyIndex. The name then comes from
    /// the gain table.
    /// </summary>
    public static string GetItemGainName(Tab_Item tItem, int index)
    {
        if (tItem == null)
        {
            return string.Empty;
        }
        return GetItemGainNameByGainId(tItem.GetGainIdbyIndex(index));
    }

    //!! 注意此函数只负责显示文本，也就是说如果传入组id,则显示的是随机组名字
    public static string GetItemGainNameByGainId(int gainid)
    {
        Tab_ItemGain tGain = TableManager.GetItemGainByID(gainid, 0);//获取物品获得表指针
        if (tGain == null)
        {
            return string.Empty;
        }
        return tGain.Name;
    }

    /// <summary>
    /// Uses the same lookup chain as the name functions, but any missing step yields false instead
    /// of an empty string.
    /// </summary>
    public static bool IsItemGainOpen(int itemid, int index)
    {
        return IsItemGainOpen(TableManager.GetItemByID(itemid, 0), index);
    }

    public static bool IsItemGainOpen(Item item, int index)
    {
        if (item == null)
        {
            return false;
        }
        return IsItemGainOpen(item.GetTable_Item(), index);
    }

    public static bool IsItemGainOpen(Tab_Item tItem, int index)
    {
        if (tItem == null)
        {
            return false;
        }
        return IsItemGainOpenByGainId(tItem.GetGainIdbyIndex(index));
    }

    /// <summary>
    /// The function-unlock check on NeedFunction comes first, then the ClassId branches. ClassId
    /// values with no branch here, such as 7, 13 or 14, fall through to false.
    /// </summary>
    public static bool IsItemGainOpenByGainId(int gainid)
    {
        Tab_ItemGain tGain = TableManager.GetItemGainByID(gainid, 0);
        if (tGain == null)
        {
            return false;
        }
        if (TutorialManager.IsFunctionUnlock(tGain.NeedFunction) == false)
        {
            return false;
        }
        if (tGain.ClassId == 1)//寄灵副本
        {
            // Int param 0 is the copy scene id. The scene counts as open when either the normal
            // IsOpen or the paid IsCostOpen reports it.
            int csid = tGain.GetIntParambyIndex(0);
            if (GameManager.PlayerDataPool.m_AwakenCopyScene == null)
            {
                return false;
            }
            if (GameManager.PlayerDataPool.m_AwakenCopyScene.IsOpen(csid) == false && GameManager.PlayerDataPool.m_AwakenCopyScene.IsCostOpen(csid) == false)
            {
                return false;
            }
            // Param 1 is a one-based stage level, so 0 or less is rejected. Branch ids are
            // zero-based: level 3 gives branch 2, which needs branch 1 passed. Level 1 needs no
            // earlier pass.
            int level = tGain.GetIntParambyIndex(1);
            if (level <= 0)
            {
                return false;
            }
            int branchlevelid = level - 1;
            if (branchlevelid > 0)
            {
                if (GameManager.PlayerDataPool.m_AwakenCopyScene.IsLevelPass(csid, branchlevelid - 1) == false)
                {
                    return false;
                }
            }
            return true;
        }
        else if (tGain.ClassId == 2)//孢子副本
        {
            //孢子副本开启特殊处理
            return true;
        }
        else if (tGain.ClassId == 3)//打开界面
        {
            //开启公会的UI特殊处理
            if (tGain.GetIntParambyIndex(0) == 1 && GameManager.PlayerDataPool.GuildData.Valid == false)
            {
                return false;
            }
            return true;
        }
        else if (tGain.ClassId == 4)//让玩家显示一个npc，寻路过去。
        {
            return true;
        }
        else if (tGain.ClassId == 5)//打开机械之心
        {
            return true;
        }
        else if (tGain.ClassId == 6)//打开普通商店
        {
            return true;
        }
        else if (tGain.ClassId == 8)//打开全图
        {
            return true;
        }
        else if (tGain.ClassId == 9)//空间沙塔
        {
            return true;
        }
        else if (tGain.ClassId == 10)//故事副本
        {
            return true;
        }
        else if (tGain.ClassId == 11) //家园
        {
            return true;
        }
        else if (tGain.ClassId == 12) //公会
        {
            return true;
        }
        // Reached only for ClassId values none of the branches above handle.
        return false;
    }

    //调用此函数获得物品的获得途径，触发跳转
    //delOnItemGainJump：跳转后若此系统界面会关闭，外层需要关闭，比如背包界面。然后在这个里面关闭掉。
    public static void ItemGainJump(int itemid, int index, OnItemGainJump delOnItemGainJump = null, bool bUnifyNotice = false)
    {
        // Jump entry by item id. A missing item, or a missing table row in the next overload,
        // returns without a notice and without calling the delegate.
        ItemGainJump(TableManager.GetItemByID(itemid, 0), index, delOnItemGainJump, bUnifyNotice);
    }

    public static void ItemGainJump(Item item, int index, OnItemGainJump delOnItemGainJump = null, bool bUnifyNotice = false)
    {
        if (item == null)
        {
            return;
        }
        // Takes the row from item.ItemTab, whereas the name and open checks use GetTable_Item().
        ItemGainJump(item.ItemTab, index, delOnItemGainJump, bUnifyNotice);
    }

    public static void ItemGainJump(Tab_Item tItem, int index, OnItemGainJump delOnItemGainJump = null, bool bUnifyNotice = false)
    {
        if (tItem == null)
        {
            return;
        }
        ItemGainJumpByGainId(tItem.GetGainIdbyIndex(index), delOnItemGainJump, bUnifyNotice);
    }

    /// <summary>
    /// Walks from the quartz set to its class through NeedClassId, then jumps with that class's
    /// single GainId. A missing set or class does nothing.
    /// </summary>
    public static void  QuartzSetGainJump(int setid, OnItemGainJump delOnItemGainJump = null, bool bUnifyNotice = false)
    {
        Tab_QuartzSet tSet = TableManager.GetQuartzSetByID(setid, 0);
        if (tSet == null)
        {
            return;
        }
        Tab_QuartzClass tClass = TableManager.GetQuartzClassByID(tSet.NeedClassId, 0);
        if (tClass == null)
        {
            return;
        }
        ItemGainJumpByGainId(tClass.GainId, delOnItemGainJump, bUnifyNotice);
    }
    //!!调用此函数必须判断written物品的信息关闭自己的打开窗口
    public static void ItemGainJumpByGainId(int gainid, OnItemGainJump delOnItemGainJump = null, bool bUnifyNotice = false)
    {
        // Checks run in this order: missing row does nothing, locked function sends the lock
        // notice, and a main player in a relax animation gets center notice 6480. Only after all
        // three does the ClassId dispatch run.
        Tab_ItemGain tGain = TableManager.GetItemGainByID(gainid, 0);
        if (tGain == null)
        {
            return;
        }
        if (TutorialManager.IsFunctionUnlock(tGain.NeedFunction) == false)
        {
            TutorialManager.SendFunctionLockNotice(tGain.NeedFunction);
            return;
        }
        // A null MainPlayer does not block the jump. Only a present player that is in the relax
        // animation stops it.
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }
        // ClassId values not listed below, such as 7, pass every check but perform no jump and
        // never invoke the delegate.
        if (tGain.ClassId == 1)//寄灵副本
        {
            HandleAwakeningMatCSJump(tGain, delOnItemGainJump);
        }
        else if (tGain.ClassId == 2)//孢子副本
        {
            HandleSoulStarCSJump(tGain, delOnItemGainJump, bUnifyNotice);
        }
        else if (tGain.ClassId == 3)//打开界面
        {
            HandleShowUIJump(tGain, delOnItemGainJump);
        }
        else if (tGain.ClassId == 4)//让玩家显示一个npc，寻路过去。
        {
            HandleMoveNpcJump(tGain, delOnItemGainJump);
        }
        else if (tGain.ClassId == 5)//打开机械之心
        {
            HandleDrawCardJump(delOnItemGainJump);
        }
        else if (tGain.ClassId == 6)//打开普通商店
        {
            HandleShopJump(tGain, delOnItemGainJump);
        }
        else if (tGain.ClassId == 8)//打开全图
        {
            HandleMapJump(tGain, delOnItemGainJump);
        }
        else if (tGain.ClassId == 9)//空间沙塔
        {
            HandleTowerCSJump(tGain, delOnItemGainJump);
        }
        else if (tGain.ClassId == 10) //故事副本
        {
            HandleStoryLevelJump(tGain, delOnItemGainJump);
        }
        else if (tGain.ClassId == 11) //家园
        {
            HandleHouseSceneJump(tGain, delOnItemGainJump);
        }
        else if (tGain.ClassId == 12) //公会
        {
            HandleGuildJump(tGain, delOnItemGainJump);
        }
        else if (tGain.ClassId == 13) //商店页签 页数对着服务端
        {
            HandleShopPageJump(tGain, delOnItemGainJump);
        }
        else if (tGain.ClassId == 14)//公会商店
        {
            HandleGuildShopJump(tGain, delOnItemGainJump);
        }
    }

    //显示魂方，必须是第一张卡牌，以为要显示魂方，必须转到第一张
    public static void ShowOrbment()
    {
        // Requires a non-empty card list whose first card has a CardId other than -1.
        // OrbmentController gets both that first card and the whole list.
        List<Card> cardList = GameManager.PlayerDataPool.PlayerCardBag.CardList;
        if (cardList == null)
        {
            return;
        }
        if (cardList.Count <= 0)
        {
            return;
        }
        Card firstCard = cardList[0];
        if (firstCard.CardId == -1)
        {
            return;
        }
        OrbmentController.ShowOrbment(firstCard, cardList);
    }

    //如果是初始副本叉副本的话，变成未开启的随机叉副本
    static int GetNot4AwakenCopyScene(int nCSBaseId)
    {
        // Only id 5 is remapped, to the first id among 1, 2 and 3 for which IsOpen is true. For
        // example, with 1 closed and 2 open, 5 becomes 2. If none of the three is open, 5 is
        // returned unchanged, and any other id passes through as is.
        if( nCSBaseId == 5 )
        {
            for( int i = 1; i < 4; i++ )
            {
                if(GameManager.PlayerDataPool.m_AwakenCopyScene.IsOpen(i))
                {
                    nCSBaseId = i;
                    break;
                }
            }
        }
        return nCSBaseId;
    }

    //寄灵副本跳转
    static void HandleAwakeningMatCSJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null)
    {
        // Handles three outcomes: pay to open a closed copy scene, confirm first playing an
        // earlier branch, or confirm going straight to the branch the row names.
        if (tGain == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_AwakenCopyScene == null)
        {
            return;
        }

        int level = tGain.GetIntParambyIndex(1);//关卡等级
        if (level <= 0)
        {
            return;
        }

        int nCSBaseId = tGain.GetIntParambyIndex(0);//寄灵副本id
        // The remap happens before the name lookup and the open checks, so both the text and the
        // checks use the substituted scene.
        nCSBaseId = GetNot4AwakenCopyScene(nCSBaseId);
        string matcsname = AwakenCopySceneData.GetTableName(nCSBaseId);

        //未开启副本或者需要初始化
        if (GameManager.PlayerDataPool.m_AwakenCopyScene.IsOpen(nCSBaseId) == false && GameManager.PlayerDataPool.m_AwakenCopyScene.IsCostOpen(nCSBaseId) == false)
        {
            Tab_AwakenMatCopyScene tAwakenCS = TableManager.GetAwakenMatCopySceneByID(nCSBaseId, 0);
            if (tAwakenCS == null)
            {
                return;
            }

            // Scene 2 uses the Ren cost. Scene 3 and every other id use the Hen cost.
            int cost = GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostHen;
            if (nCSBaseId == 2)
            {
                cost = GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostRen;
            }
            else if (nCSBaseId == 3)
            {
                cost = GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostHen;
            }

            string dictxt = StrDictionary.GetDicByID(8511, matcsname, cost);//你确定要花{0}{1}初始化[{2}]副本
            // OK sends CG_AWAKENING_COPY_SCENE_COST_OPEN_PAK for the remapped id. Nothing is
            // stored in the static fields and the caller's delegate is not invoked on this path.
            MessageBoxTradeController.showUI(cost, RechargeTipType.OpenAwakenMatCS, dictxt, string.Empty, 3, -1, () =>
            {
                CG_AWAKENING_COPY_SCENE_COST_OPEN_PAK msg = new CG_AWAKENING_COPY_SCENE_COST_OPEN_PAK();
                msg.data.OpenSceneID = nCSBaseId;
                msg.SendPacket();
            }, null, SpecialItemID.BindYuanbao, false);

            return;
        }
        
        //已经开启副本
        int branchlevel = level - 1;//需要到达的分支关卡等级，从0开始
        // Worked example: level 5 gives branch 4. With progress 1 the top reachable branch is 2.
        // Since 2 < 4, the player is asked to play branch 2, shown as 3 because the text uses
        // opentoplevel + 1. With progress 3 the top is 4, which is not below 4, so the direct
        // confirmation below is used instead.
        if (branchlevel > 0)//需要到达的分支关卡大于第二关时弹出特别的确认框
        {
            int passbranchlevel = GameManager.PlayerDataPool.m_AwakenCopyScene.GetProgressLevel(nCSBaseId);//已经过关的分支关卡id，从0开始
            int opentoplevel = passbranchlevel + 1;//能打到的最高分支关id，从0开始
            int MaxLevelNum = 9;
            // Caps the reachable branch at 9. Progress 9 therefore gives 9, not 10.
            if (opentoplevel > MaxLevelNum)//如果已经过最高一关即Boss关时
            {
                opentoplevel = MaxLevelNum;
            }

            //根据实际打开最高分支关来引导打某个分支关
            if (opentoplevel < branchlevel)
            {
                //先向前打一个分支关，再跳转到打相应分支关
                m_JumpTabItemGain = tGain;
                m_DelOnItemGainJump = delOnItemGainJump;
                string txt = StrDictionary.GetDicByID(7348, matcsname, opentoplevel + 1);
                MessageBoxController.OpenOKCancel(txt, string.Empty, AwakeningMatCSBranchJumpOK, null);
                return;
            }
        }
        //直接打由物品描述指定的分支关
        m_JumpTabItemGain = tGain;
        m_DelOnItemGainJump = delOnItemGainJump;
        // Text 7349 is the same confirmation that the map, tower, soul-star and story jumps use.
        MessageBoxController.OpenOKCancel(7349, -1, AwakeningMatCSJumpOK, null);
    }

    //弹出小关卡确认框后直接打到分支关的打开选森界面事件响应函数
    static void AwakeningMatCSBranchJumpOK()
    {
        // Progress is read again here rather than taken from the prompt. The branch jumped to is
        // the one after whatever has been passed at the moment OK is pressed.
        if (m_JumpTabItemGain == null || GameManager.PlayerDataPool.m_AwakenCopyScene == null)
        {
            return;
        }

        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }

        int nCSBaseId = m_JumpTabItemGain.GetIntParambyIndex(0);//寄灵副本id
        nCSBaseId = GetNot4AwakenCopyScene(nCSBaseId);

        //已经开启副本
        int branchlevel = GameManager.PlayerDataPool.m_AwakenCopyScene.GetProgressLevel(nCSBaseId);//已达到的最高分支关卡id
        int newbranchlevel = branchlevel + 1;//跳转的分支关卡id
        UIAwakenMatCS.JumpAwakeningCS(nCSBaseId, newbranchlevel);
        //委托
        if (m_DelOnItemGainJump != null)
        {
            m_DelOnItemGainJump();
        }
        //清除数据
        m_JumpTabItemGain = null;
        m_DelOnItemGainJump = null;
    }

    //打到进入大关卡前的分支关卡的打开选森界面事件响应函数
    static void AwakeningMatCSJumpOK()
    {
        if (m_JumpTabItemGain == null || GameManager.PlayerDataPool.m_AwakenCopyScene == null)
        {
            return;
        }
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }

        int nCSBaseId = m_JumpTabItemGain.GetIntParambyIndex(0);//寄灵副本id
        nCSBaseId = GetNot4AwakenCopyScene(nCSBaseId);
        int level = m_JumpTabItemGain.GetIntParambyIndex(1);//关卡等级
        // Int param 2 is an alternative level. When it is -1 or not above param 1, the jump simply
        // goes to branch level - 1.
        int level2 = m_JumpTabItemGain.GetIntParambyIndex(2);//替代关卡等级
        // Example for the first case: level 3 with level2 of -1 jumps to branch 2.
        if (level2 == -1 || level2 <= level)
        {
            int ntarbranchlevel = level - 1;//需要到达的分支关卡，从0开始
            UIAwakenMatCS.JumpAwakeningCS(nCSBaseId, ntarbranchlevel);
        }
        else
        {
            // Example for the alternative case, with level 2 and level2 5: progress 3 gives a
            // reachable branch of 4 and a target of 4. Since 3 < 4, the jump goes to branch 4.
            // With progress 5 the target 4 is already passed, so the jump goes to branch 4 through
            // the first branch.
            int ncurbranchlevel = GameManager.PlayerDataPool.m_AwakenCopyScene.GetProgressLevel(nCSBaseId);//已达到的最高分支关卡，从0开始
            int ncantobranchlevel = ncurbranchlevel + 1;//能到达的分支关卡，从0开始
            int MaxLevelNum = 9;
            if (ncantobranchlevel > MaxLevelNum)//如果已经过最高一关即Boss关时
            {
                ncantobranchlevel = MaxLevelNum;
            }
            // When even branch level - 1 is out of reach, it returns without jumping, without
            // invoking the delegate and without clearing the stored fields.
            if (ncantobranchlevel < level - 1)
            {
                return;
            }
            int ntarbranchlevel = level2 - 1;//替代的分支关卡id，从0开始
            if (ncurbranchlevel >= ntarbranchlevel)
            {
                UIAwakenMatCS.JumpAwakeningCS(nCSBaseId, ntarbranchlevel);
            }
            else
            {
                UIAwakenMatCS.JumpAwakeningCS(nCSBaseId, ncantobranchlevel);
            }
        }
        //委托
        if (m_DelOnItemGainJump != null)
        {
            m_DelOnItemGainJump();
        }
        //清除数据
        m_JumpTabItemGain = null;
        m_DelOnItemGainJump = null;
    }

    //精灵副本跳转
    static void HandleSoulStarCSJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null, bool bUnifyNotice = false)
    {
        if (tGain == null)
        {
            return;
        }

        int csid = tGain.GetIntParambyIndex(0);//精灵副本id
        // A closed spirit copy scene only shows a notice built from its Name and OpenTips. No
        // state is stored and the delegate is not called.
        if( GameManager.PlayerDataPool.SoulStarCopyScene.IsOpen( csid ) == false )
        {
            Tab_SoulStarCopyScene tSoulSCS = TableManager.GetSoulStarCopySceneByID(csid, 0);
            if (tSoulSCS == null)
            {
                return;
            }
            string txt = StrDictionary.GetDicByID(7347, tSoulSCS.Name, tSoulSCS.OpenTips);//您没有个性化的凝视录,无法参加[{0}]副本//LP_TXT
            Utils.CenterNotice(txt);
            return;
        }

        //委托
        m_JumpTabItemGain = tGain;
        m_DelOnItemGainJump = delOnItemGainJump;
        // bUnifyNotice chooses the shared confirmation text 7349 over the soul-star-specific 7586.
        // The OK callback is the same in both cases.
        if (bUnifyNotice)
        {
            MessageBoxController.OpenOKCancel(7349, -1, SoulStarCSJumpOK, null);
        }
        else
        {
            MessageBoxController.OpenOKCancel(7586, -1, SoulStarCSJumpOK, null); //碎片不足，是否进入关卡获取
        }
    }
    static void SoulStarCSJumpOK()
    {
        if(m_JumpTabItemGain == null)
        {
            return;
        }
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }
        int csid = m_JumpTabItemGain.GetIntParambyIndex(0);//精灵副本id
        StarFuBenRootController.JumpSoulStarCS(csid);
        //委托
        if (m_DelOnItemGainJump != null)
        {
            m_DelOnItemGainJump();
        }
        //清除数据
        m_JumpTabItemGain = null;
        m_DelOnItemGainJump = null;
    }

    //打开界面的跳转
    static void HandleShowUIJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null)
    {
        if (tGain == null)
        {
            return;
        }
        // String param 0 selects the target. "CardBag" opens the bag directly and stores the
        // pending fields, but no callback is attached to clear them. "ShowOrbment" shows the
        // orbment immediately. Any other value is resolved as a UI path by member name.
        if (tGain.GetStrParambyIndex(0) == "CardBag")//特殊处理
        {
            CardBagController.OpenCardBag();
            m_JumpTabItemGain = tGain;
            m_DelOnItemGainJump = delOnItemGainJump;
        }
        else if (tGain.GetStrParambyIndex(0) == "ShowOrbment")//特殊处理
        {
            ShowOrbment();
        }
        else
        {
            UIPathData UIPath = Utils.GetUIPathDataByMemberName(tGain.GetStrParambyIndex(0));
            if (UIPath == null) //没有
            {
                return;
            }
            // For a guild-only window opened by a non-member, the notice's OK calls the delegate
            // captured in the lambda, not the static field. The window is not opened.
            if (tGain.GetIntParambyIndex(0) == 1 && GameManager.PlayerDataPool.GuildData.Valid == false) //没有参加公会
            {
                MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(7479), string.Empty, () => {
                    if (delOnItemGainJump != null)
                    {
                        delOnItemGainJump();
                    }
                }, null, string.Empty, string.Empty, -1, -1, true);
                return;
            }
            m_JumpTabItemGain = tGain;
            m_DelOnItemGainJump = delOnItemGainJump;
            // The stored delegate runs from OnJumpUIOpen once UIManager reports the window.
            // Storing it first lets that static callback find it.
            UIManager.ShowUI(UIPath, OnJumpUIOpen, null, UIStack.StackType.PushAndPop);
        }
    }
	
	/// <summary>
	/// Invokes and clears the pending delegate whatever bSuccess is, so the caller's cleanup also
	/// runs when opening the window fails.
	/// </summary>
	static void OnJumpUIOpen(bool bSuccess, object param)
	{
		if (m_DelOnItemGainJump != null)
		{
			m_DelOnItemGainJump();
		}
		
		m_JumpTabItemGain = null;
		m_DelOnItemGainJump = null;
	}

    //向玩家显示一个npc寻路过去
    static void HandleMoveNpcJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null)
    {
        if( tGain == null )
        {
            return;
        }
        if( ObjManager.MainPlayer == null )
        {
            return;
        }
        if( GameManager.CurScene == null )
        {
            return;
        }
        int nsceneid = tGain.GetIntParambyIndex(0);
        // In the same scene, MonthActivity is closed and the player paths at once to the NPC whose
        // scene-NPC id is int param 1, and the delegate runs immediately. In another scene, the
        // player must first confirm the scene change.
        if( GameManager.RunningScene == nsceneid )
        {
            UIManager.CloseUI(UIInfo.MonthActivity, false); // 打开于在家园 关闭于在家园
            Obj_NPC objnpc = ObjManager.GetObjNPCBySceneNPCID(tGain.GetIntParambyIndex(1));
            ObjManager.MainPlayer.MoveTo(objnpc);
            if (delOnItemGainJump != null)
            {
                delOnItemGainJump();
            }
        }
        else
        {
            Tab_SceneClass tInfo = TableManager.GetSceneClassByID(nsceneid, 0);
            if (tInfo == null)
            {
                return;
            }
            m_JumpTabItemGain = tGain;
            m_DelOnItemGainJump = delOnItemGainJump;
            string txt = StrDictionary.GetDicByID(7456, tInfo.Name);//该功能位于[{0}]场景，您要进入该场景吗？
            MessageBoxController.OpenOKCancel(txt, string.Empty, MoveNpcJumpOK, null, string.Empty, string.Empty, -1, -1, true);
        }
    }
    static void MoveNpcJumpOK()
    {
        if (m_JumpTabItemGain == null)
        {
            return;
        }
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }
        // Moves the row to m_JumpTabOnEnterScene so the NPC step survives the scene change. The
        // pending delegate is discarded here without being invoked.
        m_JumpTabOnEnterScene = m_JumpTabItemGain;
        m_JumpTabItemGain = null;
        m_DelOnItemGainJump = null;

        //进入场景
        if (m_JumpTabOnEnterScene == null)
        {
            return;
        }
        // Requests scene int param 0. The pathing to the NPC happens later, in
        // MoveNpcJumpOnEnterScene.
        GameManager.ReqChangeScene(m_JumpTabOnEnterScene.GetIntParambyIndex(0), false);
    }

    //打开机械之心
    static void HandleDrawCardJump(OnItemGainJump delOnItemGainJump = null)
    {
        // Enters the JiSi scene with no confirmation and no row parameters, then invokes the
        // delegate.
        GameManager.EnterJiSiScene(false);
        //委托
        if (delOnItemGainJump != null)
        {
            delOnItemGainJump();
        }
    }

    /// <summary>
    /// Meant to run after a scene has been entered. It acts only for a carried ClassId 4 row and
    /// only when the running scene equals that row's int param 0. Otherwise it returns quietly.
    /// </summary>
    public static void MoveNpcJumpOnEnterScene()
    {
        if (m_JumpTabOnEnterScene == null)
        {
            return;
        }
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        if (GameManager.CurScene == null)
        {
            return;
        }

        if (m_JumpTabOnEnterScene.ClassId == 4)
        {
            //跳转后处理

            int nsceneid = m_JumpTabOnEnterScene.GetIntParambyIndex(0);
            if (GameManager.RunningScene != nsceneid)
            {
                return;
            }
            Obj_NPC objnpc = ObjManager.GetObjNPCBySceneNPCID(m_JumpTabOnEnterScene.GetIntParambyIndex(1));
            ObjManager.MainPlayer.MoveTo(objnpc);
        }
    }

    //直接打开普通商店
    static void HandleShopJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null)
    {
        if (tGain == null)
        {
            return;
        }
        // Opens the common shop with int param 0 as the goods choice, then runs the delegate
        // immediately with no confirmation.
        ShopController.OpenCommonShopChooseGoods(tGain.GetIntParambyIndex(0));
        //委托
        if (delOnItemGainJump != null)
        {
            delOnItemGainJump();
        }
    }

    //打开全图
    static void HandleMapJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null)
    {
        if (tGain == null)
        {
            return;
        }
        //委托
        m_JumpTabItemGain = tGain;
        m_DelOnItemGainJump = delOnItemGainJump;
        MessageBoxController.OpenOKCancel(7349, -1, MapJumpOK, null);
    }

    static void MapJumpOK()
    {
        if (m_JumpTabItemGain == null)
        {
            return;
        }
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }

        //通知跳转
        MapScene.m_DefaultOpenUI = string.Empty;
        GameManager.EnterMap();
        //委托
        if (m_DelOnItemGainJump != null)
        {
            m_DelOnItemGainJump();
        }
        //清除数据
        m_JumpTabItemGain = null;
        m_DelOnItemGainJump = null;
    }

    //打开家园
    static void HandleHouseSceneJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null)
    {
        if (tGain == null)
        {
            return;
        }
        //委托
        m_JumpTabItemGain = tGain;
        m_DelOnItemGainJump = delOnItemGainJump;
        // Text 8317 is specific to the home jump. The rest follows the confirm-then-OK pattern
        // used by the map jump.
        MessageBoxController.OpenOKCancel(8317, -1, HouseSceneJumpOK, null);
    }

    static void HouseSceneJumpOK()
    {
        if (m_JumpTabItemGain == null)
        {
            return;
        }
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }

        //通知跳转
        MapScene.m_DefaultOpenUI = string.Empty;
        GameManager.EnterHouseScene();
        //委托
        if (m_DelOnItemGainJump != null)
        {
            m_DelOnItemGainJump();
        }
        //清除数据
        m_JumpTabItemGain = null;
        m_DelOnItemGainJump = null;
    }

    //打开公会
    static void HandleGuildJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null)
    {
        if (tGain == null)
        {
            return;
        }

        // The row and delegate are stored even though no confirmation box follows. The guild
        // window opens directly, and the delegate is not invoked on any path here.
        m_JumpTabItemGain = tGain;
        m_DelOnItemGainJump = delOnItemGainJump;

        // Order matters: the global guild switch gives notice 5480, and only after that does the
        // tutorial lock give 5747.
        if (GlobeVar._GameConfig.m_bIsGuildOpen == false)
        {
            Utils.CenterNotice(5480, false);
            return;
        }
        if (TutorialManager.IsFunctionUnlock(Games.GlobeDefine.GameFunction.Guild) == false)
        {
            Utils.CenterNotice(5747, false);
            return;
        }
        if (GameManager.PlayerDataPool.GuildData.Valid)
        {
            // Members get the full guild window with the guild tutorial group preset to step 1.
            // Non-members get the brief window instead.
            UIGuildDetail.m_TutorialGroupOnGuild = TutorialGroup.Guild;
            UIGuildDetail.m_TutorialStepOnGuild = 1;
            UIManager.ShowUI(UIInfo.GuildWindowRoot, null, null, UIStack.StackType.PushAndPop);
        }
        else
        {
            UIManager.ShowUI(UIInfo.GuildBriefRoot, null, null, UIStack.StackType.PushAndPop);
        }
    }

    //打开故事关卡
    static void HandleStoryLevelJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null)
    {
        if (tGain == null)
        {
            return;
        }

        // Requires chapter int param 0 to be unlocked. When a section (param 2) is given, the
        // specific level from chapter, difficulty and section must also be open.
        if (!GameManager.PlayerDataPool.StoryCopySceneData.IsStoryLevelUnlock(tGain.GetIntParambyIndex(0)))
        {
            return;
        }

        if (tGain.GetIntParambyIndex(2) != -1)
        {
	        var data = GameManager.PlayerDataPool.StoryCopySceneData;
	        if (data == null) return;
	        var levelId = StoryLevelTools.GetLevelId(tGain.GetIntParambyIndex(0), tGain.GetIntParambyIndex(1), tGain.GetIntParambyIndex(2));
            if (!data.IsStoryLevelOpen(levelId)) return;
        } 

        m_JumpTabItemGain = tGain;
        m_DelOnItemGainJump = delOnItemGainJump;

        // With fewer than three int params there is no section to open. It returns after storing
        // the pending fields, without a confirmation or delegate call.
        if (tGain.getIntParamCount() < 3) // 不是打开小关卡UI
        {
            return;
        }
        // 打开小关卡UI
        m_StoryLevelID = tGain.GetIntParambyIndex(0);
        m_Difficulty = tGain.GetIntParambyIndex(1);
        m_SectionId = tGain.GetIntParambyIndex(2);
        //委托
        MessageBoxController.OpenOKCancel(7349, -1, StoryLevelJumpOK, null);
        return;
    }

    //打开故事关卡二次确认
    static void StoryLevelJumpOK()
    {
        if (m_JumpTabItemGain == null || m_StoryLevelID == -1)
        {
            return;
        }
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }

        // Tells the map scene to open the story level UI on this chapter. cacheData carries
        // chapter, difficulty and section into that UI, and is created on first use or overwritten
        // on later ones.
        MapScene.m_DefaultOpenUI = UIInfo.StoryLevelUI.bundleName;
        MapScene.m_StoryLevelID = m_StoryLevelID;

        if (StoryLevelUI.cacheData == null)
        {
            StoryLevelUI.cacheData = new StoryLevelUI.CacheData { chapterId = m_StoryLevelID, difficulty = m_Difficulty, sectionId = m_SectionId };
        }
        else
        {
            StoryLevelUI.cacheData.chapterId = m_StoryLevelID;
            StoryLevelUI.cacheData.difficulty = m_Difficulty;
            StoryLevelUI.cacheData.sectionId = m_SectionId;
        }

        // 打开小关卡UI(需要判断是否通关前置关卡)
        if (m_SectionId != -1)
        {
            var data = GameManager.PlayerDataPool.StoryCopySceneData;
            // These early returns, and the team check below, leave the pending fields and story
            // parameters unchanged and do not invoke the delegate.
            if (data == null) return;
            var levelId = StoryLevelTools.GetLevelId(m_StoryLevelID, m_Difficulty, m_SectionId);
            if (!data.IsStoryLevelOpen(levelId)) return;
            CG_REQ_NEW_STORY_LEVEL_PAK msg = new CG_REQ_NEW_STORY_LEVEL_PAK();
            msg.data.LevelId = levelId;
            
			// 再检查队伍是否都满足
			if (TeamHandler.TeamAllCheckOpenOKCancel(() =>
			{
			}))
			{
				return;
			}
			msg.SendPacket();
		}
        else
        {
            GameManager.EnterMap();
        }

        //委托
        if (m_DelOnItemGainJump != null)
        {
            m_DelOnItemGainJump();
        }
        //清除数据
        m_JumpTabItemGain = null;
        m_DelOnItemGainJump = null;
        m_StoryLevelID = -1;
        m_Difficulty = -1;
        m_SectionId = -1;
    }

    //空间沙塔跳转
    static void HandleTowerCSJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null )
    {
        if (tGain == null)
        {
            return;
        }

        //委托
        m_JumpTabItemGain = tGain;
        m_DelOnItemGainJump = delOnItemGainJump;
        MessageBoxController.OpenOKCancel(7349, -1, TowerCSJumpOK, null);
    }
    static void TowerCSJumpOK()
    {
        if (m_JumpTabItemGain == null)
        {
            return;
        }
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }
        // Int param 0 is the tower copy scene id passed to UITowerCopyScene.JumpTowerCS.
        int csid = m_JumpTabItemGain.GetIntParambyIndex(0);//空间沙塔
        UITowerCopyScene.JumpTowerCS(csid);
        //委托
        if (m_DelOnItemGainJump != null)
        {
            m_DelOnItemGainJump();
        }
        //清除数据
        m_JumpTabItemGain = null;
        m_DelOnItemGainJump = null;
    }

    //打开普通商店的指定页
    static void HandleShopPageJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null)
    {
        if (tGain == null)
        {
            return;
        }
        // Opens the normal shop at the page given by int param 0, then runs the delegate
        // immediately.
        ShopController.OpenNormalShopPage(tGain.GetIntParambyIndex(0));
        //委托
        if (delOnItemGainJump != null)
        {
            delOnItemGainJump();
        }
    }

    //打开公会商店
    static void HandleGuildShopJump(Tab_ItemGain tGain, OnItemGainJump delOnItemGainJump = null)
    {
        if( tGain == null )
        {
            return;
        }

        // Non-members are never asked to confirm. They either get the notice for the global switch
        // or the lock notice, or they see the guild brief window, and no delegate is invoked.
        if( GameManager.PlayerDataPool.GuildData.Valid == false )
        {
            if( GlobeVar._GameConfig.m_bIsGuildOpen == false )
            {
                Utils.CenterNotice(5480, false);
                return;
            }
            if( TutorialManager.IsFunctionUnlock(GameFunction.Guild) == false )
            {
                Utils.CenterNotice(5747, false);
                return;
            }
            UIManager.ShowUI(UIInfo.GuildBriefRoot, null, null, UIStack.StackType.PushAndPop);
            return;
        }
        m_JumpTabItemGain = tGain;
        m_DelOnItemGainJump = delOnItemGainJump;
        // Members confirm with text 9412. The OK callback then enters the guild room.
        MessageBoxController.OpenOKCancel(9412, -1, GuildShopJumpOK, null);
    }
    static void GuildShopJumpOK()
    {
        if (m_JumpTabItemGain == null)
        {
            return;
        }
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6480);
            return;
        }
        // Setting the guild room's default UI to the store bundle before entering makes the room
        // open straight into the guild store.
        GuildRoomScene.m_DefaultOpenUI = UIInfo.GuildStoreRoot.bundleName;
        GameManager.EnterGuildRoomScene();
        //委托
        if (m_DelOnItemGainJump != null)
        {
            m_DelOnItemGainJump();
        }
        //清除数据
        m_JumpTabItemGain = null;
        m_DelOnItemGainJump = null;
    }
}
