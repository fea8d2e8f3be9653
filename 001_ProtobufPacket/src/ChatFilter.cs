/*
 * Looks up forbidden words in the string-filter table, then either reports whether a text contains
 * one or rewrites the text with replacements, per filter category (chat, mail, name, space). Every
 * public check and rewrite goes through GetStrFilter, which returns the first table word present
 * in the text whose flag for the requested category is set. The rewrite methods loop: they replace
 * every occurrence of that word, search again, and stop when nothing matches or after 20 rounds.
 * SendGMCmdstr sits alongside and only sends a command-string packet.
 */
using System;
using Games.Table;
using Games.GlobeDefine;

public class ChatFilter
{
    /// <summary>
    /// Returns null for a category index outside 0..STRF_MAXNUM-1 or for null or empty text;
    /// otherwise it returns the first match in the dictionary's enumeration order, so with
    /// overlapping words that order decides which one wins. Only the first row under each table key
    /// is consulted, and GetIsTypebyIndex must equal exactly 1 for the word to apply to the
    /// category.
    /// </summary>
    private static string GetStrFilter(String str, int nFilterType)
    {
        if (nFilterType < 0 || nFilterType >= (int)STRFILTER_TYPE.STRF_MAXNUM)
        {
            return null;
        }

        if (string.IsNullOrEmpty(str))
        {
            return null;
        }

        System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_StrFilter>> mapStrFilter = TableManager.GetStrFilter();
        foreach (System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.List<Tab_StrFilter>> iter in mapStrFilter)
        {
            if (iter.Value.Count > 0)
            {
                Tab_StrFilter table = iter.Value[0];
                if (table != null)
                {
                    if (str.IndexOf(table.Word) != -1)
                    {
                        if (table.GetIsTypebyIndex(nFilterType) == 1)
                        {
                            return table.Word;
                        }
                    }
                }
            }
        }

        return null;
    }

    public static bool IsStrFiltered(string text, STRFILTER_TYPE type)
    {
        string filtered = GetStrFilter(text, (int)type);
        return !string.IsNullOrEmpty(filtered);
    }

    public static string StrFilter_Chat(String strChat)
    {
        string ret = strChat;
        string strFilter = GetStrFilter(ret, (int)STRFILTER_TYPE.STRF_CHAT);
        // Each round replaces all occurrences of one matched word, so 20 bounds how many distinct
        // words get replaced; the cap also ends the loop if the replacement itself still matches a
        // filtered word. Example: "a bad bad x" with the filtered word "bad" becomes "a &cg1 &cg1
        // x" in one round, and the next search returns null.
        int checkTimes = 20;
        while (!string.IsNullOrEmpty(strFilter) && checkTimes > 0)
        {
            ret = ret.Replace(strFilter, "&cg1");
            strFilter = GetStrFilter(ret, (int)STRFILTER_TYPE.STRF_CHAT);

            --checkTimes;
        }

        return ret;
    }
    
    /// <summary>
    /// Wraps the raw command string in a CG_GMCMDSTR_PAK and sends it at once; the string is not
    /// run through any filter.
    /// </summary>
    public static void SendGMCmdstr(string cmd)
    {
        CG_GMCMDSTR_PAK pakGM = new CG_GMCMDSTR_PAK();
        pakGM.data.cmdstr = cmd;

        pakGM.SendPacket();
    }
    
    public static string StrFilter_Mail(String strMailText)
    {
        string ret = strMailText;
        string strFilter = GetStrFilter(ret, (int)STRFILTER_TYPE.STRF_MAIL);
        int checkTimes = 20;
        while (!string.IsNullOrEmpty(strFilter) && checkTimes > 0)
        {
            ret = ret.Replace(strFilter, "*");
            strFilter = GetStrFilter(ret, (int)STRFILTER_TYPE.STRF_MAIL);

            --checkTimes;
        }

        return ret;
    }

    /// <summary>
    /// Same loop as StrFilter_Mail: it matches against the mail category flags, not a category of
    /// its own.
    /// </summary>
    public static string StrFilter_Evaluate(String strMailText)
    {
        string ret = strMailText;
        string strFilter = GetStrFilter(ret, (int)STRFILTER_TYPE.STRF_MAIL);
        int checkTimes = 20;
        while (!string.IsNullOrEmpty(strFilter) && checkTimes > 0)
        {
            ret = ret.Replace(strFilter, "*");
            strFilter = GetStrFilter(ret, (int)STRFILTER_TYPE.STRF_MAIL);
            --checkTimes;
        }
        return ret;
    }

    public static bool IsStrFilter_Evaluate(String strString)
    {
        string strFilter = GetStrFilter(strString, (int)STRFILTER_TYPE.STRF_MAIL);
        if (!String.IsNullOrEmpty(strFilter))
        {
            return true;
        }
        return false;
    }

    public static string StrFilter_Name(String strText)
    {
        string ret = strText;
        string strFilter = GetStrFilter(ret, (int)STRFILTER_TYPE.STRF_NAME);
        int checkTimes = 20;
        while (!string.IsNullOrEmpty(strFilter) && checkTimes > 0)
        {
            ret = ret.Replace(strFilter, "*");
            strFilter = GetStrFilter(ret, (int)STRFILTER_TYPE.STRF_NAME);

            --checkTimes;
        }

        return ret;
    }

    /// <summary>
    /// True as soon as any name-category word occurs in strName; null or empty input gives false.
    /// </summary>
    public static bool IsStrFilter_Name(String strName)
    {
        string strFilter = GetStrFilter(strName, (int)STRFILTER_TYPE.STRF_NAME);
        if (strFilter != null)
        {
            return true;
        }
        return false;
    }

    public static bool IsStrFilter_Chat(String strString)
    {
        string strFilter = GetStrFilter(strString, (int)STRFILTER_TYPE.STRF_CHAT);
        if (!String.IsNullOrEmpty(strFilter))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same bounded replace loop as the mail rewrite, using the space category flags and "*" as the
    /// replacement.
    /// </summary>
    public static string StrFilter_Space(String strSpaceInfo)
    {
        string ret = strSpaceInfo;
        string strFilter = GetStrFilter(ret, (int)STRFILTER_TYPE.STRF_SPACE);
        int checkTimes = 20;
        while (!string.IsNullOrEmpty(strFilter) && checkTimes > 0)
        {
            ret = ret.Replace(strFilter, "*");
            strFilter = GetStrFilter(ret, (int)STRFILTER_TYPE.STRF_SPACE);
            --checkTimes;
        }
        return ret;
    }

}
