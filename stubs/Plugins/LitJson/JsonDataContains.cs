// Stand-in for the JsonData.Contains(key) of the LitJson build that the game used: whether an object holds the key (the package's ContainsKey).
namespace LitJson
{
    public static class JsonDataContains
    {
        public static bool Contains(this JsonData data, string key)
        {
            return data != null && data.IsObject && data.ContainsKey(key);
        }
    }
}
