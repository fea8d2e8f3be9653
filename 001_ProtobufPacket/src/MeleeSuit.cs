/*
 * Sums one attribute's bonus from the melee suits a card wears. The two public entry points pick a
 * card and a suit list and pass them to GetRefixAttrValue. It walks each suit's Tab_MeleeSuitPool
 * row, and GetRefixKind decides for each attribute slot whether it adds nothing, a flat value or a
 * share of the card's base value. A null card, a null suit array, a null suit or a missing table
 * row adds nothing, so the result is 0 rather than an error.
 */
using Games.Table;

/// <summary>
/// The attribute bonuses of the melee suit pieces a card wears (Melee.GetCardSuit, rows of
/// Tab_MeleeSuitPool): "Add" and "Final" bonuses add their value, "Percent" bonuses add that many
/// hundredths of a percent of the card's base value.
/// </summary>
public class MeleeSuit
{
    /// <summary>
    /// Reads the suits of the given card through Melee.GetCardSuit(card).
    /// </summary>
    public static int GetRefixAttrValueByCard(Card card, AttrType type)
    {
        // Returns 0 before asking for the card's suits.
        if (card == null)
        {
            return 0;
        }
        return GetRefixAttrValue(card, Melee.GetCardSuit(card), type);
    }

    /// <summary>
    /// The bonus of the card chosen in the melee suit window.
    /// </summary>
    public static int GetRefixAttrValueSelf(AttrType type)
    {
        // Only the card currently selected in MeleeGeneric is used; with nothing selected the
        // bonus is 0.
        Card card = GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard;
        if (card == null)
        {
            return 0;
        }
        // Uses the overload of Melee.GetCardSuit that takes no card argument.
        return GetRefixAttrValue(card, Melee.GetCardSuit(), type);
    }

    /// <summary>
    /// Adds up every matching attribute slot over all suits, so two suits that raise the same
    /// attribute stack.
    /// </summary>
    static int GetRefixAttrValue(Card card, ProtobufPacket._DBMeleeSuitData[] suits, AttrType type)
    {
        if (suits == null)
        {
            return 0;
        }
        int total = 0;
        foreach (ProtobufPacket._DBMeleeSuitData suit in suits)
        {
            if (suit == null)
            {
                continue;
            }
            // A tabId with no table row is skipped rather than ending the sum.
            Tab_MeleeSuitPool tabSuit = TableManager.GetMeleeSuitPoolByID(suit.tabId, 0);
            if (tabSuit == null)
            {
                continue;
            }
            // Stops at the shorter of the type and value lists, so a row with 3 types and 2 values
            // reads only slots 0 and 1.
            for (int i = 0; i < tabSuit.getAttributeTypeCount() && i < tabSuit.getAttributeCount(); i++)
            {
                int value = tabSuit.GetAttributebyIndex(i);
                switch (GetRefixKind((AttrRefixType)tabSuit.GetAttributeTypebyIndex(i), type))
                {
                    case 1:
                        total += value;
                        break;
                    case 2:
                        // Works in long so the product cannot overflow int before the division.
                        // For example, a base of 2000 with a value of 1500 gives 2000*1500/10000 =
                        // 300, and the remainder is truncated.
                        total += (int)(card.GetBaseAttrValue(type) * (long)value / 10000);
                        break;
                }
            }
        }
        return total;
    }

    // 0: the refix does not touch that attribute, 1: adds its value, 2: adds a percentage
    static int GetRefixKind(AttrRefixType refix, AttrType type)
    {
        // Final and Add refixes count the same here. CritChance, CritEffect, ImpactChance and
        // ImpactResist have only flat cases, and any other refix falls through to 0.
        switch (refix)
        {
            case AttrRefixType.MaxHPAdd:
            case AttrRefixType.MaxHPFinal:
                return type == AttrType.MaxHP ? 1 : 0;
            case AttrRefixType.MaxHPPercent:
                return type == AttrType.MaxHP ? 2 : 0;
            case AttrRefixType.AttackAdd:
            case AttrRefixType.AttackFinal:
                return type == AttrType.Attack ? 1 : 0;
            case AttrRefixType.AttackPercent:
                return type == AttrType.Attack ? 2 : 0;
            case AttrRefixType.DefenseAdd:
            case AttrRefixType.DefenseFinal:
                return type == AttrType.Defense ? 1 : 0;
            case AttrRefixType.DefensePercent:
                return type == AttrType.Defense ? 2 : 0;
            case AttrRefixType.SpeedAdd:
            case AttrRefixType.SpeedFinal:
                return type == AttrType.Speed ? 1 : 0;
            case AttrRefixType.SpeedPercent:
                return type == AttrType.Speed ? 2 : 0;
            case AttrRefixType.CritChanceAdd:
                return type == AttrType.CritChance ? 1 : 0;
            case AttrRefixType.CritEffectAdd:
                return type == AttrType.CritEffect ? 1 : 0;
            case AttrRefixType.ImpactChanceAdd:
                return type == AttrType.ImpactChance ? 1 : 0;
            case AttrRefixType.ImpactResistAdd:
                return type == AttrType.ImpactResist ? 1 : 0;
        }
        return 0;
    }
}
