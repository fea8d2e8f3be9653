// Stand-in for the SimpleJSON library: a small working JSON reader and writer (JSON.Parse, JSONNode, JSONArray, JSONObject).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SimpleJSON
{
    public abstract class JSONNode : IEnumerable
    {
        // A key or index that is not there reads as this node: empty text, zero, false.
        internal static readonly JSONNode Missing = new JSONValue(null, false);

        /// <summary>
        /// A missing key or out-of-range index gives the shared Missing node, which is not null, so
        /// node["x"] == null is false. In SimpleJSON a missing entry gives a lazy-creator node that
        /// compares equal to null.
        /// </summary>
        public virtual JSONNode this[string key] { get { return Missing; } }
        public virtual JSONNode this[int index] { get { return Missing; } }
        public virtual int Count { get { return 0; } }
        public virtual string Value { get { return ""; } }
        public virtual bool IsArray { get { return false; } }

        public JSONArray AsArray { get { return this as JSONArray; } }
        public JSONObject AsObject { get { return this as JSONObject; } }

        public int AsInt
        {
            get
            {
                int i;
                if (int.TryParse(Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                    return i;
                return (int)AsDouble;
            }
        }

        public float AsFloat { get { return (float)AsDouble; } }

        public bool AsBool
        {
            get
            {
                bool b;
                if (bool.TryParse(Value, out b))
                    return b;
                return AsDouble != 0;
            }
        }

        private double AsDouble
        {
            get
            {
                double d;
                if (double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    return d;
                return 0;
            }
        }

        public static implicit operator string(JSONNode node)
        {
            return node == null ? null : node.Value;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Enumerate();
        }

        protected virtual IEnumerator Enumerate()
        {
            yield break;
        }

        internal abstract void Write(StringBuilder sb);

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            Write(sb);
            return sb.ToString();
        }

        internal static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    default:
                        if (c < ' ')
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
        }
    }

    // A string, number, true/false or null.
    internal class JSONValue : JSONNode
    {
        private readonly string m_value;
        private readonly bool m_quoted;

        public JSONValue(string value, bool quoted)
        {
            m_value = value;
            m_quoted = quoted;
        }

        public override string Value { get { return m_value ?? ""; } }

        internal override void Write(StringBuilder sb)
        {
            if (m_value == null)
                sb.Append("null");
            else if (m_quoted)
                WriteString(sb, m_value);
            else
                sb.Append(m_value);
        }
    }

    public class JSONArray : JSONNode, IEnumerable<JSONNode>
    {
        private readonly List<JSONNode> m_list = new List<JSONNode>();

        public override JSONNode this[int index]
        {
            get { return index >= 0 && index < m_list.Count ? m_list[index] : Missing; }
        }

        public override int Count { get { return m_list.Count; } }
        public override bool IsArray { get { return true; } }

        internal void Add(JSONNode node)
        {
            m_list.Add(node);
        }

        public IEnumerator<JSONNode> GetEnumerator()
        {
            return m_list.GetEnumerator();
        }

        protected override IEnumerator Enumerate()
        {
            return m_list.GetEnumerator();
        }

        internal override void Write(StringBuilder sb)
        {
            sb.Append('[');
            for (int i = 0; i < m_list.Count; i++)
            {
                if (i > 0)
                    sb.Append(',');
                m_list[i].Write(sb);
            }
            sb.Append(']');
        }
    }

    public class JSONObject : JSONNode, IEnumerable<KeyValuePair<string, JSONNode>>
    {
        // Members keep their source order; a repeated key replaces the earlier value in place.
        private readonly List<KeyValuePair<string, JSONNode>> m_members = new List<KeyValuePair<string, JSONNode>>();
        private readonly Dictionary<string, int> m_index = new Dictionary<string, int>();

        public override JSONNode this[string key]
        {
            get
            {
                int i;
                return key != null && m_index.TryGetValue(key, out i) ? m_members[i].Value : Missing;
            }
        }

        public override int Count { get { return m_members.Count; } }

        /// <summary>
        /// Internal, like JSONArray.Add, and neither indexer has a setter. Code outside the parser
        /// therefore can't build or change a tree, unlike SimpleJSON, where nodes can be added and
        /// assigned.
        /// </summary>
        internal void Add(string key, JSONNode node)
        {
            int i;
            if (m_index.TryGetValue(key, out i))
            {
                m_members[i] = new KeyValuePair<string, JSONNode>(key, node);
                return;
            }
            m_index[key] = m_members.Count;
            m_members.Add(new KeyValuePair<string, JSONNode>(key, node));
        }

        public IEnumerator<KeyValuePair<string, JSONNode>> GetEnumerator()
        {
            return m_members.GetEnumerator();
        }

        protected override IEnumerator Enumerate()
        {
            return m_members.GetEnumerator();
        }

        internal override void Write(StringBuilder sb)
        {
            sb.Append('{');
            for (int i = 0; i < m_members.Count; i++)
            {
                if (i > 0)
                    sb.Append(',');
                WriteString(sb, m_members[i].Key);
                sb.Append(':');
                m_members[i].Value.Write(sb);
            }
            sb.Append('}');
        }
    }

    public static class JSON
    {
        // Returns null when the text is not one whole JSON value.
        public static JSONNode Parse(string text)
        {
            // Any FormatException and any text after the value both end in null here. SimpleJSON's
            // own parser throws on some malformed input, such as unbalanced quotation marks.
            if (text == null)
                return null;
            int pos = 0;
            try
            {
                JSONNode node = ReadValue(text, ref pos);
                SkipSpace(text, ref pos);
                return pos == text.Length ? node : null;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private static void SkipSpace(string s, ref int pos)
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos]))
                pos++;
        }

        private static char Peek(string s, int pos)
        {
            if (pos >= s.Length)
                throw new FormatException("unexpected end of JSON");
            return s[pos];
        }

        private static JSONNode ReadValue(string s, ref int pos)
        {
            SkipSpace(s, ref pos);
            char c = Peek(s, pos);
            if (c == '{')
            {
                JSONObject obj = new JSONObject();
                pos++;
                SkipSpace(s, ref pos);
                if (Peek(s, pos) == '}')
                {
                    pos++;
                    return obj;
                }
                while (true)
                {
                    SkipSpace(s, ref pos);
                    if (Peek(s, pos) != '"')
                        throw new FormatException("expected a key");
                    string key = ReadString(s, ref pos);
                    SkipSpace(s, ref pos);
                    if (Peek(s, pos) != ':')
                        throw new FormatException("expected ':'");
                    pos++;
                    obj.Add(key, ReadValue(s, ref pos));
                    SkipSpace(s, ref pos);
                    c = Peek(s, pos++);
                    if (c == '}')
                        return obj;
                    if (c != ',')
                        throw new FormatException("expected ',' or '}'");
                }
            }
            if (c == '[')
            {
                JSONArray arr = new JSONArray();
                pos++;
                SkipSpace(s, ref pos);
                if (Peek(s, pos) == ']')
                {
                    pos++;
                    return arr;
                }
                while (true)
                {
                    arr.Add(ReadValue(s, ref pos));
                    SkipSpace(s, ref pos);
                    c = Peek(s, pos++);
                    if (c == ']')
                        return arr;
                    if (c != ',')
                        throw new FormatException("expected ',' or ']'");
                }
            }
            if (c == '"')
                return new JSONValue(ReadString(s, ref pos), true);
            if (ReadWord(s, ref pos, "true"))
                return new JSONValue("true", false);
            if (ReadWord(s, ref pos, "false"))
                return new JSONValue("false", false);
            if (ReadWord(s, ref pos, "null"))
                return new JSONValue(null, false);
            int start = pos;
            while (pos < s.Length && "+-.0123456789eE".IndexOf(s[pos]) >= 0)
                pos++;
            string number = s.Substring(start, pos - start);
            double d;
            if (number.Length == 0 || !double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException("bad value at " + start);
            return new JSONValue(number, false);
        }

        private static bool ReadWord(string s, ref int pos, string word)
        {
            if (string.CompareOrdinal(s, pos, word, 0, word.Length) != 0)
                return false;
            pos += word.Length;
            return true;
        }

        private static string ReadString(string s, ref int pos)
        {
            StringBuilder sb = new StringBuilder();
            pos++;
            while (true)
            {
                char c = Peek(s, pos++);
                if (c == '"')
                    return sb.ToString();
                if (c != '\\')
                {
                    sb.Append(c);
                    continue;
                }
                c = Peek(s, pos++);
                switch (c)
                {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        if (pos + 4 > s.Length)
                            throw new FormatException("bad \\u escape");
                        sb.Append((char)int.Parse(s.Substring(pos, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                        pos += 4;
                        break;
                    default: sb.Append(c); break;
                }
            }
        }
    }
}
