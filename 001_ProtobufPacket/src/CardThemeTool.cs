/*
 * Static helpers that read the current card theme from the player data pool and resolve the
 * related table rows. The id lookups return -1 when a needed row or value is missing, so callers
 * test for -1 or a null row.
 */
using UnityEngine;
using Games.Table;

public class CardThemeTool 
{

    /// <summary>
    /// 获取当前主题
    /// </summary>
    /// <returns></returns>
    public static int CurrentTheme()
    {
        return GameManager.PlayerDataPool.CardThemeData != null ?
            GameManager.PlayerDataPool.CardThemeData.CurrentTheme : -1;
    }

    public static int CurrentCard()
    {
        Tab_CardThemeDayRule db = TableManager.GetCardThemeDayRuleByID(CurrentTheme(), 0);
        if (db != null)
            return db.CardId;
        return -1;
    }

    /// <summary>
    /// 获取聘用模板Id
    /// </summary>
    /// <returns></returns>
    public static int GetHireTemplateId()
    {
        Tab_CardThemeDayRule rule = TableManager.GetCardThemeDayRuleByID(CurrentTheme(), 0);
        if (rule == null)
            return -1;

        // A rule with TemplateGroup -1 yields no template id.
        if (rule.TemplateGroup == -1)
            return -1;

        if (LoginData.user == null)
            return -1;

        // Only the first row of each table entry is tested; the first one in iteration order whose
        // group matches and whose inclusive LevelMin to LevelMax range holds the player level
        // wins. Example: level 25 matches a row with range 20 to 29.
        foreach (var pair in TableManager.GetCardThemeTemplate())
        {
            if (pair.Value != null && pair.Value.Count > 0 && pair.Value[0] != null)
            {
                Tab_CardThemeTemplate db = pair.Value[0];
                if (db != null && db.TemplateGroup == rule.TemplateGroup
                        && LoginData.user.level >= db.LevelMin
                        && LoginData.user.level <= db.LevelMax)
                {
                    return db.Id;
                }
            }
        }
        return -1;
    }

    public static CardTheme Data()
    {
        return GameManager.PlayerDataPool.CardThemeData;
    }

    /// <summary>
    /// Highest key in the hire table, or 0 when the table is empty.
    /// </summary>
    public static int MaxHireCount()
    {
        int ret = 0;
        foreach (var pair in TableManager.GetCardThemeHire())
        {
            if (pair.Key > ret)
                ret = pair.Key;
        }
        return ret;
    }

    public static bool IsHireCard(ulong guid)
    {
        CardTheme db = Data();
        // True only when the stored hire card exists, is valid and has the given guid.
        if (db != null && db.HireCard != null && db.HireCard.IsValid() && db.HireCard.Guid == guid)
            return true;
        return false;
    }
}
