/*
 * Checks what a story line asks of the player's cards and which card biography entries intimacy
 * has unlocked. StoryLineAvailableWithAllReason tests each requirement against the bag's
 * highest-power card of the named id and gathers every unmet one. IsCardLegendNew compares a
 * card's intimacy level with one entry's threshold, and HasNewCardLegend scans entries up to
 * GlobeVar.CARD_MAX_LEGEND_COUNT.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

namespace Games.LogicObj
{
    // What a story line asks of a card, and the card stories that are new.
    public partial class StoryManager
    {
        // each requirement of the line that the player's card does not meet
        public static HashSet<StoryLineNAReason> StoryLineAvailableWithAllReason(int storyLineId)
        {
            HashSet<StoryLineNAReason> reasons = new HashSet<StoryLineNAReason>();
            Tab_StoryLine line = TableManager.GetStoryLineByID(storyLineId, 0);
            // An unknown line or absent player data gives an empty set, which
            // StoryLineAvailableWithReason reads as AVAILABLE.
            if (null == line || null == GameManager.PlayerDataPool)
            {
                return reasons;
            }
            CardBag bag = GameManager.PlayerDataPool.PlayerCardBag;
            // An id of -1 means the line has no such requirement; when the player lacks the card,
            // the requirement counts as unmet.
            if (line.CardLevelID != -1)
            {
                Card card = bag.GetCard_MaxPower(line.CardLevelID);
                if (null == card || card.Level < line.CardLevel)
                {
                    reasons.Add(StoryLineNAReason.CARD_LEVEL);
                }
            }
            if (line.AwakeCardID != -1)
            {
                Card card = bag.GetCard_MaxPower(line.AwakeCardID);
                if (null == card || card.Awakening < line.CardAwakeLevel)
                {
                    reasons.Add(StoryLineNAReason.CARD_AWAKE);
                }
            }
            if (line.CardIntimacyID != -1)
            {
                Card card = bag.GetCard_MaxPower(line.CardIntimacyID);
                // A card with no intimacy data fails this requirement.
                if (null == card || null == card.Intimacy || card.Intimacy.IntimacyLevel < line.CardIntimacy)
                {
                    reasons.Add(StoryLineNAReason.CARD_INTIMACY);
                }
            }
            return reasons;
        }

        // a legend of the card that its intimacy has opened
        public static bool IsCardLegendNew(Card card, int index)
        {
            if (null == card || null == card.Intimacy)
            {
                return false;
            }
            Tab_CardStory story = TableManager.GetCardStoryByID(card.CardId, 0);
            // An index outside the row's biography count returns false, so HasNewCardLegend's
            // fixed bound may exceed that count.
            if (null == story || index < 0 || index >= story.getBiographyIntimacyCount())
            {
                return false;
            }
            int need = story.GetBiographyIntimacybyIndex(index);
            // A threshold of 0 or less never counts; with need 3, intimacy 5 gives true and
            // intimacy 2 false.
            return need > 0 && card.Intimacy.IntimacyLevel >= need;
        }

        public static bool IsNewCardBiography(Card card, int index)
        {
            return IsCardLegendNew(card, index);
        }

        public static bool HasNewCardLegend(Card card)
        {
            // Returns at the first unlocked entry.
            for (int i = 0; i < GlobeVar.CARD_MAX_LEGEND_COUNT; i++)
            {
                if (IsCardLegendNew(card, i))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
