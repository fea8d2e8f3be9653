/*
 * Mostly static card helpers. They map rarity, environment, battle type and awakening codes to
 * display strings, order Card and CardPiece values for sorting, and read game tables through
 * TableManager to derive names, skins, skill ids and base attributes. Each list comparator rejects
 * null or invalid cards first, then walks a fixed chain of keys, and most end on CardId and Guid.
 * The growth comparators are built from small private keys. Each key returns 0 on a tie so the
 * next key in the chain decides. GetSortFunc hands a list comparator to callers, and the only
 * shared state is PlayerPreferenceData.CardBagTheme, which two methods read and toggle.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Games.Table;
using Games.GlobeDefine;
using Games.UiEffect;
using Battle;
using Battle.PD;

/// <summary>
/// Declares no fields. Every member except GetDefaultCardEx is static, so callers use the class
/// without creating an instance.
/// </summary>
public class CardTool
{
    /// <summary>
    /// Values start at 0 and count up, so Green is 1 and Purple is 2.
    /// </summary>
    public enum CardColor
    {
        White = 0,
        Green,
        Purple,
    }

    /// <summary>
    /// Selects which prompt text ShowSkillMaxBox opens. LEVEL is 0 and STAR is 1.
    /// </summary>
    public enum SKILL_BOX_TYPE
    {
        LEVEL,
        STAR
    }

    /// <summary>
    /// Indexes GlobeVar.CARD_RARE directly by the raw rarity value. The bounds check turns any
    /// rarity outside the array, such as -1 or the array's length, into an empty string instead of
    /// an IndexOutOfRangeException.
    /// </summary>
    public static string GetCardRareIconName(int rare)
    {
        if ((rare < 0) || (rare >= GlobeVar.CARD_RARE.Length))
        {
            return string.Empty;
        }
        return GlobeVar.CARD_RARE[rare];
    }

    /// <summary>
    /// The int is cast to CARD_RARE, so any value that matches none of the five named members falls
    /// to default and yields an empty string. A matching value returns the dictionary text for its
    /// fixed id.
    /// </summary>
    public static string GetCardRareName(int rare)
    {
        switch ((CARD_RARE)rare)
        {
            case CARD_RARE.N:
                return StrDictionary.GetDicByID(5567);
            case CARD_RARE.R:
                return StrDictionary.GetDicByID(5568);
            case CARD_RARE.SR:
                return StrDictionary.GetDicByID(5569);
            case CARD_RARE.SSR:
                return StrDictionary.GetDicByID(5570);
            case CARD_RARE.UR:
                return StrDictionary.GetDicByID(5571);
            default:
                break;
        }
        return string.Empty;
    }

    /// <summary>
    /// Only SR, SSR and UR have a name. N, R and any unknown value all give an empty string.
    /// </summary>
    public static string GetCardRareDrawCardComboBack(int rare)
    {
        switch ((CARD_RARE)rare)
        {
            case CARD_RARE.SR:
                return "DrawNewT_TenShow_2";

            case CARD_RARE.SSR:
                return "DrawNewT_TenShow_3";

            case CARD_RARE.UR:
                return "DrawNewT_TenShow_4";
            default:
                break;
        }
        return string.Empty;
    }

    /// <summary>
    /// Comparison for list sorting. A null or invalid card goes after a valid one. Valid cards sort
    /// by newest CreateTime first, then higher Star, higher Level and higher rarity, and finally
    /// ascending CardId and Guid. Example: two valid cards with equal CreateTime and stars 5 and 4
    /// return -1, so the 5-star card comes first.
    /// </summary>
    public static int CardSort_NewGet(Card left, Card right)
    {
        // Left is tested before right, so when both cards are null or invalid the result is 1.
        if (left == null || !left.IsValid())
        {
            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        // Descending order: the card with the larger CreateTime returns -1 and is placed earlier.
        if (left.CreateTime > right.CreateTime)
        {
            return -1;
        }

        if (left.CreateTime < right.CreateTime)
        {
            return 1;
        }

        if (left.Star > right.Star)
        {
            return -1;
        }

        if (left.Star < right.Star)
        {
            return 1;
        }

        if (left.Level > right.Level)
        {
            return -1;
        }

        if (left.Level < right.Level)
        {
            return 1;
        }

        if (left.GetRare() > right.GetRare())
        {
            return -1;
        }

        if (left.GetRare() < right.GetRare())
        {
            return 1;
        }

        // CardId and Guid compare ascending, unlike the keys above, so copies of the same card
        // template keep a fixed order by Guid.
        if (left.CardId < right.CardId)
        {
            return -1;
        }

        if (left.CardId > right.CardId)
        {
            return 1;
        }

        if (left.Guid < right.Guid)
        {
            return -1;
        }

        if (left.Guid > right.Guid)
        {
            return 1;
        }

        // Reached only when every key matches, which for two distinct valid cards also needs equal
        // Guids.
        return 0;
    }

    /// <summary>
    /// Same chain as CardSort_NewGet, but LastBattleTime replaces CreateTime as the first
    /// descending key.
    /// </summary>
    public static int CardSort_NewBattle(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        // A larger LastBattleTime returns -1, so the card used in battle most recently comes
        // first.
        if (left.LastBattleTime > right.LastBattleTime)
        {
            return -1;
        }

        if (left.LastBattleTime < right.LastBattleTime)
        {
            return 1;
        }

        if (left.Star > right.Star)
        {
            return -1;
        }

        if (left.Star < right.Star)
        {
            return 1;
        }

        if (left.Level > right.Level)
        {
            return -1;
        }

        if (left.Level < right.Level)
        {
            return 1;
        }

        if (left.GetRare() > right.GetRare())
        {
            return -1;
        }

        if (left.GetRare() < right.GetRare())
        {
            return 1;
        }

        if (left.CardId < right.CardId)
        {
            return -1;
        }

        if (left.CardId > right.CardId)
        {
            return 1;
        }

        if (left.Guid < right.Guid)
        {
            return -1;
        }

        if (left.Guid > right.Guid)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Star descending decides first, then Level, rarity, and the ascending CardId and Guid
    /// tie-breakers.
    /// </summary>
    public static int CardSort_Star(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        if (left.Star > right.Star)
        {
            return -1;
        }

        if (left.Star < right.Star)
        {
            return 1;
        }

        if (left.Level > right.Level)
        {
            return -1;
        }

        if (left.Level < right.Level)
        {
            return 1;
        }

        if (left.GetRare() > right.GetRare())
        {
            return -1;
        }

        if (left.GetRare() < right.GetRare())
        {
            return 1;
        }

        if (left.CardId < right.CardId)
        {
            return -1;
        }

        if (left.CardId > right.CardId)
        {
            return 1;
        }

        if (left.Guid < right.Guid)
        {
            return -1;
        }

        if (left.Guid > right.Guid)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Level first, then Star, otherwise the same chain as CardSort_Star. GetSortFunc returns this
    /// method for both the Level and Baby sort types.
    /// </summary>
    public static int CardSort_Level(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        if (left.Level > right.Level)
        {
            return -1;
        }

        if (left.Level < right.Level)
        {
            return 1;
        }

        if (left.Star > right.Star)
        {
            return -1;
        }

        if (left.Star < right.Star)
        {
            return 1;
        }

        if (left.GetRare() > right.GetRare())
        {
            return -1;
        }

        if (left.GetRare() < right.GetRare())
        {
            return 1;
        }

        if (left.CardId < right.CardId)
        {
            return -1;
        }

        if (left.CardId > right.CardId)
        {
            return 1;
        }

        if (left.Guid < right.Guid)
        {
            return -1;
        }

        if (left.Guid > right.Guid)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Rarity first, then Star and Level, all descending, then ascending CardId and Guid.
    /// </summary>
    public static int CardSort_Rare(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        if (left.GetRare() > right.GetRare())
        {
            return -1;
        }

        if (left.GetRare() < right.GetRare())
        {
            return 1;
        }

        if (left.Star > right.Star)
        {
            return -1;
        }

        if (left.Star < right.Star)
        {
            return 1;
        }

        if (left.Level > right.Level)
        {
            return -1;
        }

        if (left.Level < right.Level)
        {
            return 1;
        }

        if (left.CardId < right.CardId)
        {
            return -1;
        }

        if (left.CardId > right.CardId)
        {
            return 1;
        }

        if (left.Guid < right.Guid)
        {
            return -1;
        }

        if (left.Guid > right.Guid)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Only intimacy level is compared, higher first. With no further key, cards with equal
    /// intimacy levels return 0 and their relative order is left to the sorting routine.
    /// </summary>
    public static int CardSort_Intimacy(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        if (left.GetIntimacyLevel() > right.GetIntimacyLevel())
        {
            return -1;
        }

        // Reaching the final return means left's level is lower, so left sorts after right.
        if (left.GetIntimacyLevel() == right.GetIntimacyLevel())
        {
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Private key for the growth comparators. Unlike the list comparators it returns 0 when both
    /// cards are null or invalid, and it sorts Level ascending, so lower-level cards come first.
    /// Example: levels 3 and 10 give -1.
    /// </summary>
    static int CardSort_Growth_Level(Card left, Card right)
    {
        // The nested test makes two invalid cards tie, so the caller falls through to later keys.
        // Those keys tie the same way, down to the final id key.
        if (left == null || !left.IsValid())
        {
            if (right == null || !right.IsValid())
            {
                return 0;
            }

            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        if (left.Level < right.Level)
        {
            return -1;
        }

        if (left.Level > right.Level)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Orders cards by combat class for level feeding. Shown ranking for differing classes:
    /// HIGH_CHEST before all; LOW_CHEST before CHIPS and COIN; COIN before CHIPS. CHIPS and any
    /// other class sort after these and count as a tie with each other.
    /// </summary>
    static int CardSort_Growth_ClassExp(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            if (right == null || !right.IsValid())
            {
                return 0;
            }

            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        // GetClassId returns an int, so each branch casts the COMBAT_CLASS member to int before
        // comparing.
        int leftCombatClassId = left.GetClassId();
        int rightCombatClassId = right.GetClassId();

        // Equal classes, including two unranked ones, reach the final return 0 so the caller's
        // next key decides.
        if (leftCombatClassId != rightCombatClassId)
        {
            if (leftCombatClassId == (int)COMBAT_CLASS.HIGH_CHEST)
            {
                return -1;
            }

            if (leftCombatClassId == (int)COMBAT_CLASS.LOW_CHEST)
            {
                if (rightCombatClassId == (int)COMBAT_CLASS.CHIPS ||
                    rightCombatClassId == (int)COMBAT_CLASS.COIN)
                {
                    return -1;
                }

                // After the CHIPS and COIN test, right can only be HIGH_CHEST, which returns 1, or
                // an unranked class, which returns -1.
                return rightCombatClassId == (int)COMBAT_CLASS.HIGH_CHEST ? 1 : -1;
            }

            if (leftCombatClassId == (int)COMBAT_CLASS.COIN)
            {
                if (rightCombatClassId == (int)COMBAT_CLASS.CHIPS)
                {
                    return -1;
                }

                // Example: COIN against HIGH_CHEST or LOW_CHEST returns 1, and COIN against an
                // unranked class returns -1.
                return (rightCombatClassId == (int)COMBAT_CLASS.HIGH_CHEST ||
                    rightCombatClassId == (int)COMBAT_CLASS.LOW_CHEST) ? 1 : -1;
            }

            // The left class is not one of the three ranked classes: it sorts after a ranked one
            // and ties with any other unranked class.
            if (rightCombatClassId == (int)COMBAT_CLASS.HIGH_CHEST ||
                rightCombatClassId == (int)COMBAT_CLASS.LOW_CHEST ||
                rightCombatClassId == (int)COMBAT_CLASS.COIN)
            {
                return 1;
            }

            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Class ranking for star feeding: CHIPS first, then LOW_CHEST, then HIGH_CHEST, then COIN;
    /// any other class sorts after these and counts as a tie with another such class.
    /// </summary>
    static int CardSort_Growth_ClassStar(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            if (right == null || !right.IsValid())
            {
                return 0;
            }

            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        // Same read as in the ClassExp key, but the ranking below differs, so the two keys order
        // CHIPS and COIN in opposite directions.
        int leftCombatClassId = left.GetClassId();
        int rightCombatClassId = right.GetClassId();

        if (leftCombatClassId != rightCombatClassId)
        {
            // CHIPS ranks first here, while the ClassExp key puts it behind COIN.
            if (leftCombatClassId == (int)COMBAT_CLASS.CHIPS)
            {
                return -1;
            }

            if (leftCombatClassId == (int)COMBAT_CLASS.LOW_CHEST)
            {
                if (rightCombatClassId == (int)COMBAT_CLASS.HIGH_CHEST ||
                    rightCombatClassId == (int)COMBAT_CLASS.COIN)
                {
                    return -1;
                }

                // Example: LOW_CHEST against CHIPS returns 1, and against an unranked class
                // returns -1.
                return rightCombatClassId == (int)COMBAT_CLASS.CHIPS ? 1 : -1;
            }

            if (leftCombatClassId == (int)COMBAT_CLASS.HIGH_CHEST)
            {
                if (rightCombatClassId == (int)COMBAT_CLASS.COIN)
                {
                    return -1;
                }

                // HIGH_CHEST goes after CHIPS and LOW_CHEST, and ahead of COIN and any unranked
                // class.
                return (rightCombatClassId == (int)COMBAT_CLASS.CHIPS ||
                    rightCombatClassId == (int)COMBAT_CLASS.LOW_CHEST) ? 1 : -1;
            }

            if (leftCombatClassId == (int)COMBAT_CLASS.COIN)
            {
                // COIN is the lowest of the ranked classes. It follows the other three but still
                // comes before an unranked class.
                return (rightCombatClassId == (int)COMBAT_CLASS.CHIPS ||
                    rightCombatClassId == (int)COMBAT_CLASS.LOW_CHEST ||
                    rightCombatClassId == (int)COMBAT_CLASS.HIGH_CHEST) ? 1 : -1;
            }

            // The left class is not one of the four ranked classes: it sorts after a ranked one
            // and ties with any other unranked class.
            if (rightCombatClassId == (int)COMBAT_CLASS.CHIPS ||
                rightCombatClassId == (int)COMBAT_CLASS.LOW_CHEST ||
                rightCombatClassId == (int)COMBAT_CLASS.HIGH_CHEST ||
                rightCombatClassId == (int)COMBAT_CLASS.COIN)
            {
                return 1;
            }

            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Key used by the SkillUp comparators. COIN cards come before every other class, and any two
    /// non-COIN classes tie, leaving the order to later keys. Example: COIN against LOW_CHEST gives
    /// -1, and LOW_CHEST against CHIPS gives 0.
    /// </summary>
    static int CardSort_Growth_ClassSkill(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            if (right == null || !right.IsValid())
            {
                return 0;
            }

            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        int leftCombatClassId = left.GetClassId();
        int rightCombatClassId = right.GetClassId();

        if (leftCombatClassId != rightCombatClassId)
        {
            if (leftCombatClassId == (int)COMBAT_CLASS.COIN)
            {
                return -1;
            }

            if (rightCombatClassId == (int)COMBAT_CLASS.COIN)
            {
                return 1;
            }

            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Unlocked cards sort first. Two locked or two unlocked cards tie, so later keys decide
    /// between them.
    /// </summary>
    static int CardSort_Growth_LogicLock(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            if (right == null || !right.IsValid())
            {
                return 0;
            }

            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        // A card counts as locked if either IsLogicLock(false) or its Locked flag is true. Because
        // of the ||, Locked is read only when IsLogicLock returns false.
        bool leftLocked = left.IsLogicLock(false) || left.Locked;
        bool rightLocked = right.IsLogicLock(false) || right.Locked;

        if (leftLocked == false &&
            rightLocked == true)
        {
            return -1;
        }

        if (leftLocked == true &&
            rightLocked == false)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Ascending star, so lower-star cards come first. This is the reverse of the public
    /// CardSort_Star.
    /// </summary>
    static int CardSort_Growth_Star(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            if (right == null || !right.IsValid())
            {
                return 0;
            }

            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        if (left.Star < right.Star)
        {
            return -1;
        }

        if (left.Star > right.Star)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Ascending rarity, so lower-rarity cards come earlier. Each GetRare result is read once into
    /// a local.
    /// </summary>
    static int CardSort_Growth_Rare(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            if (right == null || !right.IsValid())
            {
                return 0;
            }

            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        int leftRare = left.GetRare();
        int rightRare = right.GetRare();

        if (leftRare < rightRare)
        {
            return -1;
        }

        if (leftRare > rightRare)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Descending LastBattleTime, the same direction as the list comparator's first key, with equal
    /// times tying at 0.
    /// </summary>
    static int CardSort_Growth_NewBattle(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            if (right == null || !right.IsValid())
            {
                return 0;
            }

            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        if (left.LastBattleTime > right.LastBattleTime)
        {
            return -1;
        }

        if (left.LastBattleTime < right.LastBattleTime)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Descending CreateTime, so the newest card comes first. Equal times tie.
    /// </summary>
    static int CardSort_Growth_NewGet(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            if (right == null || !right.IsValid())
            {
                return 0;
            }

            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        if (left.CreateTime > right.CreateTime)
        {
            return -1;
        }

        if (left.CreateTime < right.CreateTime)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Final tie-breaker for each growth chain: ascending CardId, then ascending Guid. It returns 0
    /// only for two invalid cards or for two cards with the same id and Guid.
    /// </summary>
    static int CardSort_Growth_CardIdGuid(Card left, Card right)
    {
        if (left == null || !left.IsValid())
        {
            if (right == null || !right.IsValid())
            {
                return 0;
            }

            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        if (left.CardId < right.CardId)
        {
            return -1;
        }

        if (left.CardId > right.CardId)
        {
            return 1;
        }

        if (left.Guid < right.Guid)
        {
            return -1;
        }

        if (left.Guid > right.Guid)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Chains the private keys in priority order: COIN class first, then ascending level, unlocked
    /// before locked, ascending star and ascending rarity, then id and Guid. The first non-zero key
    /// result is returned. Example: two non-COIN level-5 cards, one of them locked, are ordered by
    /// the lock key.
    /// </summary>
    public static int CardSort_GrowthLevel_SkillUp(Card left, Card right)
    {
        int resultClassSkill = CardSort_Growth_ClassSkill(left, right);

        if (resultClassSkill != 0)
        {
            return resultClassSkill;
        }

        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Ascending level decides first. Cards at the same level are then split by the ClassExp class
    /// rank, then lock, star, rarity and id.
    /// </summary>
    public static int CardSort_GrowthLevel_Level(Card left, Card right)
    {
        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        int resultClassExp = CardSort_Growth_ClassExp(left, right);

        if (resultClassExp != 0)
        {
            return resultClassExp;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Ascending star decides first, then ClassExp rank and lock. Level comes after lock here,
    /// followed by rarity and id.
    /// </summary>
    public static int CardSort_GrowthLevel_Star(Card left, Card right)
    {
        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultClassExp = CardSort_Growth_ClassExp(left, right);

        if (resultClassExp != 0)
        {
            return resultClassExp;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Ascending rarity first, then ClassExp rank, lock, star, level and id.
    /// </summary>
    public static int CardSort_GrowthLevel_Rare(Card left, Card right)
    {
        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        int resultClassExp = CardSort_Growth_ClassExp(left, right);

        if (resultClassExp != 0)
        {
            return resultClassExp;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Most recent battle first, then ClassExp rank, lock, star, level, rarity and id. Because the
    /// first key is time, cards with distinct battle times never reach the class rank.
    /// </summary>
    public static int CardSort_GrowthLevel_NewBattle(Card left, Card right)
    {
        int resultNewBattle = CardSort_Growth_NewBattle(left, right);
        if (resultNewBattle != 0)
        {
            return resultNewBattle;
        }

        int resultClassExp = CardSort_Growth_ClassExp(left, right);

        if (resultClassExp != 0)
        {
            return resultClassExp;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Newest CreateTime first, then the same ClassExp, lock, star, level and rarity chain as the
    /// NewBattle variant, ending on id and Guid.
    /// </summary>
    public static int CardSort_GrowthLevel_NewGet(Card left, Card right)
    {
        int resultNewGet = CardSort_Growth_NewGet(left, right);
        if (resultNewGet != 0)
        {
            return resultNewGet;
        }

        int resultClassExp = CardSort_Growth_ClassExp(left, right);

        if (resultClassExp != 0)
        {
            return resultClassExp;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Uses the same key chain as CardSort_GrowthLevel_SkillUp, so the two return identical results
    /// for every pair of cards.
    /// </summary>
    public static int CardSort_GrowthStar_SkillUp(Card left, Card right)
    {
        int resultClassSkill = CardSort_Growth_ClassSkill(left, right);

        if (resultClassSkill != 0)
        {
            return resultClassSkill;
        }

        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Mirrors CardSort_GrowthLevel_Level, with the ClassStar ranking in place of ClassExp.
    /// </summary>
    public static int CardSort_GrowthStar_Level(Card left, Card right)
    {
        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        // Example: two level-10 cards of class CHIPS and COIN. ClassStar returns -1 and puts CHIPS
        // first, where the ClassExp key in the Level variant would put COIN first.
        int resultClassStar = CardSort_Growth_ClassStar(left, right);

        if (resultClassStar != 0)
        {
            return resultClassStar;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Mirrors CardSort_GrowthLevel_Star with the ClassStar ranking: star, class, lock, level,
    /// rarity, id.
    /// </summary>
    public static int CardSort_GrowthStar_Star(Card left, Card right)
    {
        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultClassStar = CardSort_Growth_ClassStar(left, right);

        if (resultClassStar != 0)
        {
            return resultClassStar;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Mirrors CardSort_GrowthLevel_Rare with the ClassStar ranking: rarity, class, lock, star,
    /// level, id.
    /// </summary>
    public static int CardSort_GrowthStar_Rare(Card left, Card right)
    {
        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        int resultClassStar = CardSort_Growth_ClassStar(left, right);

        if (resultClassStar != 0)
        {
            return resultClassStar;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Mirrors CardSort_GrowthLevel_NewBattle: the latest battle first, then ClassStar rank and the
    /// usual lock, star, level, rarity and id keys.
    /// </summary>
    public static int CardSort_GrowthStar_NewBattle(Card left, Card right)
    {
        int resultNewBattle = CardSort_Growth_NewBattle(left, right);

        if (resultNewBattle != 0)
        {
            return resultNewBattle;
        }

        int resultClassStar = CardSort_Growth_ClassStar(left, right);

        if (resultClassStar != 0)
        {
            return resultClassStar;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Mirrors CardSort_GrowthLevel_NewGet with the ClassStar ranking after the newest-first
    /// CreateTime key.
    /// </summary>
    public static int CardSort_GrowthStar_NewGet(Card left, Card right)
    {
        int resultNewGet = CardSort_Growth_NewGet(left, right);

        if (resultNewGet != 0)
        {
            return resultNewGet;
        }

        int resultClassStar = CardSort_Growth_ClassStar(left, right);

        if (resultClassStar != 0)
        {
            return resultClassStar;
        }

        int resultLock = CardSort_Growth_LogicLock(left, right);

        if (resultLock != 0)
        {
            return resultLock;
        }

        int resultStar = CardSort_Growth_Star(left, right);

        if (resultStar != 0)
        {
            return resultStar;
        }

        int resultLevel = CardSort_Growth_Level(left, right);

        if (resultLevel != 0)
        {
            return resultLevel;
        }

        int resultRare = CardSort_Growth_Rare(left, right);

        if (resultRare != 0)
        {
            return resultRare;
        }

        return CardSort_Growth_CardIdGuid(left, right);
    }

    /// <summary>
    /// Battle types 0 through 3 each map to a name. Any other value falls out of the switch to an
    /// empty string.
    /// </summary>
    public static string GetCardBattleTypeIconName(int type)
    {
        switch (type)
        {
            case 0:
                return "Common_mask_1";
            case 1:
                return "Common_mask_2";
            case 2:
                return "Common_mask_3";
            case 3:
                return "Common_mask_4";
        }

        return string.Empty;
    }

    /// <summary>
    /// Environment types 0, 1 and 2 each have a name, and other values give an empty string.
    /// </summary>
    public static string GetCardEnvTypeIconName(int type)
    {
        switch (type)
        {
            case 0:
                return "Common_78";
            case 1:
                return "Common_76";
            case 2:
                return "Common_77";
        }

        return string.Empty;
    }

    /// <summary>
    /// Covers the same 0 to 2 domain as GetCardEnvTypeIconName with a separate name set, including
    /// the empty-string fallback.
    /// </summary>
    public static string GetDrawCardEnvTypeIconName(int type)
    {
        switch (type)
        {
            case 0:
                return "DrawNew_Show_07";
            case 1:
                return "DrawNew_Show_08";
            case 2:
                return "DrawNew_Show_06";
        }

        return string.Empty;
    }

    /// <summary>
    /// Same 0 to 2 environment domain again, with names for the battle head display.
    /// </summary>
    public static string GetBattleCardEnvTypeIconName(int type)
    {
        switch (type)
        {
            case 0:
                return "BattleHeadInfo_05Ren";
            case 1:
                return "BattleHeadInfo_05Yao";
            case 2:
                return "BattleHeadInfo_05Heng";
        }

        return string.Empty;
    }

    /// <summary>
    /// Derives one base attribute through three table lookups: the card row, the role base row
    /// chosen by the awakening index, and that row's extra-attribute row. A missing row at any step
    /// returns 0. For MaxHP, Attack and Defense, a positive rate scales the level's growth value
    /// for the star, and then the flat table value is added. Other types read only the flat value.
    /// </summary>
    public static int GetBaseAttrValue(AttrType type, int nCardId, int nLevel, int nStar, int nAwakening)
    {
        Tab_Card Attr = TableManager.GetCardByID(nCardId, 0);
        if (Attr == null)
        {
            return 0;
        }

        // nAwakening picks which role base id the card row provides, so each awakening step can
        // point at a different attribute set.
        Tab_RoleBaseAttr RoleAttr = TableManager.GetRoleBaseAttrByID(Attr.GetRoleBaseIDStepbyIndex(nAwakening), 0);
        if (RoleAttr == null)
        {
            return 0;
        }

        Tab_RoleAttrEx SubAttr = TableManager.GetRoleAttrExByID(RoleAttr.AttrExID, 0);
        if (SubAttr == null)
        {
            return 0;
        }

        int fBaseValue = 0;

        if (type == AttrType.MaxHP)
        {
            // A rate of 0 or less skips the growth term, leaving only the flat value added below.
            if (SubAttr.MaxHPRate > 0)
            {
                // The growth row is keyed by level. If it is missing, the growth term is skipped
                // without failing the call.
                Tab_RoleAttrGrowUp GrowUp = TableManager.GetRoleAttrGrowUpByID(nLevel, 0);

                if (GrowUp != null)
                {
                    // Growth columns are indexed by star minus one, so a 1-star card reads index
                    // 0. The rate is divided by 10000 and the product is floored. Example: a
                    // growth value of 1235 with rate 5000 gives floor(617.5) = 617.
                    fBaseValue += Mathf.FloorToInt(GrowUp.GetMaxHPbyIndex(nStar - 1) * (SubAttr.MaxHPRate / 10000f));
                }
            }
            // The flat value is added whether or not the growth term was applied.
            fBaseValue += SubAttr.MaxHP;
        }
        else if (type == AttrType.Attack)
        {
            if (SubAttr.AttackRate > 0)
            {
                Tab_RoleAttrGrowUp GrowUp = TableManager.GetRoleAttrGrowUpByID(nLevel, 0);

                if (GrowUp != null)
                {
                    fBaseValue += Mathf.FloorToInt(GrowUp.GetAttackbyIndex(nStar - 1) * (SubAttr.AttackRate / 10000f));
                }
            }
            fBaseValue += SubAttr.Attack;
        }
        else if (type == AttrType.Defense)
        {
            if (SubAttr.DefenceRate > 0)
            {
                Tab_RoleAttrGrowUp GrowUp = TableManager.GetRoleAttrGrowUpByID(nLevel, 0);

                if (GrowUp != null)
                {
                    fBaseValue += Mathf.FloorToInt(GrowUp.GetDefencebyIndex(nStar - 1) * (SubAttr.DefenceRate / 10000f));
                }
            }
            fBaseValue += SubAttr.Defense;
        }
        else if (type == AttrType.Speed)
        {
            // Speed and the chance, resist and crit types have no growth term and use only the
            // table value.
            fBaseValue += SubAttr.Speed;
        }
        else if (type == AttrType.CritChance)
        {
            fBaseValue += SubAttr.CritChance;
        }
        else if (type == AttrType.CritEffect)
        {
            // CritEffect starts from a fixed 5000 before the table value is added, so a table
            // value of 0 still yields 5000.
            fBaseValue += 5000;
            fBaseValue += SubAttr.CritEffect;
        }
        else if (type == AttrType.ImpactChance)
        {
            fBaseValue += SubAttr.ImpactChance;
        }
        else if (type == AttrType.ImpactResist)
        {
            fBaseValue += SubAttr.ImpactResist;
        }

        // An AttrType matching none of the branches returns 0, the same as a missing table row.
        return fBaseValue;
    }

    /// <summary>
    /// Returns a method-group delegate for one of the list comparators, with Level and Baby sharing
    /// CardSort_Level. Any other CardSortType returns null, and
    /// List&lt;T&gt;.Sort(Comparison&lt;T&gt;) throws ArgumentNullException when given null.
    /// </summary>
    public static System.Comparison<Card> GetSortFunc(CardSortType type)
    {
        switch (type)
        {
            case CardSortType.NewGet:
                return CardSort_NewGet;
            case CardSortType.NewBattle:
                return CardSort_NewBattle;
            case CardSortType.Star:
                return CardSort_Star;
            case CardSortType.Level:
            case CardSortType.Baby:
                return CardSort_Level;
            case CardSortType.Rare:
                return CardSort_Rare;
        }

        return null;
    }

    /// <summary>
    /// Thresholds are tested from the highest down, and the first bound met wins. Example: 1.05 is
    /// below 1.1 but at least 1.0, so it gives the B name. Anything under 0.9, including negatives
    /// and NaN, falls to D.
    /// </summary>
    public static string GetGrowUpIconName(float fGrowUp)
    {
        if (fGrowUp >= 1.1f)
        {
            return "CommonNew_A";
        }
        else if (fGrowUp >= 1.0f)
        {
            return "CommonNew_B";
        }
        else if (fGrowUp >= 0.9f)
        {
            return "CommonNew_C";
        }
        else
        {
            return "CommonNew_D";
        }
    }

    /// <summary>
    /// Uses tighter bounds spaced 0.05 apart. Example: 1.03 is at least 1.01 but below 1.06, so it
    /// gives B. Values below 0.96 fall to D.
    /// </summary>
    public static string GetSpeedGrowUpIconName(float fSpeed)
    {
        if (fSpeed >= 1.06f)
        {
            return "CommonNew_A";
        }
        else if (fSpeed >= 1.01f)
        {
            return "CommonNew_B";
        }
        else if (fSpeed >= 0.96f)
        {
            return "CommonNew_C";
        }
        else
        {
            return "CommonNew_D";
        }
    }

    /// <summary>
    /// Pieces for which IsEnough is true come first, then higher rarity, then ascending CardId. A
    /// null or invalid left is tested first and sorts last. Example: two enough pieces of equal
    /// rarity with ids 8 and 12 return -1.
    /// </summary>
    public static int CardPieceSort(CardPiece left, CardPiece right)
    {
        if (left == null || !left.IsValid())
        {
            return 1;
        }

        if (right == null || !right.IsValid())
        {
            return -1;
        }

        bool leftIsEnough = left.IsEnough();
        bool rightIsEnough = right.IsEnough();

        // Only a mismatch in IsEnough decides here. When both pieces agree, rarity is compared
        // next.
        if (leftIsEnough == true &&
            rightIsEnough == false)
        {
            return -1;
        }
        else if (leftIsEnough == false &&
            rightIsEnough == true)
        {
            return 1;
        }

        if (left.GetRare() > right.GetRare())
        {
            return -1;
        }

        if (left.GetRare() < right.GetRare())
        {
            return 1;
        }

        // Equal CardId returns 0, with no Guid or other tie-breaker for pieces.
        if (left.CardId < right.CardId)
        {
            return -1;
        }
        else if (left.CardId == right.CardId)
        {
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// One name for each named CARD_RARE member. An unknown rarity gives an empty string.
    /// </summary>
    public static string GetColorIconByRare(int rare)
    {
        switch ((CARD_RARE)rare)
        {
            case CARD_RARE.N:
                return "XiYouDu_1";
            case CARD_RARE.R:
                return "XiYouDu_2";
            case CARD_RARE.SR:
                return "XiYouDu_3";
            case CARD_RARE.SSR:
                return "XiYouDu_4";
            case CARD_RARE.UR:
                return "XiYouDu_5";
        }

        return string.Empty;
    }

    /// <summary>
    /// N returns an empty string, the same as an unknown rarity, so callers cannot tell the two
    /// apart from the result.
    /// </summary>
    public static string GetColorBG(int rare)
    {
        switch ((CARD_RARE)rare)
        {
            case CARD_RARE.N:
                return string.Empty;
            case CARD_RARE.R:
                return "Card_quality2";
            case CARD_RARE.SR:
                return "Card_quality3";
            case CARD_RARE.SSR:
                return "Card_quality4";
            case CARD_RARE.UR:
                return "Card_quality5";
        }

        return string.Empty;
    }

    /// <summary>
    /// One name for each of the five named rarities, with an empty string for anything else.
    /// </summary>
    public static string GetRareIcon(int rare)
    {
        switch ((CARD_RARE)rare)
        {
            case CARD_RARE.N:
                return "Common_N";
            case CARD_RARE.R:
                return "Common_R";
            case CARD_RARE.SR:
                return "Common_SR";
            case CARD_RARE.SSR:
                return "Common_SSR";
            case CARD_RARE.UR:
                return "Common_UR";
        }

        return string.Empty;
    }

    /// <summary>
    /// Parallels GetColorBG with a suffixed name per rarity. N and unknown values both give an
    /// empty string.
    /// </summary>
    public static string GetStarColorBG(int rare)
    {
        switch ((CARD_RARE)rare)
        {
            case CARD_RARE.N:
                return string.Empty;
            case CARD_RARE.R:
                return "Card_quality2_top";
            case CARD_RARE.SR:
                return "Card_quality3_top";
            case CARD_RARE.SSR:
                return "Card_quality4_top";
            case CARD_RARE.UR:
                return "Card_quality5_top";
        }

        return string.Empty;
    }

    /// <summary>
    /// Unknown values fall back to COLOR.WHITE, the same as N, instead of an empty result.
    /// </summary>
    public static COLOR GetColorByRare(int rare)
    {
        switch ((CARD_RARE)rare)
        {
            case CARD_RARE.N:
                return COLOR.WHITE;
            case CARD_RARE.R:
                return COLOR.GREEN;
            case CARD_RARE.SR:
                return COLOR.BLUE;
            case CARD_RARE.SSR:
                return COLOR.PURPLE;
            case CARD_RARE.UR:
                return COLOR.ORANGE;
        }

        return COLOR.WHITE;
    }

    /// <summary>
    /// Returns a bracketed six-digit hex string for each rarity. Values outside CARD_RARE get a
    /// separate default string that differs from the one for N.
    /// </summary>
    public static string GetColorStrByRare(int rare)
    {
        switch ((CARD_RARE)rare)
        {
            case CARD_RARE.N:
                return "[f2f2f9]";
            case CARD_RARE.R:
                return "[60ca35]";
            case CARD_RARE.SR:
                return "[2395ff]";
            case CARD_RARE.SSR:
                return "[ff41ff]";
            case CARD_RARE.UR:
                return "[ff8a00]";
        }

        return "[ffffff]";
    }

    /// <summary>
    /// Only types 0 and 1 have a name here, unlike the three-way environment maps. Type 2 and any
    /// other value return an empty string.
    /// </summary>
    public static string GetEnvironmentSkillIcon(int nEnvironmentType)
    {
        switch (nEnvironmentType)
        {
            case 0:
                return "FuLingLu_68";
            case 1:
                return "FuLingLu_67";
        }

        return string.Empty;
    }

    /// <summary>
    /// Awakening values 1 to 3 map to names. 0 and any other value give an empty string.
    /// </summary>
    public static string GetAwakeningIcon(int awakening)
    {
        switch (awakening)
        {
            case 1:
                return "Card_Awake1";
            case 2:
                return "Card_Awake2";
            case 3:
                return "Card_Awake3";
        }

        return string.Empty;
    }

    /// <summary>
    /// A single hard-coded card id maps to an item id. Every other id returns -1.
    /// </summary>
    public static int GetCardShowItemId(int nCardId)
    {
        switch (nCardId)
        {
            case 14:
                return 135;
        }

        return -1;
    }

    /// <summary>
    /// Decides whether nEnhanceSkill counts as an enhancement of nSkillId. Both rows must exist,
    /// the enhance row must not be level 1, and both must share a BaseID. An identical id then
    /// passes. Otherwise the result depends on the EnvLimit values of the skill, its OtherID row
    /// and the enhance row.
    /// </summary>
    public static bool IsCardEnhanceSkill(int nSkillId, int nEnhanceSkill)
    {
        Tab_SkillEx skill = TableManager.GetSkillExByID(nSkillId, 0);
        if (skill == null)
        {
            return false;
        }

        Tab_SkillEx enhance = TableManager.GetSkillExByID(nEnhanceSkill, 0);
        if (enhance == null)
        {
            return false;
        }

        if (enhance.Level == 1)
        {
            return false;
        }

        if (enhance.BaseID != skill.BaseID)
        {
            return false;
        }

        // The level and BaseID checks run first, so passing the same id twice still returns false
        // when that skill is level 1.
        if (nEnhanceSkill == nSkillId)
        {
            return true;
        }

        // OtherID names a related row. If that row is missing, the answer is false.
        Tab_SkillEx origin = TableManager.GetSkillExByID(skill.OtherID, 0);
        if (origin == null)
        {
            return false;
        }

        // When the skill and its OtherID row share an EnvLimit, the enhance row must match it.
        // Example: limits 2, 2 and 2 return true, while 2, 2 and 0 return false.
        if (skill.EnvLimit == origin.EnvLimit)
        {
            return enhance.EnvLimit == skill.EnvLimit;
        }

        // When the two limits differ, only an enhance row with EnvLimit 0 passes.
        return enhance.EnvLimit == 0;
    }

    /// <summary>
    /// The name comes from the role base row at the awakening index, so different awakenings of one
    /// card can return different names. A missing card or role row gives an empty string.
    /// </summary>
    public static string GetName(int cardId, int awakening = 0)
    {
        Tab_Card card = TableManager.GetCardByID(cardId, 0);

        if (card == null)
        {
            return string.Empty;
        }

        Tab_RoleBaseAttr attr = TableManager.GetRoleBaseAttrByID(card.GetRoleBaseIDStepbyIndex(awakening), 0);
        if (attr == null)
        {
            return string.Empty;
        }

        return attr.Name;
    }

    /// <summary>
    /// Resolves the skin to its card and returns that card's awakening-0 name. A missing skin row
    /// gives an empty string.
    /// </summary>
    public static string GetNameBySkinId(int nSkinId)
    {
        Tab_CardSkinData skin = TableManager.GetCardSkinDataByID(nSkinId, 0);
        if (skin == null)
        {
            return string.Empty;
        }

        return GetName(skin.CardId, 0);
    }

    /// <summary>
    /// -1 signals a missing skin row.
    /// </summary>
    public static int SkinId2CardId(int nSkinId)
    {
        Tab_CardSkinData skin = TableManager.GetCardSkinDataByID(nSkinId, 0);
        if (skin == null)
        {
            return -1;
        }

        return skin.CardId;
    }

    /// <summary>
    /// -1 signals a missing card row. Passing it on to GetCardRareIconName yields an empty string
    /// because of that method's negative-bound check.
    /// </summary>
    public static int GetRare(int cardId)
    {
        Tab_Card card = TableManager.GetCardByID(cardId, 0);

        if (card == null)
        {
            return -1;
        }

        return card.Rare;
    }

    /// <summary>
    /// Dictionary names for awakening 1 to 3 only, with an empty string otherwise.
    /// </summary>
    public static string GetAwakeningName(int awakening)
    {
        switch (awakening)
        {
            case 1:
                return StrDictionary.GetDicByID(7228);
            case 2:
                return StrDictionary.GetDicByID(7229);
            case 3:
                return StrDictionary.GetDicByID(7230);
        }

        return string.Empty;
    }

    /// <summary>
    /// Small environment marks for types 0 to 2. Other values give an empty string.
    /// </summary>
    public static string GetCardEnvironmentIcon(int environmentType)
    {
        switch (environmentType)
        {
            case 0:
                return "Card_Mark_Ren";
            case 1:
                return "Card_Mark_Yao";
            case 2:
                return "Card_Mark_Heng";
        }

        return string.Empty;
    }

    /// <summary>
    /// Larger environment names for the same 0 to 2 types.
    /// </summary>
    public static string GetCardEnvironmentIcon_Big(int environmentType)
    {
        switch (environmentType)
        {
            case 0:
                return "CommonNew_Ren";
            case 1:
                return "CommonNew_Yao";
            case 2:
                return "CommonNew_Heng";
        }

        return string.Empty;
    }


    /// <summary>
    /// Environment names for the card info display, types 0 to 2.
    /// </summary>
    public static string GetCardInfoEnvironmentIcon(int environmentType)
    {
        switch (environmentType)
        {
            case 0:
                return "FuLingLuNew_Ren";
            case 1:
                return "FuLingLuNew_Yao";
            case 2:
                return "FuLingLuNew_Heng";
        }

        return string.Empty;
    }

    /// <summary>
    /// Dictionary text for environment types 0 to 2, with an empty string for anything else.
    /// </summary>
    public static string GetCardEnvironmentName(int environmentType)
    {
        switch (environmentType)
        {
            case 0:
                return StrDictionary.GetDicByID(6574);
            case 1:
                return StrDictionary.GetDicByID(6575);
            case 2:
                return StrDictionary.GetDicByID(6576);
        }

        return string.Empty;
    }

    /// <summary>
    /// Collects the intimacy animation ids listed in the sound row referenced by the extend row.
    /// The HashSet drops duplicates, and -1 entries are skipped. A null tab or a missing sound row
    /// yields an empty array, never null. The array follows HashSet enumeration order, not the
    /// column order of the table.
    /// </summary>
    public static int[] GetAnimList(Tab_CardExtend tab)
    {
        HashSet<int> result = new HashSet<int>();
        if (tab == null)
        {
            return result.ToArray();
        }

        Tab_CardIntimacySound sound = TableManager.GetCardIntimacySoundByID(tab.IntimacySoundID, 0);
        if (sound == null)
        {
            return result.ToArray();
        }

        for (int i = 0; i < sound.getIntimacyAnimationCount(); ++i)
        {
            int animationID = sound.GetIntimacyAnimationbyIndex(i);
            if (animationID != -1)
            {
                result.Add(animationID);
            }
        }

        return result.ToArray();
    }

    /// <summary>
    /// Finds the id of a skill row that shares nFirstSkillId's BaseID and sits at level
    /// nSkillLevel, by scanning every entry of the SkillEx table. Only the first row of each list
    /// is tested, and the first match in dictionary enumeration order is returned. -1 means the
    /// first skill is missing or no row matched.
    /// </summary>
    public static int GetSkillExLevelId(int nFirstSkillId, int nSkillLevel)
    {
        Tab_SkillEx skillEx = TableManager.GetSkillExByID(nFirstSkillId, 0);
        if (skillEx == null)
        {
            return -1;
        }

        foreach (KeyValuePair<int, List<Tab_SkillEx>> pair in TableManager.GetSkillEx())
        {
            if (pair.Value == null || pair.Value.Count < 1)
            {
                continue;
            }

            // Only index 0 of each list is examined. Later rows stored under the same key never
            // take part in the match.
            Tab_SkillEx skillLevelEx = pair.Value[0];
            if (skillLevelEx == null)
            {
                continue;
            }

            if (skillLevelEx.BaseID == skillEx.BaseID && skillLevelEx.Level == nSkillLevel)
            {
                return skillLevelEx.Id;
            }
        }

        return -1;
    }

    /// <summary>
    /// Goes from card to default skin to extend row. A -1 from GetCardDefaultExtendId is looked up
    /// like any other id, and a missing row gives an empty string.
    /// </summary>
    public static string GetCardDefaultCVName(int nCardId)
    {
        Tab_CardExtend tab = TableManager.GetCardExtendByID(GetCardDefaultExtendId(nCardId), 0);
        if (tab == null)
        {
            return string.Empty;
        }

        return tab.CVName;
    }

    /// <summary>
    /// Returns -1 if either the card row or its DefaultSkin row is missing.
    /// </summary>
    public static int GetCardDefaultExtendId(int nCardId)
    {
        Tab_Card tabCard = TableManager.GetCardByID(nCardId, 0);

        if (tabCard == null)
        {
            return -1;
        }

        Tab_CardSkinData tabCardSkin = TableManager.GetCardSkinDataByID(tabCard.DefaultSkin, 0);

        if (tabCardSkin == null)
        {
            return -1;
        }

        return tabCardSkin.CardExtendId;
    }

    /// <summary>
    /// Uses awakening index 0 and returns null when the card row is missing.
    /// </summary>
    public static Tab_RoleBaseAttr GetDefaultRoseBase(int cardId)
    {
        Tab_Card card = TableManager.GetCardByID(cardId, 0);

        if (card == null)
        {
            return null;
        }

        return TableManager.GetRoleBaseAttrByID(card.GetRoleBaseIDStepbyIndex(0), 0);
    }

    /// <summary>
    /// A theme value of 0 is read as day. Any other stored value counts as not day.
    /// </summary>
    public static bool IsCardBagDay()
    {
        return PlayerPreferenceData.CardBagTheme == 0;
    }

    /// <summary>
    /// Any non-zero value, not just 1, becomes 0, so after one call the stored theme is 0 or 1.
    /// </summary>
    public static void ToggleCardBagEnv()
    {
        if (PlayerPreferenceData.CardBagTheme == 0)
        {
            PlayerPreferenceData.CardBagTheme = 1;
        }
        else
        {
            PlayerPreferenceData.CardBagTheme = 0;
        }
    }

    /// <summary>
    /// Opens an OK/Cancel box whose text depends on the type. For a value outside the two enum
    /// members, nothing is opened and the callbacks are never passed on.
    /// </summary>
    public static void ShowSkillMaxBox(SKILL_BOX_TYPE type, MessageBoxController.OnOKClick SuccessCallBack, MessageBoxController.OnCancelClick CancelCallBack = null)
    {
        switch (type)
        {
            case SKILL_BOX_TYPE.LEVEL:
                MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(9310), string.Empty,
                    SuccessCallBack, CancelCallBack, string.Empty, string.Empty);
                break;
            case SKILL_BOX_TYPE.STAR:
                MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(9311), string.Empty,
                    SuccessCallBack, CancelCallBack, string.Empty, string.Empty);
                break;
        }
    }

    /// <summary>
    /// Prefers the default skin's Icon. When that skin row is missing, it falls back to the card's
    /// first head icon entry.
    /// </summary>
    public static string GetDefaultHeadIcon(int cardId)
    {
        Tab_Card card = TableManager.GetCardByID(cardId, 0);

        if (card == null)
        {
            return string.Empty;
        }

        Tab_CardSkinData skin = TableManager.GetCardSkinDataByID(card.DefaultSkin, 0);
        if (skin != null)
        {
            return skin.Icon;
        }

        return card.GetHeadIconbyIndex(0);
    }

    /// <summary>
    /// Declared without static, so it needs a CardTool instance. Returns null if the card row or
    /// its default skin row is missing.
    /// </summary>
    public Tab_CardExtend GetDefaultCardEx(int cardID)
    {
        Tab_Card card = TableManager.GetCardByID(cardID, 0);
        if (card == null)
        {
            return null;
        }

        Tab_CardSkinData skin = TableManager.GetCardSkinDataByID(card.DefaultSkin, 0);

        if (skin == null)
        {
            return null;
        }

        return TableManager.GetCardExtendByID(skin.CardExtendId, 0);
    }

    /// <summary>
    /// Gives the same result as GetName(CardId, 0): both read the role base row at index 0 and
    /// return its Name or an empty string.
    /// </summary>
    public static string GetCardName(int CardId) 
    {
        Tab_Card card = TableManager.GetCardByID(CardId, 0);

        if (card == null)
            return string.Empty;

        int nRoleBaseId = card.GetRoleBaseIDStepbyIndex(0);

        Tab_RoleBaseAttr tab = TableManager.GetRoleBaseAttrByID(nRoleBaseId, 0);
        if (tab == null)
            return string.Empty;

        return tab.Name;
    }
}
