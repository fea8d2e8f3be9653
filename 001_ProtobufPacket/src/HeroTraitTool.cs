/*
 * Helpers for hero trait skills and their red-dot state. Ids are packed arithmetically: a trait
 * skill id is the hero id times 10 plus the trait type, award table keys divided by 100 give the
 * hero id, and level ids divided by 1000 give it too. GetTraitSkillAttrStr turns one level row
 * into localized attribute text. The IsUnLockNewHeroSkillPos, CanTraitSkillLevelUp and
 * IsSkillOrderRed families each have a no-argument form that scans unlocked heroes in
 * GameManager.PlayerDataPool.PlayerHeroData and stops at the first hit, while CanTraitSkillAward
 * scans the award table. All of them only read tables, player data and preferences.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Games.Protobuf;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using Games;

public class HeroTraitTool
{
    /// <summary>
    /// Packing assumes nTraitType stays within 0 to 9. Hero 12 with type 3 gives 123, while type 10
    /// would give 130, the same id as hero 13 with type 0.
    /// </summary>
    public static int ToTraitSkillId(int nHeroId, int nTraitType)
    {
        return nHeroId * 10 + nTraitType;
    }
    /// <summary>
    /// Inverse of ToTraitSkillId: 123 splits into hero 12 and type 3. It does no validation and
    /// always returns true.
    /// </summary>
    public static bool ParseTraitSkillId(int nTraitSkillId, out int nHeroId, out int nTraitType)
    {
        nHeroId = nTraitSkillId / 10;
        nTraitType = nTraitSkillId % 10;
        return true;
    }

    public static string GetTraitSkillAttrStr(int nTraitSkillLevelId)
    {
        Tab_TraitSkillLevel tabTraitSkillLevel = TableManager.GetTraitSkillLevelByID(nTraitSkillLevelId, 0);
        if (tabTraitSkillLevel == null)
        {
            return string.Empty;
        }

        // Level ids carry the hero id above their last three digits, so level 12005 belongs to
        // hero 12. A missing hero row yields an empty string.
        int nHeroId = nTraitSkillLevelId / 1000;
        Tab_Hero tabHero = TableManager.GetHeroByID(nHeroId, 0);
        if (tabHero == null)
        {
            return string.Empty;
        }

        // Each positive stat field adds one localized fragment followed by a space. A non-empty
        // result therefore ends in a space, and a row with no positive field yields an empty
        // string.
        StringBuilder strBuilder = new StringBuilder();
        string strAttr = string.Empty;

        // FixTarget -1 formats every fragment with template #{7745} and names neither hero nor
        // environment. Any other value names the hero and an environment and uses #{7746} or
        // #{7747}.
        if (tabTraitSkillLevel.FixTarget == -1)
        {
            // Within each of HP, attack, defence and speed, only the first positive field among
            // Add, Percent and Final is shown, in that order. Percent and Final values are divided
            // by 100 and suffixed with %, so a stored 1500 shows as 15%.
            if (tabTraitSkillLevel.MaxHPAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5030), tabTraitSkillLevel.MaxHPAdd);
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.MaxHPPercent > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5030), tabTraitSkillLevel.MaxHPPercent / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.MaxHPFinal > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5030), tabTraitSkillLevel.MaxHPFinal / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.AttackAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5029), tabTraitSkillLevel.AttackAdd);
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.AttackPercent > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5029), tabTraitSkillLevel.AttackPercent / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.AttackFinal > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5029), tabTraitSkillLevel.AttackFinal / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.DefenceAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5031), tabTraitSkillLevel.DefenceAdd);
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.DefencePercent > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5031), tabTraitSkillLevel.DefencePercent / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.DefenceFinal > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5031), tabTraitSkillLevel.DefenceFinal / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.SpeedAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5032), tabTraitSkillLevel.SpeedAdd);
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.SpeedPercent > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5032), tabTraitSkillLevel.SpeedPercent / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.SpeedFinal > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5032), tabTraitSkillLevel.SpeedFinal / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }

            // Crit chance, crit effect, impact chance and impact resist are independent of one
            // another and of the groups above, and are always shown as a percentage.
            if (tabTraitSkillLevel.CritChanceAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5033), tabTraitSkillLevel.CritChanceAdd / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.CritEffectAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5034), tabTraitSkillLevel.CritEffectAdd / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.ImpactChanceAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5035), tabTraitSkillLevel.ImpactChanceAdd / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.ImpactResistAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7745}", StrDictionary.GetDicByID(5036), tabTraitSkillLevel.ImpactResistAdd / 100 + "%");
                strBuilder.Append(strAttr).Append(" ");
            }
        }
        else
        {
            string env = string.Empty;
            // FixTarget 3 takes its label from dictionary entry 9663; every other value goes
            // through CardTool.GetCardEnvironmentName.
            if (tabTraitSkillLevel.FixTarget == 3)
            {
                env = StrDictionary.GetDicByID(9663);
            }
            else
            {
                env = CardTool.GetCardEnvironmentName(tabTraitSkillLevel.FixTarget);
            }

            // Without an environment label no targeted fragment can be built, so the whole result
            // is empty even when stat fields are set.
            if (string.IsNullOrEmpty(env))
            {
                return string.Empty;
            }

            if (tabTraitSkillLevel.MaxHPAdd > 0)
            {
                // Template arguments are hero name, environment, stat name and value. Add and
                // Final go to #{7747} and Percent to #{7746}. Percent and Final are divided by 100
                // but passed without a % suffix, unlike the crit and impact values further down.
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5030), tabTraitSkillLevel.MaxHPAdd });
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.MaxHPPercent > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7746}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5030), tabTraitSkillLevel.MaxHPPercent / 100 });
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.MaxHPFinal > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5030), tabTraitSkillLevel.MaxHPFinal / 100 });
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.AttackAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5029), tabTraitSkillLevel.AttackAdd });
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.AttackPercent > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7746}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5029), tabTraitSkillLevel.AttackPercent / 100 });
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.AttackFinal > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5029), tabTraitSkillLevel.AttackFinal / 100 });
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.DefenceAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5031), tabTraitSkillLevel.DefenceAdd });
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.DefencePercent > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7746}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5031), tabTraitSkillLevel.DefencePercent / 100 });
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.DefenceFinal > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5031), tabTraitSkillLevel.DefenceFinal / 100 });
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.SpeedAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5032), tabTraitSkillLevel.SpeedAdd });
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.SpeedPercent > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7746}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5032), tabTraitSkillLevel.SpeedPercent / 100 });
                strBuilder.Append(strAttr).Append(" ");
            }
            else if (tabTraitSkillLevel.SpeedFinal > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5032), tabTraitSkillLevel.SpeedFinal / 100 });
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.CritChanceAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5033), tabTraitSkillLevel.CritChanceAdd / 100 + "%" });
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.CritEffectAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5034), tabTraitSkillLevel.CritEffectAdd / 100 + "%" });
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.ImpactChanceAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5035), tabTraitSkillLevel.ImpactChanceAdd / 100 + "%" });
                strBuilder.Append(strAttr).Append(" ");
            }

            if (tabTraitSkillLevel.ImpactResistAdd > 0)
            {
                strAttr = StrDictionary.GetClientDictionaryString("#{7747}", new object[] { tabHero.Name, env, StrDictionary.GetDicByID(5036), tabTraitSkillLevel.ImpactResistAdd / 100 + "%" });
                strBuilder.Append(strAttr).Append(" ");
            }
        }

        return strBuilder.ToString();
    }

    public static List<int> GetTraitSkillAwardId(int nHeroId)
    {
        List<int> nIdList = new List<int>();
        // Collects award keys whose value divided by 100 equals the hero id, such as key 1203 for
        // hero 12, in table enumeration order. Entries with a null or empty list, or a null first
        // row, are skipped.
        foreach (var iter in TableManager.GetTraitSkillAward())
        {
            if (iter.Value == null || iter.Value.Count <= 0 || iter.Value[0] == null)
            {
                continue;
            }

            if (iter.Key / 100 == nHeroId)
            {
                nIdList.Add(iter.Key);
            }
        }

        return nIdList;
    }

    public static bool IsUnLockNewHeroSkillPos()
    {
        // Missing player data is reported as nothing to show rather than as an error.
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            return false;
        }
        HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;

        // Null or locked heroes are skipped, and the first unlocked hero with a newly unlocked
        // position makes the result true.
        foreach(Hero hero in heroData.HeroList)
        {
            if (hero == null || hero.Unlocked == false)
            {
                continue;
            }

            if(IsUnLockNewHeroSkillPos(hero.HeroId))
            {
                return true;
            }
        }

        return false;
    }

    public static bool IsUnLockNewHeroSkillPos(int nHeroId)
    {
        // Skill position indices 0, 1 and 2 are checked.
        for (int i = 0; i < 3; i++)
        {
            if (IsUnLockNewHeroSkillPos(nHeroId, i))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// True only when the hero is unlocked, the position has a positive unlock level, HeroData
    /// reports it unlocked, and PlayerPreferenceData says it has not been looked at yet. Any failed
    /// check gives false.
    /// </summary>
    public static bool IsUnLockNewHeroSkillPos(int nHeroId, int nSkillIdx)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            return false;
        }

        HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
        Hero hero = heroData.GetHero(nHeroId);
        if(hero == null || hero.Unlocked == false)
        {
            return false;
        }

        int nUnLockLevel = heroData.GetSkillPosUnlockLevel(nSkillIdx);
        if (nUnLockLevel <= 0)
        {
            return false;
        }

        if (heroData.IsSkillPosUnlock(nSkillIdx) == false)
        {
            return false;
        }

        // Once the preference reports the position as looked at, the result turns false, which
        // removes it from the red-dot count.
        if(PlayerPreferenceData.IsLookUnLockHeroSkillPos(nHeroId, nSkillIdx) == false)
        {
            return true;
        }

        return false;
    }

	/// <summary>
	/// A negative nHeroId, such as the default -1, checks awards of every hero. Otherwise only keys
	/// whose value divided by 100 equals nHeroId are considered, so key 1203 belongs to hero 12.
	/// </summary>
	public static bool CanTraitSkillAward(int nHeroId = -1)
    {
        foreach (var iter in TableManager.GetTraitSkillAward())
        {
            if (nHeroId >= 0)
            {
                if (nHeroId != iter.Key / 100)
                {
                    continue;
                }
            }

            // Returns true on the first award that can be claimed; any other state is ignored.
            if (UITraitSkillAwardItem.GetAwardState(iter.Key) == UITraitSkillAwardItem.E_BtnState.CanGet)
            {
                return true;
            }
        }

        return false;
    }
    public static List<int> GetTraitSkillMaterials()
    {
        List<int> nItemList = new List<int>();
        // Gathers the distinct NeedItemId of the first row of each exchange entry, keeping
        // first-seen order. List.Contains makes the scan quadratic in the number of entries.
        foreach (var iter in TableManager.GetTraitSkillExchange())
        {
            if (nItemList.Contains(iter.Value[0].NeedItemId))
            {
                continue;
            }
            nItemList.Add(iter.Value[0].NeedItemId);
        }

        return nItemList;
    }

    /// <summary>
    /// Mirrors the no-argument IsUnLockNewHeroSkillPos: null player data gives false, and only
    /// unlocked heroes reach the per-hero check.
    /// </summary>
    public static bool CanTraitSkillLevelUp()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            return false;
        }

        HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;

        foreach (Hero hero in heroData.HeroList)
        {
            if (hero == null || hero.Unlocked == false)
            {
                continue;
            }

            if (CanTraitSkillLevelUp(hero.HeroId))
            {
                return true;
            }
        }

        return false;
    }

    public static bool CanTraitSkillLevelUp(int nHeroId)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }

        HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
        if (GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            return false;
        }

        // Each slot index below the length of hero.TraitSkillLevel is passed to
        // HeroData.CanTraitSkillLevelUp with false as its last argument, and the first slot that
        // can level up returns true. An unknown hero gives false.
        Hero hero = heroData.GetHero(nHeroId);
        if (hero != null)
        {
            for (int i = 0; i < hero.TraitSkillLevel.Length; i++)
            {
                if (heroData.CanTraitSkillLevelUp(hero.HeroId, i, false) == false)
                {
                    continue;
                }

                return true;
            }
        }

        return false;
    }

    public static bool IsSkillOrderRed()
    {
        HeroData playerHeroData = GameManager.PlayerDataPool.PlayerHeroData;
        // Any unlocked hero whose skill order should be highlighted makes the whole check true.
        foreach (Hero hero in playerHeroData.HeroList)
        {
            if (hero == null || hero.Unlocked == false)
            {
                continue;
            }

            if (IsSkillOrderRed(hero))
            {
                return true;
            }
        }

        return false;
    }

    public static bool IsSkillOrderRed(Hero hero)
    {
        if (hero == null)
        {
            return false;
        }
        if (hero.Unlocked == false)
        {
            return false;
        }

        // The comparisons below need the player's level, so no logged-in user means no dot.
        // TutorialManager must also report function 124 as unlocked.
        if (LoginData.user == null)
        {
            return false;
        }
        if (TutorialManager.IsFunctionUnlock(124, 0) == false)
        {
            return false; 
        }
        // The preference holds one level per hero; a value of 0 or less shows the dot at once.
        int nLockLevel = PlayerPreferenceData.GetHeroSkillOrderOpenLevel(hero.HeroId);
        if (nLockLevel <= 0)
        {
            return true;
        }

        // If the stored level has reached the player's current level, no position can lie between
        // them, so the dot is off.
        if (nLockLevel >= LoginData.user.level)
        {
            return false;
        }

        HeroData playerHeroData = GameManager.PlayerDataPool.PlayerHeroData;
        // Otherwise the dot shows when some position's unlock level is above the stored level and
        // no higher than the current level. For example, stored 10, player level 25 and positions
        // needing 5, 20 and 40 give true through the 20.
        for (int i = 0; i < 3; i++)
        {
            int needLevel = playerHeroData.GetSkillPosUnlockLevel(i);
            if (needLevel > nLockLevel && needLevel <= LoginData.user.level)
            {
                return true;
            }
        }

        return false;
    }
}
