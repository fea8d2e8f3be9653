/*
 * Fetches a texture for a WWWLoadTask in three steps and stops at the first one that yields a
 * texture: the static memory cache keyed by cacheName, then the file of that name under
 * persistentDataPath/WWWCache, then the url. A downloaded texture is written to that file when
 * isNeedToCacheToLocal is set. Any loaded texture is named after cacheName and kept in memory when
 * isCacheToMemory is set. Load is a coroutine, and each of its paths ends in Finish, which stores
 * the texture (possibly null) on the task and calls onLoaded.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Loads textures from the web for AssetLoader.AddWWWTask: from memory, then from the local cache
/// file named by the task's cacheName, then from the url, and keeps the result where the task
/// asks.
/// </summary>
public class WWWLoader
{
    public class WWWLoadTask
    {
        public delegate void OnLoaded(WWWLoadTask task);

        public string url;
        public string cacheName;
        public OnLoaded onLoaded;
        public bool shouldLoadFromCache = true;
        public bool isNeedToCacheToLocal = true;
        public bool isCacheToMemory = true;
        // a download that is a text page (an error page from the server) instead of an image fails
        public bool isCheckDownLoadText = false;
        public Texture2D texture = null;

        public WWWLoadTask(string url, OnLoaded onLoaded, string cacheName)
        {
            this.url = url;
            this.onLoaded = onLoaded;
            // Without a cacheName, the escaped url becomes the key, so one url maps to one memory
            // entry and one cache file.
            this.cacheName = string.IsNullOrEmpty(cacheName) ? WWW.EscapeURL(url) : cacheName;
        }
    }

    private static Dictionary<string, Texture2D> m_MemoryCache = new Dictionary<string, Texture2D>();

    private static string GetLocalPath(string cacheName)
    {
        return Path.Combine(Path.Combine(Application.persistentDataPath, "WWWCache"), cacheName);
    }

    public static IEnumerator Load(WWWLoadTask task)
    {
        Texture2D tex = null;
        // When shouldLoadFromCache is false, both caches are skipped and a download is forced.
        if (task.shouldLoadFromCache && m_MemoryCache.TryGetValue(task.cacheName, out tex) && tex != null)
        {
            Finish(task, tex);
            yield break;
        }

        string localPath = GetLocalPath(task.cacheName);
        byte[] bytes = null;
        if (task.shouldLoadFromCache && File.Exists(localPath))
        {
            WWW local = new WWW("file://" + localPath);
            yield return local;
            if (string.IsNullOrEmpty(local.error))
            {
                bytes = local.bytes;
                tex = local.texture;
            }
        }

        // Reached when the local file was skipped, absent or failed to load.
        if (tex == null && !string.IsNullOrEmpty(task.url))
        {
            WWW www = new WWW(task.url);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                LogModule.WarningLog("WWWLoader: " + task.url + " " + www.error);
            }
            else if (!(task.isCheckDownLoadText && IsText(www.bytes)))
            {
                bytes = www.bytes;
                tex = www.texture;
                if (tex != null && task.isNeedToCacheToLocal)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(localPath));
                    // Writes the bytes exactly as downloaded, so the cache file keeps the server's
                    // own format.
                    File.WriteAllBytes(localPath, bytes);
                }
            }
        }

        if (tex != null)
        {
            tex.name = task.cacheName;
            if (task.isCacheToMemory)
                m_MemoryCache[task.cacheName] = tex;
        }
        Finish(task, tex);
    }

    private static bool IsText(byte[] bytes)
    {
        // Only the first byte is checked; content starting with '<' counts as text.
        return bytes != null && bytes.Length > 0 && bytes[0] == (byte)'<';
    }

    private static void Finish(WWWLoadTask task, Texture2D tex)
    {
        task.texture = tex;
        if (task.onLoaded != null)
            task.onLoaded(task);
    }
}
