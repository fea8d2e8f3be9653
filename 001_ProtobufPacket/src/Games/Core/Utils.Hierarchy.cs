using UnityEngine;

namespace Games
{
    public static partial class Utils
    {
        // the names from root (left out) down to trans, joined by '/', as root.Find takes them;
        // trans outside root gives its full path
        public static string GetHierarchyPath(this Transform trans, Transform root)
        {
            if (trans == null || trans == root)
            {
                return string.Empty;
            }
            string path = trans.name;
            for (Transform parent = trans.parent; parent != null && parent != root; parent = parent.parent)
            {
                path = parent.name + "/" + path;
            }
            return path;
        }
    }
}
