// Stand-in for the engine's PlayerPrefs: ints, floats and strings by key, kept in PlayerPrefs.json under persistentDataPath.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> s_Values;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        // each value is kept as a one-letter type tag and its text: "i:5", "f:0.5", "s:text"
        static Dictionary<string, object> Values
        {
            get
            {
                if (s_Values != null) return s_Values;
                s_Values = new Dictionary<string, object>();
                if (File.Exists(FilePath))
                {
                    try
                    {
                        Dictionary<string, string> raw = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath));
                        foreach (KeyValuePair<string, string> p in raw)
                        {
                            string v = p.Value.Length >= 2 ? p.Value.Substring(2) : "";
                            switch (p.Value[0])
                            {
                                case 'i': s_Values[p.Key] = int.Parse(v, CultureInfo.InvariantCulture); break;
                                case 'f': s_Values[p.Key] = float.Parse(v, CultureInfo.InvariantCulture); break;
                                default: s_Values[p.Key] = v; break;
                            }
                        }
                    }
                    catch (System.Exception e)
                    {
                        Debug.LogWarning("PlayerPrefs file unreadable, starting empty: " + e.Message);
                    }
                }
                return s_Values;
            }
        }

        public static void Save()
        {
            Dictionary<string, string> raw = new Dictionary<string, string>();
            foreach (KeyValuePair<string, object> p in Values)
            {
                if (p.Value is int) raw[p.Key] = "i:" + ((int)p.Value).ToString(CultureInfo.InvariantCulture);
                else if (p.Value is float) raw[p.Key] = "f:" + ((float)p.Value).ToString("R", CultureInfo.InvariantCulture);
                else raw[p.Key] = "s:" + p.Value;
            }
            string tmp = FilePath + ".tmp";
            File.WriteAllText(tmp, JsonSerializer.Serialize(raw));
            File.Move(tmp, FilePath, true);
        }

        static void Set(string key, object value)
        {
            Values[key] = value;
            // Every set or delete rewrites the whole file at once in this stub, where Unity keeps
            // changes in memory until Save is called or the application quits.
            Save();
        }

        static T Get<T>(string key, T defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
        }

        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static int GetInt(string key) { return Get(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static float GetFloat(string key) { return Get(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
        public static string GetString(string key) { return Get(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static void DeleteKey(string key)
        {
            if (Values.Remove(key)) Save();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }
    }
}
