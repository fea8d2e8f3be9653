// Stand-in for the engine's asset loading (Resources, TextAsset, ScriptableObject, Caching): assets are read from files under Assets/Resources (prefabs from their view files, Prefab.cs); missing art is a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        internal byte[] m_Bytes = new byte[0];

        public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
        public byte[] bytes { get { return (byte[])m_Bytes.Clone(); } }
    }

    public class ScriptableObject : Object
    {
    }

    public static class Caching
    {
        /// <summary>
        /// Always true and removes nothing in this stub, whereas Unity deletes the application's
        /// cached asset bundles and returns false when the cache is in use.
        /// </summary>
        public static bool CleanCache() { return true; }
    }

    // finds an asset file under a root folder by its path or name, with or without extension, and makes the asset of the wanted type
    static class AssetFiles
    {
        static readonly string[] s_TextExt = { ".txt", ".bytes", ".json", ".xml", ".csv", ".lua", ".html", ".htm", ".yaml" };
        static readonly string[] s_ImageExt = { ".png", ".jpg", ".jpeg", ".tga", ".bmp" };

        internal static string FindFile(string root, string path)
        {
            if (string.IsNullOrEmpty(path) || !Directory.Exists(root)) return null;
            string rel = path.Replace('\\', '/').TrimStart('/');
            string direct = Path.Combine(root, rel);
            if (File.Exists(direct)) return direct;
            string dir = Path.GetDirectoryName(direct);
            string stem = Path.GetFileName(rel);
            if (Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir))
                    if (string.Equals(Path.GetFileNameWithoutExtension(f), stem, StringComparison.OrdinalIgnoreCase) && !f.EndsWith(".meta")) return f;
            // an asset named without its folder, as bundles name them
            if (rel.IndexOf('/') < 0)
                foreach (string f in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                    if (!f.EndsWith(".meta") && (string.Equals(Path.GetFileName(f), stem, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Path.GetFileNameWithoutExtension(f), stem, StringComparison.OrdinalIgnoreCase))) return f;
            return null;
        }

        static bool Is(string file, string[] exts)
        {
            return Array.IndexOf(exts, Path.GetExtension(file).ToLowerInvariant()) >= 0;
        }

        // the asset of the file (or the placeholder for missing art); null when it can't be of the wanted type
        internal static Object Make(string file, string name, Type type)
        {
            if (type == null) type = typeof(Object);
            string assetName = Path.GetFileNameWithoutExtension(name ?? "");
            Object asset = null;
            if (file != null)
            {
                if (typeof(TextAsset).IsAssignableFrom(type) || (type == typeof(Object) && Is(file, s_TextExt)))
                {
                    TextAsset t = new TextAsset();
                    t.m_Bytes = File.ReadAllBytes(file);
                    asset = t;
                }
                else if (type.IsAssignableFrom(typeof(GameObject)) && Path.GetExtension(file) == ".prefab")
                    asset = Prefab.Load(file);
                else if (type.IsAssignableFrom(typeof(Texture2D)) && Is(file, s_ImageExt))
                    asset = Texture2D.FromImage(File.ReadAllBytes(file));
            }
            if (asset == null)
            {
                if (typeof(TextAsset).IsAssignableFrom(type)) return null;
                asset = Placeholder(type);
            }
            if (asset == null) return null;
            asset.m_Name = assetName;
            return type.IsInstanceOfType(asset) ? asset : null;
        }

        // blank art of the wanted kind
        static Object Placeholder(Type type)
        {
            if (type == typeof(Object) || type == typeof(GameObject)) return new GameObject("", false);
            if (type.IsAssignableFrom(typeof(Texture2D))) return new Texture2D(8, 8);
            if (type == typeof(Material)) return new Material(Shader.Find("Standard"));
            if (type == typeof(Shader)) return new Shader();
            if (type == typeof(AnimationClip)) return new AnimationClip();
            if (type == typeof(Font)) return new Font();
            if (typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract) return (Object)Activator.CreateInstance(type, true);
            return null;
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

        static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            string key = systemTypeInstance.FullName + "|" + path;
            Object asset;
            if (s_Loaded.TryGetValue(key, out asset) && asset != null) return asset;
            // A path with no matching file gives a blank placeholder of the wanted type here,
            // where Unity returns null for a missing asset: an empty GameObject for the plain
            // Object overload, and null only for a TextAsset or a type with no placeholder.
            asset = AssetFiles.Make(AssetFiles.FindFile(Root, path), path, systemTypeInstance);
            if (asset != null) s_Loaded[key] = asset;
            return asset;
        }

        public static T GetBuiltinResource<T>(string path) where T : Object
        {
            // Ignores the path and gives the same blank placeholder as a missing asset, whereas
            // Unity returns the built-in asset stored under that name.
            return (T)AssetFiles.Make(null, path, typeof(T));
        }

        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (KeyValuePair<string, Object> p in new List<KeyValuePair<string, Object>>(s_Loaded))
                if (ReferenceEquals(p.Value, assetToUnload)) s_Loaded.Remove(p.Key);
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Finishes at once and unloads nothing, whereas Unity frees unreferenced assets in the
            // background.
            AsyncOperation op = new AsyncOperation();
            op.Finish();
            return op;
        }
    }
}
