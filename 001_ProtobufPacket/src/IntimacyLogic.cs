/*
 * Intimacy holds one card's intimacy experience, level and active title. It loads these from a
 * protobuf card message and writes them back to one. It also answers title-unlock queries against
 * the intimacy title and award tables. A static purchase-limit list from the server is shared by
 * every card. IntimacyTools gives static helpers: award and title lookups by level, a check that
 * every title is unlocked, a level-up request, gift preference, random reaction sprites and tips,
 * and the tip list shown for a level. Intimacy levels start at 1 while table arrays start at 0, so
 * the lookups index with level - 1.
 */
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using UnityEngine;

public class Intimacy
{
    private Card m_Card;

    /// <summary>
    /// Highest intimacy level; GetTitle uses the same value 6 as a literal for the special title.
    /// </summary>
    public const int IntimacyMaxLevel = 6;

    private int m_IntimacyExp;

    /// <summary>
    /// Stays -1 until a server message that carries this field arrives.
    /// </summary>
    public int ActivateIntimacyTitle = -1;

    /// <summary>
    /// Starts at 1; server values of 0 or less never replace it.
    /// </summary>
    private int m_IntimacyLevel = 1;   
    
    /// <summary>
    /// The private parameterless constructor means code outside this class must create an Intimacy
    /// through the Card constructor.
    /// </summary>
    private Intimacy() { }

    public Intimacy(Card card)
    {
        m_Card = card;
        m_IntimacyExp = 0;
        m_IntimacyLevel = 1;
    }
    
    public int IntimacyExp
    {
        get
        {
            return m_IntimacyExp;
        }
        set
        {
            m_IntimacyExp = value;
        }
    }
    
    public int IntimacyLevel
    {
        get
        {
            return m_IntimacyLevel;
        }
        set
        {
            m_IntimacyLevel = value;
        }
    }
    
    /// <summary>
    /// Experience is always overwritten. The title is taken only when its has_ flag is set, and the
    /// level only when present and positive, so otherwise the current values stay.
    /// </summary>
    public void BuildFromProtoIntimacy(ProtobufPacket._CARD card)
    {
        if (card == null) return;
        if (card.has_ActivateIntimacyTitle) ActivateIntimacyTitle = card.ActivateIntimacyTitle;
        m_IntimacyExp = card.IntimacyExp;
        if (card.has_IntimacyLevel && card.IntimacyLevel > 0)
        {
            m_IntimacyLevel = card.IntimacyLevel;
        }
    }
    
    /// <summary>
    /// Writes only the experience; the level and the active title are not written into the message.
    /// </summary>
    public void BuildProtoIntimacy(ProtobufPacket._CARD card)
    {        
        if (card == null) return;
        card.IntimacyExp = m_IntimacyExp;
    }

    /// <summary>
    /// Copies the three values but keeps this object's own m_Card.
    /// </summary>
    public void CopyForm(Intimacy intimacy)
    {
        ActivateIntimacyTitle = intimacy.ActivateIntimacyTitle;
        m_IntimacyExp = intimacy.m_IntimacyExp;
        m_IntimacyLevel = intimacy.m_IntimacyLevel;
    }

    /// <summary>
    /// Ids with no title row may be the card's special title, which unlocks only when every regular
    /// title is unlocked.
    /// </summary>
    public bool IsUnLockTitle(int titleID)
    {
        // Speical->Title->Other
        Tab_CardIntimacyTitle tTitle = TableManager.GetCardIntimacyTitleByID(titleID, 0);
        if(tTitle == null)
        {
            // Check Special 2.All Up
            if (m_Card == null) return false;
            Tab_CardIntimacyAward tAward = TableManager.GetCardIntimacyAwardByID(m_Card.CardId, 0);
            if(tAward != null && tAward.SpecialTitle == titleID)
            {
                return IntimacyTools.IsUnLockAll(m_Card);
            }
            return false;
        }
        // A title with UnLockLevel 3 is unlocked at level 3 or above.
        return tTitle.UnLockLevel <= m_IntimacyLevel;
    }

    /// <summary>
    /// Returns true when the function is unlocked and some title at or below the card's level has
    /// not yet been clicked, as stored in PlayerPreferenceData. The special title counts too, once
    /// every title is unlocked.
    /// </summary>
    public bool HasNewTitle()
    {
        if (!TutorialManager.IsFunctionUnlock((int)GameFunctionType.GFT_InTimacyCompendium)) return false;
        if (m_Card == null) return false;
        
        foreach(List<Tab_CardIntimacyTitle> list in TableManager.GetCardIntimacyTitle().Values)
        {
            if (list == null) continue;
            foreach (Tab_CardIntimacyTitle t in list)
            {
                if (t == null || t.UnLockLevel == -1) continue;
                // Rows with UnLockLevel -1 are skipped. The level compared here comes from
                // m_Card.GetIntimacyLevel(), not from m_IntimacyLevel.
                if (t.UnLockLevel <= m_Card.GetIntimacyLevel() && !PlayerPreferenceData.IsClickCardIntimacyTitle(m_Card.Guid, t.Id))
                {
                    return true;
                }
            }
        }

        // Special
        if(IntimacyTools.IsUnLockAll(m_Card))
        {
            // Check Special 2.All Up
            Tab_CardIntimacyAward tAward = TableManager.GetCardIntimacyAwardByID(m_Card.CardId, 0);
            if (tAward != null && !PlayerPreferenceData.IsClickCardIntimacyTitle(m_Card.Guid, tAward.SpecialTitle))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Static, so it is shared by all cards and replaced as a whole by each sync packet.
    /// </summary>
    private static ProtobufPacket._DBINTIMACY_LIMIT_BUY_LIST m_DisCountList = new ProtobufPacket._DBINTIMACY_LIMIT_BUY_LIST();
    
    public static void HandlePacket(ProtobufPacket.GC_INTIMACY_BUY_LIMIT_SYC packet)
    {
        if (packet == null) return;
        m_DisCountList = packet.RestrictionsList;
    }

    /// <summary>
    /// Returns -1 when no list has been received, 0 when the item is absent, and otherwise the
    /// LimitNum of the first matching entry.
    /// </summary>
    public static int GetDisCountListGiftItem(int itemID)
    {
        if (m_DisCountList == null || m_DisCountList.RestrictionsList == null) return -1;
        for (int i = 0; i < m_DisCountList.RestrictionsList.Count; i++ )
        {
            if (m_DisCountList.RestrictionsList[i].ItemId == itemID)
            {
                return m_DisCountList.RestrictionsList[i].LimitNum;
            }
        }
        return 0;
    }
}

public class IntimacyTools
{
    /// <summary>
    /// Level 1 reads award slot 0 and level 3 reads slot 2.
    /// </summary>
    public static Tab_CardIntimacyAwardID GetAwardItemIDByLevel(int cardId, int level)
    {
        Tab_CardIntimacyAward tAward = GetTabAward(cardId);
        if (tAward == null) return null;
        int awardId = tAward.GetAwardIdbyIndex(level-1);
        return TableManager.GetCardIntimacyAwardIDByID(awardId, 0);
    }

    public static Tab_CardIntimacyAward GetTabAward(int cardId)
    {
        // A card id of -1 means no card, so it yields null with no table lookup.
        if (cardId == -1) return null;
        return TableManager.GetCardIntimacyAwardByID(cardId, 0);
    }

    /// <summary>
    /// Sex 1 gets the male name and sex 2 the female name. A missing title row, or any other sex
    /// value, falls through to the card's SpecialTitleName. It returns an empty string when no
    /// award row exists either.
    /// </summary>
    public static string GetIntimacyTitleName(int nCardID, int titleID)
    {
        // Interface For IntimacyTab
        if (nCardID == -1) return string.Empty;
        Tab_Card tCard = TableManager.GetCardByID(nCardID, 0);
        if (tCard == null) return string.Empty;
        Tab_CardIntimacyTitle tTitle = TableManager.GetCardIntimacyTitleByID(titleID, 0);
        if (tTitle != null)
        {
            if (tCard.Sex == 1)
            {
                return tTitle.MaleName;
            }
            else if (tCard.Sex == 2)
            {
                return tTitle.FemaleName;
            }
        }
        // Check Special 2.All Up
        Tab_CardIntimacyAward tAward = TableManager.GetCardIntimacyAwardByID(nCardID, 0);
        if (tAward != null)
        {
            return tAward.SpecialTitleName;
        }
        return string.Empty;
    }

    /// <summary>
    /// Returns false as soon as any title needs a higher level than the card has. Rows with
    /// UnLockLevel -1 count as unlocked here, unlike in HasNewTitle. With no title rows at all,
    /// defaultVal stays false, so the result is false.
    /// </summary>
    public static bool IsUnLockAll(Card card)
    {
        bool defaultVal = false;
        if (card == null) return false;
        foreach (List<Tab_CardIntimacyTitle> list in TableManager.GetCardIntimacyTitle().Values)
        {
            if (list == null) continue;
            foreach (Tab_CardIntimacyTitle t in list)
            {                
                defaultVal = t.UnLockLevel <= card.GetIntimacyLevel();
                if (t.UnLockLevel > card.GetIntimacyLevel())
                {
                    return false;
                }
            }
        }
        if (defaultVal) return true;
        return false;
    }

    /// <summary>
    /// Sends the level-up request with the card's Guid only; no local intimacy value is changed
    /// here.
    /// </summary>
    public static void ReqUpLevel(Card card)
    {
        if (card == null || !card.IsValid()) return;
        CG_CARDINTIMACY_LEVELUP_PAK packet = new CG_CARDINTIMACY_LEVELUP_PAK();
        packet.data.CardGuid = card.Guid;
        packet.SendPacket();
    }

    /// <summary>
    /// The like level is the position of the item in the card's gift table, cast to the enum. The
    /// first match wins, and a miss gives INVALID.
    /// </summary>
    public static INTIMACY_GIFT_LIKE GetGiftItemLikeLevel(Card card, int itemId)
    {
        if(card != null && itemId != -1)
        {
            Tab_CardIntimacyGift tGift = card.GetTableGift();
            if (tGift != null)
            {
                for (int i = 0; i < tGift.getItemIDCount(); ++i)
                {
                    if (tGift.GetItemIDbyIndex(i) == itemId) return (INTIMACY_GIFT_LIKE)i;
                }
            }            
        }
        return INTIMACY_GIFT_LIKE.INVALID;
    }

    /// <summary>
    /// Random.Range with int bounds excludes the upper bound. With cnt = 0 it returns 0, which
    /// fails the range check and gives an empty string.
    /// </summary>
    public static string GetReceiveGiftSprite(int likeLevel)
    {
        Tab_CardIntimacyPhiz tab = TableManager.GetCardIntimacyPhizByID(likeLevel, 0);
        if (tab == null) return string.Empty;
        int cnt = tab.getPhizCount();
        int index = Random.Range(0, cnt);
        if (index < 0 || index >= cnt)
        {
            return string.Empty;
        }
        return tab.GetPhizbyIndex(index);
    }

    public static string GetReceiveGiftTips(int likeLevel)
    {
        Tab_CardIntimacyPhiz tab = TableManager.GetCardIntimacyPhizByID(likeLevel, 0);
        if (tab == null) return string.Empty;
        int cnt = tab.getTipsCount();
        int index = Random.Range(0,cnt);
        if (index < 0 || index >= cnt)
        {
            return string.Empty;
        }
        return tab.GetTipsbyIndex(index);
    }

    /// <summary>
    /// Reads slot aniIdx * 3, so aniIdx 2 reads slot 6.
    /// </summary>
    public static int GetPairRealSound(Tab_CardExtend tCard, int aniIdx)
    {
        if (tCard == null) return -1;        
        Tab_CardIntimacySound tSound = TableManager.GetCardIntimacySoundByID(tCard.IntimacySoundID, 0);
        if (tSound == null) return -1;
        return tSound.GetIntimacySoundbyIndex(aniIdx*3);
    }

    /// <summary>
    /// At level 6 or above, the special title name is listed first. After that, only the first row
    /// of each title group is checked, and it is added when its UnLockLevel equals the given level
    /// exactly.
    /// </summary>
    public static System.Collections.Generic.List<string> GetTitle(int card, int intimacyLevel)
    {
        System.Collections.Generic.List<string> all = new System.Collections.Generic.List<string>();
        if (intimacyLevel >= 6)
        {
            Tab_CardIntimacyAward tAward = TableManager.GetCardIntimacyAwardByID(card, 0);
            if (tAward != null)
            {
                all.Add(tAward.SpecialTitleName);
            }
        }
        // If the card row is missing, the list holds at most the special title.
        Tab_Card tCard = TableManager.GetCardByID(card, 0);
        if (tCard == null)
        {
            return all;
        }
        foreach (var kt in TableManager.GetCardIntimacyTitle())
        {
            var k = kt.Value[0];
            if (k.UnLockLevel == intimacyLevel)
            {
                all.Add(GetIntimacyTitleName(card, k.Id));
            }
        }
        return all;
    }
                  
    /// <summary>
    /// The loop stops one short of the last tip. That last tip is returned separately by
    /// GetItemAwardTips. Each non-empty tip is formatted with the card's name as argument {0}.
    /// </summary>
    public static System.Collections.Generic.List<string> GetAwardTips(int cardId, int intimacyLevel, Card  card)
    {
        System.Collections.Generic.List<string> all = new System.Collections.Generic.List<string>();
        Tab_CardIntimacyAward tAward = TableManager.GetCardIntimacyAwardByID(cardId, 0);
        if (tAward == null)
        {
            return all;
        }

        Tab_CardIntimacyAwardID tAwardId = TableManager.GetCardIntimacyAwardIDByID(tAward.GetAwardIdbyIndex(intimacyLevel - 1), 0);
        if (tAwardId == null)
        {
            return all;
        }
        for (int i = 0; i < tAwardId.getAwardTipsCount() - 1; i++)
        {
            if (string.IsNullOrEmpty(tAwardId.GetAwardTipsbyIndex(i)))
            {
                continue;
            }
            string info = tAwardId.GetAwardTipsbyIndex(i);
            string result = string.Format(info, card.GetName());
            all.Add(result);
        }
        return all;
    }

    /// <summary>
    /// Returns only the last award tip for the level, formatted with the card's name, or an empty
    /// list when it is empty.
    /// </summary>
    public static System.Collections.Generic.List<string> GetItemAwardTips(int cardId, int intimacyLevel, Card card)
    {
        System.Collections.Generic.List<string> all = new System.Collections.Generic.List<string>();
        Tab_CardIntimacyAward tAward = TableManager.GetCardIntimacyAwardByID(cardId, 0);
        if (tAward == null)
        {
            return all;
        }

        Tab_CardIntimacyAwardID tAwardId = TableManager.GetCardIntimacyAwardIDByID(tAward.GetAwardIdbyIndex(intimacyLevel - 1), 0);
        if (tAwardId == null)
        {
            return all;
        }

        if (!string.IsNullOrEmpty(tAwardId.GetAwardTipsbyIndex(tAwardId.getAwardTipsCount() - 1)))
        {
            string info = tAwardId.GetAwardTipsbyIndex(tAwardId.getAwardTipsCount() - 1);
            string result = string.Format(info, card.GetName());
            all.Add(result);
        }
        return all;
    }

    /// <summary>
    /// One introduce-animation entry per level, at index level - 1.
    /// </summary>
    public static System.Collections.Generic.List<string> GetAnimationTips(Card card, int intimacyLevel)
    {
        System.Collections.Generic.List<string> results = new System.Collections.Generic.List<string>();
        if (card == null) return results;
        Tab_CardExtend tCard = card.GetTable_CardExtend();
        if (tCard == null) return results;
        Tab_CardIntimacySound tSound = TableManager.GetCardIntimacySoundByID(tCard.IntimacySoundID, 0);
        if (tSound == null) return results;

        string result = tSound.GetIntroduceAnibyIndex(intimacyLevel-1);
        if (!string.IsNullOrEmpty(result))
        {
            results.Add(result);
        }
        return results;
    }

    /// <summary>
    /// Three sound entries per level: level 2 reads indices 3, 4 and 5, and empty entries are
    /// skipped.
    /// </summary>
    public static System.Collections.Generic.List<string> GetSoundTips(Card card, int intimacyLevel)
    {
        System.Collections.Generic.List<string> results = new System.Collections.Generic.List<string>();
        if (card == null) return results;
        Tab_CardExtend tCard = card.GetTable_CardExtend();
        if (tCard == null) return results;
        Tab_CardIntimacySound tSound = TableManager.GetCardIntimacySoundByID(tCard.IntimacySoundID, 0);
        if (tSound == null) return results;
        
        string result = string.Empty;
        for (int i = 0; i < 3; ++i )
        {
            result = tSound.GetIntroduceSoundbyIndex((intimacyLevel - 1) * 3 + i);
            if (!string.IsNullOrEmpty(result))
            {
                results.Add(result);
            }
        }
        return results;
    }

    /// <summary>
    /// Order of the combined list: award tips except the last, then animations wrapped in string
    /// 8149, sounds in 8148 and titles in 8150, then the last award tip.
    /// </summary>
    public static System.Collections.Generic.List<string> GetAllAwardTips(Card card, int intimacyLevel)
    {
        System.Collections.Generic.List<string> all = new System.Collections.Generic.List<string>();
        if (card == null) return all;
        System.Collections.Generic.List<string> tmp = GetAwardTips(card.CardId, intimacyLevel, card);
        for (int i = 0; i < tmp.Count;++i)
        {
            all.Add(tmp[i]);
        }

        tmp = GetAnimationTips(card, intimacyLevel);
        for (int i = 0; i < tmp.Count; ++i)
        {
            all.Add (StrDictionary.GetDicByID (8149, tmp[i]));
        }

        tmp = GetSoundTips(card, intimacyLevel);
        for (int i = 0; i < tmp.Count; ++i)
        {
            all.Add (StrDictionary.GetDicByID (8148, tmp[i]));
        }

        tmp = GetTitle(card.CardId, intimacyLevel);
        for (int i = 0; i < tmp.Count; ++i)
        {
            all.Add (StrDictionary.GetDicByID (8150, tmp[i]));
        }

        tmp = GetItemAwardTips(card.CardId, intimacyLevel, card);
        for (int i = 0; i < tmp.Count; ++i)
        {
            all.Add(tmp[i]);
        }
        return all;
    }       

}
