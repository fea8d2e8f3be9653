/*
 * Wraps either a player card or the player's hero in one view, so callers can read level, star,
 * experience and icon without checking which kind they hold. Each constructor copies values once,
 * so the adapter is a snapshot. GetNewOne looks the card or hero up again in the player data pool
 * and builds a fresh adapter when current values are needed. LevelUpExpNeed picks the hero or card
 * level table depending on which reference is set, and DiffExp sums it over a range of levels.
 */
using UnityEngine;
using System;
using Games.Events;

public class CardAdapter
{
    /// <summary>
    /// Each constructor sets exactly one of m_refCard and m_refHero. IsHero, SetHeadIcon,
    /// GetLevelMax, GetNewOne and LevelUpExpNeed branch on which one is non-null.
    /// </summary>
    Card m_refCard = null;
    Hero m_refHero = null;


    public CardAdapter(Card card)
    {
        m_refCard = card;
        Guid = card.Guid;
        Level = card.Level;
        Star = card.Star;
        Awakening = card.Awakening;
        TabId = card.CardId;
        Exp = card.Exp;
        IntimacyExp = card.GetIntimacyExp();
        Rare = card.GetRare();
        LoveLevel = 0;
        // The love level comes from the shared love bag, keyed by the card's Guid. It stays 0 when
        // the card has no entry there.
        if (GameManager.PlayerDataPool.CardLoveBag.GetCardLove(card.Guid) != null)
        {
            LoveLevel = GameManager.PlayerDataPool.CardLoveBag.GetCardLove(card.Guid).Level;
        }
        IntimacyLevel = card.GetIntimacyLevel();
        IsBaby = card.IsBaby;
    }

    public CardAdapter(Hero hero)
    {
        m_refHero = hero;
        Guid = 0;
        // Hero level and experience are read from the shared hero data in the player data pool,
        // not from the passed hero. IntimacyExp, IntimacyLevel and LoveLevel keep their default of
        // 0.
        Level = GameManager.PlayerDataPool.PlayerHeroData.Level;
        Star = 0;
        Awakening = 0;
        TabId = hero.HeroId;
        Exp = GameManager.PlayerDataPool.PlayerHeroData.Exp;
        // Rare is fixed at 3 for every hero, and Guid, Star and Awakening are 0.
        Rare = 3;
        IsBaby = false;
    }

    public ulong Guid
    {
        private set;
        get;
    }

    public int Exp
    {
        private set;
        get;
    }

    /// <summary>
    /// 卡牌等级
    /// </summary>
    public int Level
    {
        private set;
        get;
    }

    /// <summary>
    /// 星级
    /// </summary>
    public int Star
    {
        private set;
        get;
    }

    /// <summary>
    /// 觉醒等级
    /// </summary>
    public int Awakening
    {
        private set;
        get;
    }

    /// <summary>
    /// 表的ID（卡牌ID CardID)
    /// </summary>
    public int TabId
    {
        private set;
        get;
    }

    /// <summary>
    /// 稀有度
    /// </summary>
    public int Rare
    {
        private set;
        get;
    }

    public int IntimacyExp
    {
        private set;
        get;
    }

    /// <summary>
    /// Unlike the other properties, LoveLevel can also be set from outside after construction.
    /// </summary>
    public int LoveLevel
    {
        set;
        get;
    }

    public int IntimacyLevel
    {
        private set;
        get;
    }

    /// <summary>
    /// 是否宝宝卡
    /// </summary>
    public bool IsBaby
    {
        private set;
        get;
    }


    /// <summary>
    /// 设置卡牌头像
    /// </summary>
    public void SetHeadIcon(UISprite sprite)
    {
        if (sprite == null)
        {
            return;
        }

        if (m_refCard != null)
        {
            m_refCard.SetLittleHeadIcon(sprite);
        }
        else if (m_refHero != null)
        {
            // A hero's head sprite is loaded from the hero's own atlas and icon names through
            // AssetManager.
            AssetManager.SetSprite(sprite, m_refHero.GetHeroHeadAtlas(), m_refHero.GetHeroHeadIcon());
        }
        else
        {
            sprite.spriteName = string.Empty;
        }
    }
    /// <summary>
    /// 最大等级
    /// </summary>
    public int GetLevelMax()
    {
        if (m_refCard != null)
        {
            return m_refCard.GetLevelMax();
        }

        return 99; //直接返回英雄的最大等级 没有数据表
    }

    /// <summary>
    /// 是否是英雄
    /// </summary>
    public bool IsHero()
    {
        return (m_refHero != null);
    }

    /// <summary>
    /// 获取最新数据
    /// </summary>
    public CardAdapter GetNewOne()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return null;
        }
        if (m_refCard != null)
        {
            if (GameManager.PlayerDataPool.PlayerCardBag == null)
            {
                return null;
            }

            // The card is looked up again by Guid, so the new adapter reflects changes made since
            // this one was built. The method returns null if the card is no longer found.
            Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_refCard.Guid, true);
            if (card != null)
            {
                return new CardAdapter(card);
            }
        }
        else if (m_refHero != null)
        {
            if (GameManager.PlayerDataPool.PlayerHeroData == null)
            {
                return null;
            }

            Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetHero(m_refHero.HeroId);
            if (hero != null)
            {
                return new CardAdapter(hero);
            }
        }
        return null;
    }

    /// <summary>
    /// 升级经验条所需总值 isRaw为false 显示剩余经验 true 显示原始经验
    /// </summary>
    public int LevelUpExpNeed(bool isRaw = true)
    {
        return LevelUpExpNeed(Level, isRaw);
    }

    /// <summary>
    /// 返回卡牌（level）升级所需经验 isRaw为false 显示剩余经验
    /// </summary>
    /// <param name="level">需要判断的经验</param>
    public int LevelUpExpNeed(int level, bool isRaw = true)
    {
        int result = 0;
        if (IsHero())
        {
            Games.Table.Tab_HeroLevel heroLevelTemp = Games.Table.TableManager.GetHeroLevelByID(level, 0);
            // A missing table row returns 0 even when isRaw is false, because the subtraction
            // below is skipped.
            if (heroLevelTemp == null)
            {
                return result;
            }
            result = heroLevelTemp.ExpNeed;
        }
        else
        {
            Games.Table.Tab_CardLevel levelTemp = Games.Table.TableManager.GetCardLevelByID(level, 0);
            if (levelTemp == null)
            {
                return result;
            }
            
            // A card level row holds one experience need per star, read at index Star - 1, so a
            // 3-star card reads index 2.
            result = levelTemp.GetExpNeedbyIndex(this.Star - 1);

            
        }

        if (isRaw)
        {
            return result;
        }

        // With isRaw false, the experience already held is subtracted: an ExpNeed of 500 with Exp
        // 120 returns 380.
        return result - Exp;
    }

    /// <summary>
    /// 返回指定等级所需要的经验
    /// </summary>
    public int DiffExp(int targetLevel)
    {
        // This sums raw needs level by level without subtracting the current Exp. For example, at
        // Level 10 with target 13 it adds the needs for levels 10, 11 and 12. A target at or below
        // Level returns 0.
        int count = targetLevel - this.Level;
        if (count <= 0)
        {
            return 0;
        }

        int exp = 0;
        for (int i = 0; i < count; i++)
        {
            exp += LevelUpExpNeed(this.Level + i, true);
        }

        return exp;
    }
}
