using System.Text;
using Games.Table;

namespace Games
{
    /// <summary>
    /// The string dictionary read from Table/StrDictionary.txt. A text is referred to by its id, in
    /// code as a number and in data as "#{id}". A server string is "#{id}" followed by its
    /// arguments, each after a '*'. An id that the table lacks gives an empty text and a warning.
    /// </summary>
    public class StrDictionary
    {
        public static string GetRawDicByID(int nID)
        {
            Tab_StrDictionary line = TableManager.GetStrDictionaryByID(nID, 0);
            if (line == null)
            {
                LogModule.WarningLog("StrDictionary: no text with id " + nID);
                return string.Empty;
            }
            return line.StrDictionary;
        }

        public static string GetDicByID(int nID, params object[] args)
        {
            return Format(GetRawDicByID(nID), args);
        }

        public static string GetString(int nID, params object[] args)
        {
            return GetDicByID(nID, args);
        }

        // replaces each "#{id}" of the text with the dictionary's text, then fills in the arguments
        public static string GetClientDictionaryString(string str, params object[] args)
        {
            return Format(ReplaceDicIDs(str), args);
        }

        // "#{id}*arg0*arg1...": the text of id with the arguments filled in; an argument may be a
        // "#{id}" itself
        public static string GetServerDictionaryFormatString(string str)
        {
            if (string.IsNullOrEmpty(str) || !str.StartsWith("#{"))
            {
                return str;
            }
            int end = str.IndexOf('}');
            int nID;
            if (end < 0 || !int.TryParse(str.Substring(2, end - 2), out nID))
            {
                return str;
            }
            string rest = str.Substring(end + 1);
            if (rest.Length == 0)
            {
                return GetRawDicByID(nID);
            }
            string[] parts = rest.Substring(rest[0] == '*' ? 1 : 0).Split('*');
            object[] args = new object[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                args[i] = ReplaceDicIDs(parts[i]);
            }
            return Format(GetRawDicByID(nID), args);
        }

        private static string ReplaceDicIDs(string str)
        {
            if (string.IsNullOrEmpty(str) || str.IndexOf("#{") < 0)
            {
                return str;
            }
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            while (pos < str.Length)
            {
                int start = str.IndexOf("#{", pos);
                int end = start < 0 ? -1 : str.IndexOf('}', start);
                int nID;
                if (start < 0 || end < 0)
                {
                    sb.Append(str, pos, str.Length - pos);
                    break;
                }
                sb.Append(str, pos, start - pos);
                if (int.TryParse(str.Substring(start + 2, end - start - 2), out nID))
                {
                    sb.Append(GetRawDicByID(nID));
                }
                else
                {
                    sb.Append(str, start, end + 1 - start);
                }
                pos = end + 1;
            }
            return sb.ToString();
        }

        private static string Format(string text, object[] args)
        {
            if (args == null || args.Length == 0 || string.IsNullOrEmpty(text))
            {
                return text;
            }
            return string.Format(text, args);
        }
    }
}
