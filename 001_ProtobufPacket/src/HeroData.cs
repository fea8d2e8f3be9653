/*
 * Keeps the client's copy of the player's heroes, the shared hero level and experience, the
 * current hero, unviewed skins, and the player-level talisman and talisman-skin collections, and
 * keeps them in step with server packets. The GC_HERO_SYNC handler rebuilds this state from a full
 * snapshot. Each other HandlePacket overload applies one incremental change, usually after finding
 * the hero with GetHero by id, and returns quietly when the packet is null or the hero is not
 * found. After changing state, the handlers push the change to the main player model and to
 * whichever UI windows currently have a live instance. The query methods combine these lists with
 * TableManager configuration rows to answer unlock, level-cap and upgrade-cost questions for trait
 * skills, skill slots, skins and talismans.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;

/// <summary>
/// 英雄数据
/// </summary>
public class HeroData
{
    /// <summary>
    /// Experience toward the next hero level. The sync and add-exp packets overwrite it with the
    /// server value; it is never accumulated locally.
    /// </summary>
    private int m_Exp;
    /// <summary>
    /// Owned hero records, replaced with new Hero objects on every GC_HERO_SYNC. Each per-hero
    /// lookup is a linear scan for the first entry whose HeroId matches.
    /// </summary>
    private List<Hero> m_HeroList = new List<Hero>();
    /// <summary>
    /// Hero level shared by all heroes, starting at 1. It gates skill slots and trait skill caps,
    /// and a change to it during a sync triggers a shop reload.
    /// </summary>
    private int m_Level = 1;
    /// <summary>
    /// Id of the active hero, where -1 means none. In that case GetCurHero returns null and the
    /// current-hero getters fall back to -1 or 0.
    /// </summary>
    private int m_CurHeroId = -1;
    /// <summary>
    /// Skin ids added by GC_HERO_SKIN_ADD that DelNewSkin has not yet cleared. IsHaveNewSkin maps
    /// them back to heroes through the skin table.
    /// </summary>
    private List<int> m_NewSkinList = new List<int>(); // 新皮肤
    /// <summary>
    /// Talisman records held at player level rather than inside a Hero. GetTalisman searches them
    /// by Id, the unlock packet appends to the list and the level-up packet changes entries in
    /// place.
    /// </summary>
    private List<_TALISMAN> m_TalismanList = new List<_TALISMAN>();
    /// <summary>
    /// Owned talisman skin ids. The add handler never inserts a duplicate, and a sync replaces the
    /// whole list.
    /// </summary>
    private List<int> m_TalismanSkinList = new List<int>();

    public HeroData()
    {
        // A new instance starts in the same reset state that CleanUp restores.
        CleanUp();
    }


    /// <summary>
    /// Returns every field to its initial value: level 1, exp 0, no current hero and empty lists.
    /// Because m_Level goes back to 1, the next sync reloads the shop unless the packet's level is
    /// also 1.
    /// </summary>
    public void CleanUp()
    {
        m_HeroList.Clear();
        m_Level = 1;
        m_Exp = 0;       
        m_CurHeroId = -1;
        m_NewSkinList.Clear();
        m_TalismanList.Clear();
        m_TalismanSkinList.Clear();
    }

    /// <summary>
    /// Returns the first hero whose HeroId matches, or null if there is none. Almost every query
    /// and handler here finds its hero through this method and does nothing on null.
    /// </summary>
    public Hero GetHero(int nHeroId)
    {
        for (int i = 0; i < m_HeroList.Count; ++i)
        {
            if (m_HeroList[i].HeroId == nHeroId)
            {
                return m_HeroList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Returns -1 when the hero is not in the list. The skin-switch handler also writes -1 to
    /// DyeColorID to clear a dye.
    /// </summary>
    public int GetHeroDyeColor(int nHeroId)
    {
        for (int i = 0; i < m_HeroList.Count; ++i)
        {
            if (m_HeroList[i].HeroId == nHeroId)
            {
                return m_HeroList[i].DyeColorID;
            }
        }
        return -1;
    }

    /// <summary>
    /// Returns null when the hero is not in the list; otherwise returns whatever the hero's
    /// hang-piece slot exposes as its dictionary.
    /// </summary>
    public Dictionary<int, int> GetHeroHangPiece(int nHeroId)
    {
        for (int i = 0; i < m_HeroList.Count; ++i)
        {
            if (m_HeroList[i].HeroId == nHeroId)
            {
                return m_HeroList[i].HangPieceSlot.HangPieceDic;
            }
        }
        return null;
    }


    /// <summary>
    /// 获取特性技能等级
    /// </summary>
    /// <param name="nHeroId"></param>
    /// <param name="nTraitType"></param>
    /// <returns></returns>
    public int GetTraitSkillLevel(int nHeroId, int nTraitType)
    {
        // A hero that is not in the list reads as level 0.
        Hero hero = GetHero(nHeroId);
        if (hero != null)
        {
            return hero.GetTraitSkillLevel(nTraitType);
        }
        return 0;
    }


    /// <summary>
    /// 获取特性技能等级
    /// </summary>
    /// <param name="nTraitSkillId"></param>
    /// <returns></returns>
    public int GetTraitSkillLevel(int nTraitSkillId)
    {
        int nHeroId;
        int nTraitType;
        // Splits a combined trait skill id into hero id and trait type with HeroTraitTool, then
        // delegates to the other overload. An id that fails to parse yields 0.
        if (!HeroTraitTool.ParseTraitSkillId(nTraitSkillId, out nHeroId, out nTraitType))
        {
            return 0;
        }
        return GetTraitSkillLevel(nHeroId, nTraitType);
    }


    /// <summary>
    /// 检查特性技能能否解锁
    /// </summary>
    /// <param name="nTraitSkillId"></param>
    /// <returns></returns>
    public bool IsTraitSkillUnlock(int nTraitSkillId)
    {
        // With no config row the skill counts as locked. A negative PreTraitSkill or a
        // PreTraitSkillLevel of 0 or less means there is no prerequisite.
        Tab_TraitSkill table = TableManager.GetTraitSkillByID(nTraitSkillId, 0);
        if (table == null)
        {
            return false;
        }

        // 没有前置特性技能
        if (table.PreTraitSkill < 0 || table.PreTraitSkillLevel <= 0)
        {
            return true;
        }

        // The prerequisite is itself a combined trait skill id, so its level comes through the
        // parsing overload. For example, PreTraitSkillLevel 3 with the prerequisite at level 2
        // returns false, and at level 3 or higher returns true.
        int nLevel = GetTraitSkillLevel(table.PreTraitSkill);
        if (nLevel < table.PreTraitSkillLevel)
        {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// 获取特性技能当前能达到的最高等级
    /// </summary>
    /// <param name="nTraitSkillId"></param>
    /// <returns></returns>
    public int GetTraitSkillLevelCurMax(int nTraitSkillId)
    {
        // 英雄ID
        int nHeroId = nTraitSkillId / 10;
        // The hero id is the trait skill id with its last digit dropped, so 1023 gives hero 102. A
        // hero that is not in the list has a cap of 0.
        Hero hero = GetHero(nHeroId);
        if (hero == null)
        {
            return 0;
        }        
        // This growth value is compared below against each level row's GrouthMin.
        int nHeroGrouth = hero.GetTraitGrouth();

        int nMaxLevel = 0;
        // Keys in the level table hold a trait skill id and a level as id*100+level; key 102305 is
        // level 5 of trait skill 1023. The loop keeps the highest level whose row meets both the
        // GrouthMin and LevelMin thresholds.
        Dictionary<int, List<Tab_TraitSkillLevel>> dicTable = TableManager.GetTraitSkillLevel();
        foreach (KeyValuePair<int, List<Tab_TraitSkillLevel>> item in dicTable)
        {
            // item.Key 等级ID
            if (item.Key / 100 != nTraitSkillId)
            {
                continue;
            }

            // Only the first row in each key's list is checked. A failed threshold breaks out of
            // the whole loop instead of skipping the entry, so entries that come later in
            // enumeration order are never counted.
            if (nHeroGrouth < item.Value[0].GrouthMin)
            {
                break;
            }

            // Level here is the shared hero level property, not the trait skill's own level.
            if (Level < item.Value[0].LevelMin)
            {
                break;
            }
	
            // For example, key 102305 that passes both thresholds raises nMaxLevel to 5. If no
            // entry passes, the result stays 0.
            int nLevel = item.Key % 100;
            if (nLevel > nMaxLevel)
            {
                nMaxLevel = nLevel;
            }
        }
        return nMaxLevel;
    }
    

    /// <summary>
    /// 获取英雄特性勇气
    /// </summary>
    /// <param name="nHeroId"></param>
    /// <returns></returns>
    public int GetTraitGrouth(int nHeroId)
    {
        // Returns 0 for a hero that is not in the list.
        Hero hero = GetHero(nHeroId);
        if (hero != null)
        {
            return hero.GetTraitGrouth();
        }
        return 0;
    }


    /// <summary>
    /// 检查特性技能能否升级（英雄是否解锁，等级限制，道具是否足够）
    /// </summary>
    /// <param name="nHeroId"></param>
    /// <param name="nTraitType"></param>
    /// <returns></returns>
    public bool CanTraitSkillLevelUp(int nHeroId, int nTraitType, bool bTips = false)
    {
        // The checks run in a fixed order and stop at the first failure. A missing or locked hero
        // fails silently even when bTips is true; the later checks show a notice only when bTips
        // is set.
        Hero hero = GetHero(nHeroId);
        if (hero == null || !hero.Unlocked)
        {
            return false;
        }

        // The hero id and trait type are combined into the table id. A row with LevelMax of 0 or
        // less is treated the same as a missing row.
        int nTraitSkillId = HeroTraitTool.ToTraitSkillId(nHeroId, nTraitType);        
        Tab_TraitSkill table = TableManager.GetTraitSkillByID(nTraitSkillId, 0);

        // 没有配该特性技能
        if (table == null || table.LevelMax <= 0)
        {
            return false;
        }

        // 特性技能的前置条件
        if (!IsTraitSkillUnlock(nTraitSkillId)) 
        {
            // 提示：特性技能未解锁
            if (bTips)
            {
                Utils.CenterNotice(7771, false);
            }
            return false;
        }
        
        // 先看等级上限，再看能否升级
        int nCurLevel = hero.GetTraitSkillLevel(nTraitType);
        // There are two caps. LevelMax is the table's absolute maximum, and
        // GetTraitSkillLevelCurMax gives the cap reachable with the current growth and hero level.
        // Both failures show the same notice id.
        if (nCurLevel >= table.LevelMax)
        {
            // 特性技能的等级已到上限
            if (bTips)
            {
                Utils.CenterNotice(7772, false);
            }
            return false;
        }

        // 检查能否达到更高等级
        int nCurMaxLevel = GetTraitSkillLevelCurMax(nTraitSkillId);
        if (nCurLevel >= nCurMaxLevel)
        {
            // 当前英雄特性技能的等级已到上限
            if (bTips)
            {
                Utils.CenterNotice(7772, false);
            }
            return false;
        }

        // 特性技能当前等级的升级配置
        Tab_TraitSkillLevel levelTable = TableManager.GetTraitSkillLevelByID(nTraitSkillId * 100 + nCurLevel, 0);
        // The cost row is keyed by the current level, trait skill id*100+nCurLevel. Trait 1023 at
        // level 4 reads row 102304 to find the item needed for the upgrade from level 4.
        if (levelTable == null)
        {
            return false;
        }

        // 检查道具是否足够
        int nItemCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(levelTable.NeedItemId);
        // Item count comes from the common pack. If the item's table row is missing, the tip is
        // skipped but the method still returns false.
        if (nItemCount < levelTable.NeedItemNum)
        {
            Tab_Item table_item = TableManager.GetItemByID(levelTable.NeedItemId, 0);
            if (table_item != null && bTips)
            {
                // 提示：道具不足，升级特性技能失败
                Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7770}", table_item.Name), false);
            }
            return false;
        }        
        return true;
    }


    /// <summary>
    /// 获取技能位置解锁等级
    /// </summary>
    /// <param name="nSkillIdx"></param>
    /// <returns></returns>
    public int GetSkillPosUnlockLevel(int nSkillIdx)
    {
        // Only slot indices 1 and 2 have configured unlock levels. Any other index returns 0,
        // which any non-negative Level meets in IsSkillPosUnlock.
        if (nSkillIdx == 1)
        {
            return GlobeVar._GameConfig.m_nHeroSkillUnLock1;
        }
        else if (nSkillIdx == 2)
        {
            return GlobeVar._GameConfig.m_nHeroSkillUnLock2;
        }
        return 0;
    }


    /// <summary>
    /// 技能位置是否解锁
    /// </summary>
    /// <param name="nSkillIdx"></param>
    /// <returns></returns>
    public bool IsSkillPosUnlock(int nSkillIdx)
    {
        if (Level >= GetSkillPosUnlockLevel(nSkillIdx))
        {
            return true;
        }
        return false;
    }


    

    public Hero GetCurHero()
    {
        // Returns null when m_CurHeroId is -1 or names a hero that is not in the list.
        return GetHero(m_CurHeroId);
    }


    public bool IsHaveSkin(int nSkinId)
    {
        // The skin table row gives the owning hero, and ownership is checked in that hero's
        // SkinList. An unknown skin or a hero that is not in the list gives false.
        Tab_HeroSkinData table = TableManager.GetHeroSkinDataByID(nSkinId, 0);
        if (table == null)
        {
            return false;
        }

        Hero hero = GetHero(table.HeroId);
        if (hero == null)
        {
            return false;
        }

        return hero.SkinList.Contains(nSkinId);
    }


    
    public int GetCurHeroCharModelId()
    {
        // Returns -1 when there is no current hero; otherwise the model id comes from the hero's
        // own GetCharModelId.
        Hero curHero = GetCurHero();
        if (curHero == null)
        {
            return -1;
        }

        return curHero.GetCharModelId();
    }

    /// <summary>
    /// 获取英雄升级所需经验UI接口
    /// </summary>
    /// <returns></returns>
    public int GetLevelUpNeedExp_UIShow()
    {
        // Reads the row for the current hero level and returns -1 when no row exists for it.
        Tab_HeroLevel _Hero_Table = TableManager.GetHeroLevelByID(m_Level, 0);
        if (_Hero_Table == null)
        {
            return -1;
        }
        return _Hero_Table.ExpNeed;
    }

    /// <summary>
    /// 获取英雄面板卡牌加成属性
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public int GetCurHeroCardUpRefixAttr(AttrType type)
    {
        Hero curHero = GetCurHero();
        if (curHero == null)
        {
            return 0;
        }
        // The calculation is done in float and floored. An attribute of 500 with a card bonus of
        // 1500 gives floor(500*1500/10000) = 75, and the result is 0 when there is no current
        // hero.
        return Mathf.FloorToInt((float)curHero.GetAttrValue(type) * (float)curHero.GetCardUp() / 10000f);
    }

    public bool IsHeroUnlocked(int nHeroId)
    {
        // A hero that is not in the list counts as locked. Unlocked is a separate flag from
        // Activate, which is set by GC_HERO_ACTIVATE.
        Hero hero = GetHero(nHeroId);
        if (hero == null)
        {
            return false;
        }

        return hero.Unlocked;
    }

    public List<Hero> HeroList
    {
        get
        {
            // Returns the live list. A sync clears and refills this same list object, so a caller
            // that keeps the reference sees the new contents, but Hero objects taken from it
            // earlier are replaced.
            return m_HeroList;
        }
    }


    public int Level
    {
        get
        {
            return m_Level;
        }
    }

    public int Exp
    {
        get
        {
            return m_Exp;
        }
    }

    public int CurHeroId
    {
        get
        {
            return m_CurHeroId;
        }
        set
        {
            // Setting this changes what GetCurHero returns, but none of the model or window
            // updates done by the GC_HERO_SWITCH handler happen.
            m_CurHeroId = value;
        }
    }


    /// <summary>
    /// 新皮肤列表
    /// </summary>
    public List<int> NewSkinList
    {
        get
        {
            // Returns the live list, so changes the caller makes affect IsNewSkin and
            // IsHaveNewSkin directly.
            return m_NewSkinList;
        }
    }


    public List<_TALISMAN> TalismanList
    {
        get
        {
            // Returns the live list that GetTalisman searches and the unlock handler appends to.
            return m_TalismanList;
        }
    }


    public List<int> TalismanSkinList
    {
        get
        {
            // Returns the live list of owned talisman skin ids.
            return m_TalismanSkinList;
        }
    }


    #region Packet
    public void HandlePacket(GC_HERO_SYNC packet)
    {
        if (packet == null)
        {
            return;
        }

        // 初始化HeroList
        m_HeroList.Clear();
        // Each proto hero becomes a new Hero object. Hero references held elsewhere from before
        // the sync no longer point into this list.
        for (int i = 0; i < packet.HeroList.Count; ++i)
        {
            Hero hero = new Hero();
            _HERO proto_hero = packet.HeroList[i];
            hero.BuildFromProtoHero(proto_hero);
            // Alongside each hero, the dye color for that hero's current skin is written to player
            // preferences so the stored dye matches the server's value.
            m_HeroList.Add(hero);

            // 更新英雄皮肤染色
            PlayerPreferenceData.SetCurrSkinDeyColor(proto_hero.CurSkinId, proto_hero.DyeColorID, true);
        }

        // 检查是否要刷新商店
        bool bRefreshShop = (m_Level != packet.Level);

        // bRefreshShop has to be computed before this assignment overwrites the old level. After
        // CleanUp, a first sync at level 12 reloads the shop, while a resync at an unchanged level
        // does not.
        m_Level = packet.Level;
        m_Exp = packet.Exp;
        // The current hero is set directly here, so none of the switch notifications run during a
        // sync.
        m_CurHeroId = packet.CurHeroId;

        // 更新普通皮肤
        GameManager.PlayerDataPool.DefaultSkin_XIAOQI = packet.DefaultSkin;

        // 刷新神秘商店        
        if (bRefreshShop && GameManager.PlayerDataPool.CommonShopsInfo != null)
        {
            // The shop reloads only when the level changed and shop info already exists.
            GameManager.PlayerDataPool.CommonShopsInfo.Reload();
        }

        // 护符同步
        m_TalismanList.Clear();
        // The list now holds the packet's own _TALISMAN objects, which the level-up handler later
        // changes in place.
        m_TalismanList.AddRange(packet.TalismanList);

        // 护符皮肤同步
        m_TalismanSkinList.Clear();
        m_TalismanSkinList.AddRange(packet.TalismanSkinList);
    }

    /// <summary>
    /// 玩家染色（UI使用）
    /// </summary>
    /// <param name="nHeroId"></param>
    /// <returns></returns>
    public int GetHeroOrnamentEffect(int nHeroId)
    {
        // Returns the hero's DyeColorID, or -1 when the hero is not in the list.
        for (int i = 0; i < m_HeroList.Count; ++i)
        {
            if (m_HeroList[i].HeroId == nHeroId)
            {
                return m_HeroList[i].DyeColorID;
            }
        }
        return -1;
    }

    /// <summary>
    /// 英雄技能等级提升
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_SKILL_LEVELUP packet)
    {
        if (packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.HeroId);
        if(hero == null)
        {
            return;
        }

        // Levels are copied slot by slot up to the shorter of the two lengths, and extra packet
        // entries are ignored. A popup opens for each slot whose level rose; old [3,2] with new
        // [4,2] shows one popup for slot 0, from 3 to 4.
        for(int i = 0;i < hero.SkillLevel.Length;++i)
        {
            if (i >= packet.SkillLevel.Count)
            {
                break;
            }
            
            int nOldLevel = hero.SkillLevel[i];
            hero.SkillLevel[i] = packet.SkillLevel[i];
            int nNewLevel = hero.SkillLevel[i];
            if (nNewLevel > nOldLevel)
            {
                HeroSkillUpWindow.Show(packet.HeroId, i, nOldLevel, nNewLevel);
            }
        }

        // The skill window refreshes once, after all slots are updated.
        if(HeroSkillWindow.Instance != null)
        {
            HeroSkillWindow.Instance.HandleHeroSkillLevelUp();
        }
    }

    /// <summary>
    /// 英雄切换
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_SWITCH packet)
    {
        if (packet == null)
        {
            return;
        }

        // This is set before anything below reads the current hero, so GetCurHero and
        // GetCurHeroCharModelId resolve to the new hero.
        m_CurHeroId = packet.HeroId;

        //仓库主角皮肤染色
        int nDyeColorID = -1;
        // These defaults of -1 dye and an empty dictionary are used when no current hero can be
        // found.
        Dictionary<int, int> hangPieceDic = new Dictionary<int, int>();
        // Dye and hang pieces are read through the global PlayerHeroData instance, while the model
        // id below comes from this instance.
        if (GameManager.PlayerDataPool.PlayerHeroData != null)
        {
            HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
            if (heroData != null)
            {
                Hero hero = heroData.GetCurHero();
                if (null != hero)
                {
                    nDyeColorID = hero.DyeColorID;
                    hangPieceDic = hero.HangPieceSlot.HangPieceDic;
                }
            }
        }

        if (ObjManager.MainPlayer != null)
        {
            // A relax animation tied to an NPC dialog is stopped before the model is swapped.
            if (ObjManager.MainPlayer.IsRelaxWithNpcDialog())
            {
                ObjManager.MainPlayer.StopRelaxAnimWithNpcDialog();
            }
            ObjManager.MainPlayer.UpdatePlayerModel(GetCurHeroCharModelId(), nDyeColorID, hangPieceDic);            

            if (GameManager.PlayerDataPool.PlayerHeroData != null)
            {
                Hero hero = GetCurHero();
                if (hero != null)
                {
                    // Title, ornament effect and, outside scene 2100, the summoned talisman are
                    // reapplied for the new hero.
                    ObjManager.MainPlayer.OnUpdateTitle(GameManager.PlayerDataPool.TitleData.GetHeroTitleId(hero.HeroId), GameManager.PlayerDataPool.TitleData.GetHeroTitleName(hero.HeroId));
                    ObjManager.MainPlayer.ChangeOrnamentEffect(hero.OrnamentEffectId);
                    // 2100为战斗场景
                    if (GameManager.RunningScene != 2100)
                    {
                        ObjManager.MainPlayer.UpdateCallTalisman(hero.GetCurTalismanSkinId());
                    }
                }
            }
        }
        // This static flag is set before any window is notified.
        HeroSkinWindow.m_CurShowSkin = true;
        // Each window, controller and red point is refreshed only when its instance currently
        // exists.
        if (HeroController.Instance != null)
        {
            HeroController.Instance.HandleHeroSwitch(GetCurHero());
        }
        if (HeroSkillWindow.Instance != null)
        {
            HeroSkillWindow.Instance.HandleHeroSwitch();
        }
        if (HeroSkinWindow.Instance != null)
        {
            HeroSkinWindow.Instance.HandleHeroSwitch();
        }
        if (MainUI.Ins != null)
        {
            MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Hero);
        }
        if (GuildMainRoot.Ins != null)
        {
            GuildMainRoot.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Hero);
        }
        if (HeroOrnamentWindows.mInstance != null)
        {
            HeroOrnamentWindows.mInstance.HandleHeroSwitch();
        }
        if (HeroAppearanceWindow.Instance != null)
        {
            HeroAppearanceWindow.Instance.HandleHeroSwitch();
        }
        if (HeroTalismanWindow.Instance != null)
        {
            HeroTalismanWindow.Instance.HandleHeroSwitch();
        }
    }

    

    /// <summary>
    /// 经验增加
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_ADDEXP packet)
    {
        if(packet == null)
        {
            return;
        }
        // Exp is replaced with an absolute value. The level changes only when the packet carries
        // one; otherwise old and new levels are equal and the level-up effects below are skipped.
        m_Exp = packet.Exp;
        int nOldLevel = m_Level;
        int nNewLevel = nOldLevel;
        if (packet.has_Level)
        {
            m_Level = packet.Level;
            nNewLevel = m_Level;
        }

        if (HeroSkillWindow.Instance != null)
        {
            HeroSkillWindow.Instance.HandleHeroAddExp();
        }

        // The player frame is updated with the possibly new level and the new exp.
        if (PlayerFrameController.Instance() != null)
        {
            PlayerFrameController.Instance().UpdateLevel(m_Level);
            PlayerFrameController.Instance().UpdateExp(m_Level, m_Exp);            
        }

        // Only an increase runs the level-up hook and popup. Going from 9 to 11 passes both
        // numbers, so one popup covers the whole jump.
        if(nNewLevel > nOldLevel)
        {
            GameManager.PlayerDataPool.OnHeroLevelUp();
            HeroLevelUpController.TryShow(nOldLevel, nNewLevel, null);
        }

        //主线任务更新
        if (UIDelegate.OnUpdateLevel != null)
            UIDelegate.OnUpdateLevel();
    }

    /// <summary>
    /// 解锁英雄
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_UNLOCK packet)
    {
        if (packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.HeroId);
        if (hero == null)
        {
            return;
        }

        // Only the Unlocked flag is set; activation is a separate packet. A hero that is unlocked
        // but not activated is what IsHaveHeroCanActivate looks for.
        hero.Unlocked = true;

        // TableId为6712的模板：恭喜！{0}已经解锁！
        Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{6712}", hero.GetName()), false);

        if (MainUI.Ins != null)
        {
            MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Hero);
        }
        if (GuildMainRoot.Ins != null)
        {
            GuildMainRoot.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Hero);
        }
    }
    /// <summary>
    /// 英雄皮肤激活
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_SKIN_ADD packet)
    {
        if(packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.HeroId);
        if(hero == null)
        {
            return;
        }

        // A repeated packet is ignored, so neither list gets the id twice and the add animation
        // does not replay.
        if (hero.SkinList.Contains(packet.SkinId))
        {
            return;
        }

        hero.SkinList.Add(packet.SkinId);
        // The skin is also flagged as unviewed until DelNewSkin removes it.
        m_NewSkinList.Add(packet.SkinId);

        if(HeroSkinWindow.Instance != null)
        {
            HeroSkinWindow.Instance.HandleHeroSkinAdd();
        }

        if(HeroController.Instance != null)
        {
            HeroController.Instance.PlayAddSkinAnim(packet.HeroId);
        }        
    }

    /// <summary>
    /// 英雄切换皮肤返回
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_SKIN_SWITCH packet)
    {
        if(packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.HeroId);
        if(hero == null)
        {
            return;
        }

        // Switching is accepted only to a skin the hero already owns.
        if (!hero.SkinList.Contains(packet.SkinId))
        {
            return;
        }

        hero.CurSkinId = packet.SkinId;
        hero.DyeColorID = -1;//切换皮肤自动清除染色
        // The main player model is rebuilt only for the current hero and only while the role is
        // not masked.
        if (hero.HeroId == m_CurHeroId && !GameManager.PlayerDataPool.IsRoleMasking)
        {
            if (null != ObjManager.MainPlayer)
            {
                ObjManager.MainPlayer.UpdatePlayerModel(hero.GetCharModelId(), hero.DyeColorID, hero.HangPieceSlot.HangPieceDic);
            }
        }

        if (packet.HeroId == m_CurHeroId)
        {
            // The login model id is updated for the current hero even while the role is masked.
            LoginData.user.modelid = hero.GetCharModelId();
        }

        if(HeroSkinWindow.Instance != null)
        {
            HeroSkinWindow.Instance.HandleHeroSkinSwitch();
        }

        if(HeroController.Instance != null)
        {
            HeroController.Instance.HandleHeroSkinSwitch();
        }
    }

    /// <summary>
    /// 英雄颜色变化变化返回
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_CHANGE_DYE_COLOR packet)
    {
        if (packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.HeroId);
        if (hero == null)
        {
            return;
        }

        hero.DyeColorID = packet.dyeColorId;
        // The dye is written to preferences only when the hero has a current skin, since CurSkinId
        // -1 has no entry to key it by.
        if (hero.CurSkinId != -1)
        {
            PlayerPreferenceData.SetCurrSkinDeyColor(hero.CurSkinId, hero.DyeColorID, true);
        }
        if (hero.HeroId == m_CurHeroId && !GameManager.PlayerDataPool.IsRoleMasking)
        {
            if (null != ObjManager.MainPlayer)//玩家染色
            {
                ObjManager.MainPlayer.UpdatePlayerModel(hero.GetCharModelId(), hero.DyeColorID, hero.HangPieceSlot.HangPieceDic);
            }
            
        }

        // The dye panel is passed the packet's color id.
        if (null != UIDyeColorPanel.Ins)
        {
            UIDyeColorPanel.Ins.HandleHeroChangeColor(packet.dyeColorId);
        }
    }

    /// <summary>
    /// 器灵装备
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HANGPIECE_EQUIP packet)
    {
        if (packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.heroId);
        // The packet is applied only to a hero that has a hang-piece slot.
        if (hero == null || hero.HangPieceSlot == null)
        {
            return;
        }

        // The slot applies the packet itself. After that, the current hero's model is rebuilt with
        // its dye and updated hang pieces unless the role is masked.
        hero.HangPieceSlot.HandlePacket(packet);

        if (ObjManager.MainPlayer != null && hero.HeroId == m_CurHeroId && !GameManager.PlayerDataPool.IsRoleMasking)
        {
            int nHeroColor = hero.DyeColorID;
            ObjManager.MainPlayer.UpdatePlayerModel(GetCurHeroCharModelId(), nHeroColor, hero.HangPieceSlot.HangPieceDic);
        }
    }


    /// <summary>
    /// 器灵卸载
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HANGPIECE_UNLOAD packet)
    {
        if (packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.heroId);
        if (hero == null || hero.HangPieceSlot == null)
        {
            return;
        }

        // The slot removes the piece as the packet says, and the model is then rebuilt as in the
        // equip handler.
        hero.HangPieceSlot.HandlePacket(packet);

        if (ObjManager.MainPlayer != null && hero.HeroId == m_CurHeroId && !GameManager.PlayerDataPool.IsRoleMasking)
        {
            int nHeroColor = hero.DyeColorID;
            ObjManager.MainPlayer.UpdatePlayerModel(GetCurHeroCharModelId(), nHeroColor, hero.HangPieceSlot.HangPieceDic);
        }
    }


    /// <summary>
    /// 英雄碎片增加
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_PIECE_ADD packet)
    {
        if (packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.HeroId);
        if (hero == null)
        {
            return;
        }

        // Unlike the skin add handler, there is no duplicate check before adding the piece.
        hero.Piece.Add(packet.PieceId);
    }

    /// <summary>
    /// 英雄激活
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_ACTIVATE packet)
    {
        if (packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.HeroId);
        if (hero == null)
        {
            return;
        }

        // Setting Activate and opening the show window happen before the red points refresh.
        hero.Activate = true;

        // 显示解锁界面
        HeroShowActiveController.Open(hero);

        if (MainUI.Ins != null)
        {
            MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Hero);
        }
        if (GuildMainRoot.Ins != null)
        {
            GuildMainRoot.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Hero);
        }
    }

    /// <summary>
    /// 染色状态
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_ORNAMENTEFFECT_UPDATE packet)
    {
        if(packet == null)
        {
            return;
        }

        // Null entries and heroes that are not in the list are skipped.
        for(int i = 0;i < packet.HeroList.Count;++i)
        {
            if(packet.HeroList[i] == null)
            {
                continue;
            }
            Hero hero = GetHero(packet.HeroList[i].HeroID);
            if(hero == null)
            {
                continue;
            }

            // The ornament id is overwritten only when the entry carries one. The effect is still
            // reapplied to the current hero either way.
            if(packet.HeroList[i].has_OrnamentEffectID)
            {
                hero.OrnamentEffectId = packet.HeroList[i].OrnamentEffectID;
            }

            if (hero.HeroId == m_CurHeroId && !GameManager.PlayerDataPool.IsRoleMasking)
            {
                if (null != ObjManager.MainPlayer)//玩家染色
                {
                    ObjManager.MainPlayer.ChangeOrnamentEffect(hero.OrnamentEffectId);
                }
            }
        }

        if(GameManager.PlayerDataPool.OrnamentEffect != null)
        {
            // The ornament effect handler runs once, after all entries are processed.
            GameManager.PlayerDataPool.OrnamentEffect.UpdateHandler(); 
        }
        
    }


    /// <summary>
    /// 英雄特性技能升级
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_TRAIT_SKILL_LEVELUP packet)
    {
        if (packet == null)
        {
            return;            
        }

        Hero hero = GetHero(packet.HeroId);
        if (hero == null)
        {
            return;
        }
        // The packet sets the level as an absolute value for the given trait type, not as an
        // increment.
        hero.SetTraitSkillLevel(packet.TraitSkillType, packet.TraitSkillLevel);
    }


    /// <summary>
    /// 更新英雄特性勇气标记
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_HERO_TRAIT_SKILL_AWARD packet)
    {
        if (packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.HeroId);
        if (hero == null)
        {
            return;
        }
        // The award flag is replaced as a whole with the packet's value.
        hero.TraitAwardFlag = packet.AwardFlag;
    }


    #endregion

    // 检查是否是新皮肤（未查看状态）
    public bool IsNewSkin(int nSkinId)
    {
        return m_NewSkinList.Contains(nSkinId);
    }

    // 删除新皮肤标记
    public void DelNewSkin(int nSkinId)
    {
        // The add handler never stores a duplicate, so a single Remove clears the flag fully.
        if (m_NewSkinList.Contains(nSkinId))
        {
            m_NewSkinList.Remove(nSkinId);
        }
    }

    // 查看英雄是否有新皮肤没查看
    public bool IsHaveNewSkin(int nHeroId)
    {
        // -1 means no hero, so it has no new skins.
        if (nHeroId == -1)
        {
            return false;
        }

        for (int i = 0; i < m_NewSkinList.Count; ++i)
        {
            // Each unviewed skin is mapped to its hero through the skin table, and skins with no
            // row are skipped.
            Tab_HeroSkinData skinData = TableManager.GetHeroSkinDataByID(m_NewSkinList[i], 0);
            if (skinData == null)
            {
                continue;
            }

            if (skinData.HeroId == nHeroId)
            {
                return true;
            }
        }

        return false;
    }


    public bool IsHaveHeroCanActivate()
    {
        for (int i = 0; i < m_HeroList.Count; ++i)
        {
            if (m_HeroList[i] == null)
            {
                continue;
            }

            // Returns true on the first hero that is unlocked but not yet activated, skipping null
            // entries.
            if (m_HeroList[i].Unlocked && !m_HeroList[i].Activate)
            {
                return true;
            }
        }
        return false;
    }


    public _TALISMAN GetTalisman(int nTalismanId)
    {
        // -1 means no talisman, so the scan is skipped.
        if (nTalismanId == -1)
        {
            return null;
        }
        for (int i = 0; i < m_TalismanList.Count; ++i)
        {
            // Null entries are skipped, and the first record with a matching Id is returned.
            if (m_TalismanList[i] != null && m_TalismanList[i].Id == nTalismanId)
            {
                return m_TalismanList[i];
            }
        }
        return null;        
    }


    // 检查是否已解锁护符
    public bool IsHaveTalisman(int nTalismanId)
    {
        // A talisman counts as owned once it is in m_TalismanList, either from a sync or from the
        // unlock handler.
        return GetTalisman(nTalismanId) != null;
    }


    /// <summary>
    /// 获取当前英雄当前环境下的护符皮肤
    /// </summary>
    /// <returns></returns>
    public int GetCurHeroTalismanSkinId()
    {
        Hero hero = GetCurHero();
        if (hero == null)
        {
            return -1;
        }
        return hero.GetCurTalismanSkinId();
    }

    /// <summary>
    /// 获取满级的解锁护符数量（5级）
    /// </summary>
    /// <returns></returns>
    public int GetFullUnlockTalismanCount()
    {
        int nNum = 0;
        for (int i = 0; i < m_TalismanList.Count; ++i)
        {
            // Counts talismans at level 5 or higher, skipping null entries.
            if (m_TalismanList[i] != null && m_TalismanList[i].Level >= 5)
            {
                nNum++;
            }
        }
        return nNum;
    }

    #region packet
    /// <summary>
    /// 增加护符皮肤
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_TALISMAN_SKIN_ADD packet)
    {
        if (packet == null)
        {
            return;
        }

        // A skin that is already owned is ignored, so no popup is shown for it again.
        if (m_TalismanSkinList.Contains(packet.SkinId))
        {
            return;
        }
        m_TalismanSkinList.Add(packet.SkinId);

        if (TalismanSkinWindow.Instance != null)
        {
            TalismanSkinWindow.Instance.HandleSkinAdd();
        }

        // The new-skin popup is shown even when the skin window is closed.
        TalismanNewSkinWindow.Show(packet.SkinId);
    }


    /// <summary>
    /// 切换护符皮肤
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_TALISMAN_SKIN_CHANGE packet)
    {
        if (packet == null)
        {
            return;
        }
        
        Hero hero = GetHero(packet.HeroId);
        if (hero == null)
        {
            return;
        }

        // The skin's table row decides which environment slot it fills. A skin whose environment
        // has no entry in the hero's CurTalismanSkin is ignored.
        Tab_TalismanSkin table = TableManager.GetTalismanSkinByID(packet.SkinId, 0);
        if (table == null)
        {
            return;
        }

        if (!hero.CurTalismanSkin.ContainsKey(table.EnvType))
        {
            return;
        }   
        
        // The effective skin is read before and after the write. If writing this slot leaves
        // GetCurTalismanSkinId unchanged, the main player's summoned talisman is not touched.
        int nOldSkinId = hero.GetCurTalismanSkinId();

        hero.CurTalismanSkin[table.EnvType] = packet.SkinId;

        int nNewSkinId = hero.GetCurTalismanSkinId();
        
        if (packet.HeroId == m_CurHeroId 
            && nOldSkinId != nNewSkinId
            && ObjManager.MainPlayer != null 
            && GameManager.RunningScene != 2100)
        {
            // This passes the packet's skin id, and only for the current hero outside scene 2100.
            ObjManager.MainPlayer.UpdateCallTalisman(packet.SkinId);
        }

        // The windows refresh whether or not the effective skin changed.
        if(TalismanSkinWindow.Instance != null)
        {
            TalismanSkinWindow.Instance.HandleSkinChange();
        }

        if (HeroController.Instance != null)
        {
            HeroController.Instance.HandleTalismanSkinChange();
        }

        if (TalismanInfoWindow.Instance != null)
        {
            TalismanInfoWindow.Instance.HandleTalismanSkinChange();
        }

        if (HeroTalismanWindow.Instance != null)
        {
            HeroTalismanWindow.Instance.HandleTalismanSkinChange();
        }                
     }

    /// <summary>
    /// 解锁护符
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_TALISMAN_UNLOCK packet)
    {
        if (packet == null)
        {
            return;
        }

        if (IsHaveTalisman(packet.TalismanId))
        {
            return;
        }

        // The new record is created locally at level 1. A talisman already owned is skipped
        // earlier, so the list never gets a duplicate Id.
        _TALISMAN unlockTalisman = new _TALISMAN();
        unlockTalisman.Id = packet.TalismanId;
        unlockTalisman.Level = 1;
        m_TalismanList.Add(unlockTalisman);

        if(TalismanInfoWindow.Instance != null)
        {
            // The packet's AddSkin value is forwarded so the info window can react to it.
            TalismanInfoWindow.Instance.HandleTalismanUnlock(packet.AddSkin);
        }
    }


    /// <summary>
    /// 升级护符
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_TALISMAN_LEVELUP packet)
    {
        if (packet == null)
        {
            return;
        }

        _TALISMAN talisman = GetTalisman(packet.TalismanId);
        if (talisman == null)
        {
            return;
        }
        // The level is raised by exactly one here and is not read from the packet, so each packet
        // that arrives adds one level.
        talisman.Level++;

        if(HeroTalismanWindow.Instance != null)
        {
            HeroTalismanWindow.Instance.HandleTalismanLevelUp();
        }
        if(TalismanInfoWindow.Instance != null)
        {
            TalismanInfoWindow.Instance.HandleTalismanLevelUp();
        }
    }


    /// <summary>
    /// 装备护符
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_TALISMAN_EQUIP packet)
    {
        if (packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.HeroId);
        if (hero == null)
        {
            return;
        }

        // The effective skin is compared before and after the equip, so the model and controller
        // update only when the visible skin changes.
        int nOldSkinId = hero.GetCurTalismanSkinId();
        hero.CurTalismanId = packet.TalismanId;
        int nNewSkinId = hero.GetCurTalismanSkinId();

        // The main player and HeroController are updated only for the current hero whose skin
        // changed, but both info windows refresh for any equip.
        if (packet.HeroId == m_CurHeroId && nOldSkinId != nNewSkinId)
        {
            if (ObjManager.MainPlayer != null && GameManager.RunningScene != 2100)
            {
                ObjManager.MainPlayer.UpdateCallTalisman(nNewSkinId);
            }

            if (HeroController.Instance != null)
            {
                HeroController.Instance.HandleTalismanSkinChange();
            }
        }       

        if (TalismanInfoWindow.Instance != null)
        {
            TalismanInfoWindow.Instance.HandleTalismanEquip();
        }
        if (HeroTalismanWindow.Instance != null)
        {
            HeroTalismanWindow.Instance.HandleTalismanEquip();
        }
    }

    
    /// <summary>
    /// 卸下护符
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(GC_TALISMAN_UNEQUIP packet)
    {
        if (packet == null)
        {
            return;
        }

        Hero hero = GetHero(packet.HeroId);
        if (hero == null)
        {
            return;
        }
        
        // -1 means no talisman is equipped. Unlike equip, the current hero always gets an update
        // with -1, without comparing skins.
        hero.CurTalismanId = -1;
        if (packet.HeroId == m_CurHeroId)
        {
            if (ObjManager.MainPlayer != null && GameManager.RunningScene != 2100)
            {
                ObjManager.MainPlayer.UpdateCallTalisman(-1);
            }
            if (HeroController.Instance != null)
            {
                HeroController.Instance.HandleTalismanSkinChange();
            }
        }

        if (TalismanInfoWindow.Instance != null)
        {
            TalismanInfoWindow.Instance.HandleTalismanUnEquip();
        }
        if (HeroTalismanWindow.Instance != null)
        {
            HeroTalismanWindow.Instance.HandleTalismanUnEquip();
        }
    }
    #endregion

}
