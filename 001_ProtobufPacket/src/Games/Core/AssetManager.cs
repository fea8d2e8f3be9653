/*
 * Every load goes through LoadAsset, which caches by path in a static dictionary; the LoadObj
 * overloads, the task runner and the UI setters all share that cache. m_KeepAssets marks the
 * cached assets that UnloadUnusedAssets leaves in the cache. Bundle tasks run as coroutines on
 * AssetLoader, load their units one frame later and then call Finish. OnPreloadDone marks the
 * assets of strong preloads as kept.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Games
{
    /// <summary>
    /// Loads the game's assets by their resource path (through the engine's Resources) and puts the
    /// UI's sprites and textures in place. A missing asset gives null and a warning: callers check
    /// for null. Assets loaded with caching on stay loaded until UnloadUnusedAssets.
    /// </summary>
    public class AssetManager
    {
        public const string BundlePostfix = ".ab";
        private const string ATLAS_PATH = "Atlas/";
        private const string FULING_TEXTURE_PATH = "Texture/Fuling/";
        private const string SKILL_TEXTURE_PATH = "Texture/SkillIcon/";
        private const string HEADINFO_PATH = "UI/";

        /// <summary>
        /// Loaded assets by path; an entry stays until UnloadUnusedAssets drops it, whether or not
        /// it is still used.
        /// </summary>
        private static Dictionary<string, Object> m_Cache = new Dictionary<string, Object>();
        /// <summary>
        /// Assets to keep in the cache through UnloadUnusedAssets; filled by CacheAsset with bKeep
        /// true.
        /// </summary>
        private static HashSet<Object> m_KeepAssets = new HashSet<Object>();

        public static string ResDownloadPath
        {
            // Both folders sit under persistentDataPath; only the path string is built here, and
            // no folder is created.
            get { return Application.persistentDataPath + "/ResData"; }
        }

        public static string UserDataPath
        {
            get { return Application.persistentDataPath + "/UserData"; }
        }

        private static Object LoadAsset(string path, bool bCache = true)
        {
            Object asset;
            // A cached entry that now compares equal to null, such as a destroyed object, is
            // loaded again.
            if (m_Cache.TryGetValue(path, out asset) && null != asset)
            {
                return asset;
            }
            // Resources.Load takes a path relative to a Resources folder, without extension.
            asset = Resources.Load(path);
            if (null == asset)
            {
                LogModule.WarningLog("AssetManager: no asset " + path);
                return null;
            }
            // With bCache false, as LoadLua passes, the asset is returned but not stored, so each
            // call goes to Resources.Load again.
            if (bCache)
            {
                m_Cache[path] = asset;
            }
            return asset;
        }

        #region objects
        public static GameObject LoadObj(string path)
        {
            return LoadObj(path, null, null, true);
        }

        public static GameObject LoadObj(string path, string name)
        {
            return LoadObj(path, null, name, true);
        }

        public static GameObject LoadObj(string path, Transform parent)
        {
            return LoadObj(path, parent, null, true);
        }

        public static GameObject LoadObj(string path, string name, bool bWorldPositionStays)
        {
            return LoadObj(path, null, name, bWorldPositionStays);
        }

        // an instance of the prefab at path under parent, named name when one is given
        public static GameObject LoadObj(string path, Transform parent, string name, bool bWorldPositionStays = true)
        {
            // The prefab is cached, but each call makes a new instance that the caller owns and
            // must destroy.
            GameObject prefab = LoadAsset(path) as GameObject;
            if (null == prefab)
            {
                return null;
            }
            // bWorldPositionStays true keeps the prefab's world pose under the parent; false keeps
            // its local values.
            GameObject obj = Object.Instantiate(prefab, parent, bWorldPositionStays);
            if (!string.IsNullOrEmpty(name))
            {
                obj.name = name;
            }
            return obj;
        }

        public static GameObject InstantiateObjToParent(Object prefab, Transform parent, string name = null)
        {
            if (null == prefab)
            {
                return null;
            }
            GameObject obj = (GameObject)Object.Instantiate(prefab, parent, false);
            if (!string.IsNullOrEmpty(name))
            {
                obj.name = name;
            }
            return obj;
        }

        public static void SetObjParent(GameObject obj, Transform parent)
        {
            if (null == obj)
            {
                return;
            }
            obj.transform.SetParent(parent, false);
        }

        // the head board of an object: an instance of the UI item under the object
        public static void LoadHeadInfoPrefab(UIPathData pathData, GameObject parent, string name, System.Action<GameObject> onLoad)
        {
            // The item's path is the UI folder plus pathData.path, and a null parent leaves it at
            // the scene root; onLoad runs at once, with null when the load failed.
            GameObject obj = LoadObj(HEADINFO_PATH + pathData.path, null == parent ? null : parent.transform, name, false);
            if (null != onLoad)
            {
                onLoad(obj);
            }
        }

        public static void UnLoadHeadInfoPrefab(GameObject obj)
        {
            if (null != obj)
            {
                Object.Destroy(obj);
            }
        }

        public static Object LoadTexture(string path)
        {
            return LoadAsset(path);
        }

        public static Shader FindShader(string name)
        {
            return Shader.Find(name);
        }

        public static TextAsset LoadLua(string path)
        {
            return LoadAsset(path, false) as TextAsset;
        }
        #endregion

        #region tasks
        // the assets of the task, then its call
        public static void LoadBundle(BundleTask task)
        {
            // Runs on AssetLoader, so the task goes on even when the caller's own object is
            // disabled.
            AssetLoader.Instance.StartCoroutine(RunTask(task));
        }

        public static void Preload(BundleTask task, bool bStrongCache)
        {
            PreloadTask preload = task as PreloadTask;
            if (null != preload)
            {
                // Only preload tasks carry the strong flag; any other task simply loads as
                // LoadBundle does.
                preload.isStrongCache = bStrongCache;
            }
            LoadBundle(task);
        }

        // a strongly cached preload keeps its assets over UnloadUnusedAssets
        public static void OnPreloadDone(BundleTask task)
        {
            PreloadTask preload = task as PreloadTask;
            if (null == preload || !preload.isStrongCache)
            {
                return;
            }
            // Marks each unit's result as kept; CacheAsset passes over null results.
            foreach (BundleTask.Unit unit in task.units)
            {
                CacheAsset(unit.result, true);
            }
        }

        private static IEnumerator RunTask(BundleTask task)
        {
            // loads one frame later, as the engine's asynchronous loading does
            yield return null;
            foreach (BundleTask.Unit unit in task.units)
            {
                // Units load in order within one frame; a failed unit gets a null result and the
                // rest still load.
                unit.result = LoadAsset(unit.path, unit.bCache);
            }
            // Finish runs once every unit is set, also when some results are null.
            task.Finish();
        }

        // bKeep: the asset stays over UnloadUnusedAssets; otherwise it stays only while it is used
        public static void CacheAsset(Object asset, bool bKeep)
        {
            if (null == asset)
            {
                return;
            }
            if (bKeep)
            {
                m_KeepAssets.Add(asset);
            }
            else
            {
                // Removing an asset that was not kept does nothing; an unkept asset leaves the
                // cache at the next UnloadUnusedAssets.
                m_KeepAssets.Remove(asset);
            }
        }

        // assets of this loader are not counted by reference
        public static AssetRef GetAssetRef(Object asset)
        {
            // Returns null for every asset.
            return null;
        }

        public static void UnloadUnusedAssets()
        {
            // Keys are gathered first, because removing from the dictionary while enumerating it
            // throws.
            List<string> drop = new List<string>();
            foreach (KeyValuePair<string, Object> pair in m_Cache)
            {
                if (!m_KeepAssets.Contains(pair.Value))
                {
                    drop.Add(pair.Key);
                }
            }
            foreach (string key in drop)
            {
                m_Cache.Remove(key);
            }
            // Called after the cache drops its entries, so assets held only by the cache can be
            // unloaded.
            Resources.UnloadUnusedAssets();
        }

        public static AsyncOperation UnloadUnusedAssetsAsync(bool bGCCollect)
        {
            if (bGCCollect)
            {
                // Collecting first frees objects that only dead managed references held, so their
                // assets can unload too.
                System.GC.Collect();
            }
            return Resources.UnloadUnusedAssets();
        }
        #endregion

        #region UI
        public static void SetAtlas(UISprite sprite, string atlasName)
        {
            if (null == sprite)
            {
                return;
            }
            // The atlas comes from the Atlas folder; when it is missing, the sprite keeps its
            // previous atlas.
            UIAtlas atlas = LoadAsset(ATLAS_PATH + atlasName) as UIAtlas;
            if (null != atlas)
            {
                sprite.atlas = atlas;
            }
        }

        public static void SetSprite(UISprite sprite, string atlasName, string spriteName)
        {
            if (null == sprite)
            {
                return;
            }
            SetAtlas(sprite, atlasName);
            // The name is set even when the atlas did not load, so it then refers to the sprite's
            // previous atlas.
            sprite.spriteName = spriteName;
        }

        public static void SetTexture(UITexture texture, string path)
        {
            if (null == texture)
            {
                return;
            }
            // a null path clears the texture, as the callers that let a texture go pass it
            texture.mainTexture = null == path ? null : LoadAsset(path) as Texture;
        }

        public static void SetTextureDirect(UITexture texture, Texture tex)
        {
            if (null == texture)
            {
                return;
            }
            // Sets the given texture without loading or caching it.
            texture.mainTexture = tex;
        }

        public static void SetFulingTexture(UITexture texture, string icon)
        {
            // Example: icon "a" loads Texture/Fuling/a.
            SetTexture(texture, FULING_TEXTURE_PATH + icon);
        }

        public static void SetIconSkillTexture(UITexture texture, string icon)
        {
            SetTexture(texture, SKILL_TEXTURE_PATH + icon);
        }
        #endregion
    }
}
