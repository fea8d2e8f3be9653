// Stand-in for the engine's asset bundles: a bundle is a folder of asset files; the manifest lists the bundles beside it; missing art is a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public class AssetBundleManifest : Object
    {
        internal string m_Root;

        // every bundle (file or folder) under the manifest's folder, by its path from there
        public string[] GetAllAssetBundles()
        {
            List<string> names = new List<string>();
            if (Directory.Exists(m_Root))
                foreach (string entry in Directory.GetFileSystemEntries(m_Root, "*", SearchOption.AllDirectories))
                {
                    if (entry.EndsWith(".manifest") || entry.EndsWith(".meta")) continue;
                    names.Add(Path.GetRelativePath(m_Root, entry).Replace('\\', '/'));
                }
            return names.ToArray();
        }

        // a bundle's dependencies are listed in "<bundle>.manifest" beside it, one per line after "Dependencies:"
        public string[] GetDirectDependencies(string assetBundleName)
        {
            List<string> deps = new List<string>();
            string file = Path.Combine(m_Root, assetBundleName + ".manifest");
            if (!File.Exists(file)) return deps.ToArray();
            bool inDeps = false;
            foreach (string line in File.ReadAllLines(file))
            {
                string t = line.Trim();
                if (t.StartsWith("Dependencies:")) { inDeps = true; continue; }
                if (inDeps && t.StartsWith("- ")) deps.Add(t.Substring(2).Trim());
                else if (inDeps && t.Length > 0) inDeps = false;
            }
            return deps.ToArray();
        }
    }

    public class AssetBundle : Object
    {
        string m_Root;

        public static AssetBundle LoadFromFile(string path)
        {
            if (string.IsNullOrEmpty(path) || (!Directory.Exists(path) && !File.Exists(path))) return null;
            AssetBundle ab = new AssetBundle();
            ab.m_Root = path;
            ab.m_Name = Path.GetFileName(path);
            return ab;
        }

        string Folder { get { return Directory.Exists(m_Root) ? m_Root : null; } }

        public bool Contains(string name) { return Folder != null && AssetFiles.FindFile(Folder, name) != null; }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }

        public Object LoadAsset(string name, Type type)
        {
            // Any bundle answers the name AssetBundleManifest here, with a manifest rooted at the
            // folder holding the bundle; in Unity only the manifest bundle holds that asset.
            if (name == "AssetBundleManifest")
            {
                AssetBundleManifest m = new AssetBundleManifest();
                m.m_Root = Path.GetDirectoryName(Path.GetFullPath(m_Root));
                m.m_Name = name;
                return m;
            }
            return AssetFiles.Make(Folder != null ? AssetFiles.FindFile(Folder, name) : null, name, type);
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            // The request is finished before it is returned, so the asset is ready at once; Unity
            // loads it over later frames.
            AssetBundleRequest req = new AssetBundleRequest();
            req.asset = LoadAsset(name, type);
            req.Finish();
            return req;
        }

        public Object[] LoadAllAssets() { return LoadAllAssets<Object>(); }

        public T[] LoadAllAssets<T>() where T : Object
        {
            List<T> all = new List<T>();
            if (Folder != null)
                foreach (string f in Directory.GetFiles(Folder, "*", SearchOption.AllDirectories))
                {
                    if (f.EndsWith(".meta")) continue;
                    T asset = AssetFiles.Make(f, Path.GetFileName(f), typeof(T)) as T;
                    if (asset != null) all.Add(asset);
                }
            return all.ToArray();
        }

        // the scenes a bundle holds: its .unity files
        public string[] GetAllScenePaths()
        {
            List<string> scenes = new List<string>();
            if (Folder != null)
                foreach (string f in Directory.GetFiles(Folder, "*.unity", SearchOption.AllDirectories))
                    scenes.Add(Path.GetRelativePath(Folder, f).Replace('\\', '/'));
            return scenes.ToArray();
        }

        /// <summary>
        /// Does nothing: Unity frees the bundle's data here and, given true, also destroys the
        /// objects loaded from it.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { }
    }
}
