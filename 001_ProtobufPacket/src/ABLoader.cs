/*
 * Loads Unity AssetBundles by manifest path from the patch download folder, the sound download
 * folder or StreamingAssets/ResData, and unloads them once they go idle. Init must run first,
 * because it reads the manifest bundle, fills the set of known bundle names and creates both ref
 * managers. LoadAbStep loads a bundle and then its direct dependencies, so each loaded bundle
 * holds dependency refs from depAbRefMgr in its refList. Assets loaded from a bundle are mapped by
 * instance id to that bundle's abRefMgr ref. UnloadUnused frees a bundle only after it has been
 * idle for frame thresholds, has no refs, is in neither frequency queue and has no async load in
 * progress.
 */
using System;
using System.IO;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Games;
using UMA;
using UnityEngine.Networking;
using UnityEngine.Profiling;

public class ABLoader
{
    /// <summary>
    ///     Root ab instance
    /// </summary>
    private AssetBundleManifest manifest = null;

    /// <summary>
    /// Per-bundle record stored in loadedAB under the bundle's manifest path.
    /// </summary>
    class AbInfo
    {
        public AssetBundle ab;
        public int usedFrame;         // frame PkgUsed
        /// <summary>
        /// Zero means the bundle has not yet been seen idle; UnloadUnused stamps the first frame it
        /// finds the bundle idle and unreferenced, and a reuse in _LoadAb resets it to zero.
        /// </summary>
        public int unusedFrame;

        /// <summary>
        /// Refs this bundle holds on its direct dependencies, created lazily in LoadAbStep; cleared
        /// on unload so the dependencies can become unloadable.
        /// </summary>
        public AssetRefList refList;
    }
    /// <summary>
    ///     Loaded asset bundles.
    /// </summary>
    Dictionary<string, AbInfo> loadedAB = new Dictionary<string, AbInfo>();

    /// <summary>
    /// AddFreq sends paths starting with "assets/" to freqQueue and other paths to depFreqQueue; a
    /// path found in either queue is not unloaded by _UnloadAb.
    /// </summary>
    FreqQueue freqQueue = new FreqQueue(15);
    FreqQueue depFreqQueue = new FreqQueue(30);

    /// <summary>
    /// abRefMgr gives out refs for bundles that callers load directly, and depAbRefMgr gives out
    /// refs held by dependent bundles; HasAnyRef checks both by bundle instance id.
    /// </summary>
    private AssetRefManager abRefMgr;
    private AssetRefManager depAbRefMgr;

    private Dictionary<int, AssetRef> assetAbRefDict = new Dictionary<int, AssetRef>();

    /// <summary>
    /// Paths with an async load in progress; _UnloadAb skips these so a bundle is not freed while a
    /// coroutine waits on it.
    /// </summary>
    private HashSet<string> usingAbs = new HashSet<string>();

    /// <summary>
    /// Memoised direct dependencies per bundle path, each set already stripped of the bundle
    /// itself.
    /// </summary>
    private Dictionary<String, HashSet<String>> cachedDeps = new Dictionary<string, HashSet<String>>();
    private Dictionary<string, Shader> abShaders = new Dictionary<string, Shader>();

    /// <summary>
    /// Filled from the manifest; _LoadAb returns null for any path missing from this set.
    /// </summary>
    private HashSet<string> allAbNames = new HashSet<string>();

    /// <summary>
    /// Looked up with GetPatchPath(abPath), so a bundle is read from the download folder only if
    /// its combined path appears here.
    /// </summary>
    private HashSet<string> downloadAbs = new HashSet<string>();

    /// <summary>
    /// Unloads every cached bundle and resets state, then reads the manifest from the "ResData"
    /// bundle, preferring the patched copy. Returns false if that bundle or its manifest cannot be
    /// loaded.
    /// </summary>
    public bool Init()
    {
        manifest = null;
        foreach (var pair in loadedAB)
            pair.Value.ab.Unload(true);
        loadedAB.Clear();
        freqQueue.Clear();
        depFreqQueue.Clear();

        assetAbRefDict.Clear();

        usingAbs.Clear();

        abShaders.Clear();
        allAbNames.Clear();
        downloadAbs.Clear();

        string filePath = null;
        string abFileName = string.Format("ResData{0}", AssetManager.BundlePostfix);
        string abFullPath = GetPatchPath(abFileName);
        if (File.Exists(abFullPath))
            filePath = abFullPath;
        else
            filePath = GetFullPath(abFileName);
        
        // Loaded directly instead of through LoadAb, because allAbNames is still empty and _LoadAb
        // would reject the path.
        AssetBundle ab = AssetBundle.LoadFromFile(filePath);
        if (ab == null)
            return false;

        // The manifest bundle is never put in loadedAB; it is unloaded once the manifest is read.
        manifest = ab.LoadAsset("AssetBundleManifest") as AssetBundleManifest;

        if (manifest == null)
        {
            ab.Unload(true);
            return false;
        }
        // Unload(false) frees the bundle file but keeps the manifest object alive for later
        // dependency lookups.
        ab.Unload(false);

        string[] allAbs = manifest.GetAllAssetBundles();
        allAbNames = new HashSet<string>(allAbs);
        
        // New managers mean refs handed out before this Init are no longer counted by HasAnyRef.
        abRefMgr = new AssetRefManager();
        depAbRefMgr = new AssetRefManager();

        List<string> allDownloadAbs = new List<string>();
        Games.Utils.GetFileListByPathAndType(allDownloadAbs, AssetManager.ResDownloadPath, AssetManager.BundlePostfix);
        downloadAbs = new HashSet<string>(allDownloadAbs);

        return true;
    }

    public void Release()
    {
        if (manifest != null)
            Resources.UnloadAsset(manifest);
        manifest = null;

        foreach (var pair in loadedAB)
            pair.Value.ab.Unload(true);
        loadedAB.Clear();
        freqQueue.Clear();
        depFreqQueue.Clear();
    }

    /// <summary>
    /// Static, so it is computed once and shared by every loader instance.
    /// </summary>
    static string abFolder = null;
   
    public string GetFullPath(string abPath)
    {
        return Path.Combine(GetAbFolder(), abPath);
    }

    public string GetAbFolder()
    {
        if (string.IsNullOrEmpty(abFolder))
        {
            abFolder = Application.streamingAssetsPath + "/ResData";
        }
        return abFolder;
    }

    /// <summary>
    ///     Load ab 1st
    /// </summary>
    public AssetRef LoadCommonAb(string abPath, bool loadAll = false)
    {
        var ab = LoadAb(abPath);
        if (ab == null)
        {
            return null;
        }

        if (loadAll)
        {
            ab.LoadAllAssets();
        }
        return abRefMgr.GetOrCreateRef(ab);
    }

    /// <summary>
    ///     Load scene ab 1st
    /// </summary>
    public string[] LoadSceneAb(string abPath, out AssetRef assetRef)
    {   
        var ab = LoadAb(abPath);
        if (ab == null)
        {
            assetRef = null;
            return null;
        }
        assetRef = abRefMgr.GetOrCreateRef(ab);
        return ab.GetAllScenePaths();
    }

    /// <summary>
    ///     load all shaders when starting
    /// </summary>
    public void LoadAllShaders()
    {
        var ab = LoadAb("shader" + AssetManager.BundlePostfix);
        if (ab == null)
        {
            return;
        }
        // The cache is cleared only after the bundle loads, so a missing shader bundle leaves the
        // earlier shaders in place; null entries are skipped and a repeated name keeps the last
        // shader.
        var shaders = ab.LoadAllAssets<Shader>();
        abShaders.Clear();

        foreach (var shader in shaders)
        {
            if (shader == null)
            {
                continue;
            }

            abShaders[shader.name] = shader;
        }
    }

    public Shader FindShader(string shaderName)
    {
        Shader shader;
        if (!abShaders.TryGetValue(shaderName, out shader))
            return null;
        return shader;
    }

    public IEnumerator LoadFromAbAsync(string abPath, string assetName, BundleTaskUnit loaded, Type type = null)
    {
        // The path stays in usingAbs across the yield, which keeps _UnloadAb from freeing the
        // bundle mid-load.
        usingAbs.Add(abPath);
        yield return _LoadFromAbAsync(abPath, assetName, loaded, type);
        usingAbs.Remove(abPath);
    }

    /// <summary>
    ///     Load asstet synchrously.
    /// </summary>
    public UnityEngine.Object LoadFromAb(string abPath, string assetName, Type type = null, bool isLoadHighQuality = false)
    {
        var ab = LoadAb(abPath);
        if (ab == null)
        {
            return null;
        }
        if (isLoadHighQuality)
        {
            // 高端机情况下需要修改读取_[h]资源
            string assetNameHigh = assetName + "_[h]";
            if (ab.Contains(assetNameHigh))
            {
                assetName = assetNameHigh;
            }
        }
        // A null type uses the untyped overload, which returns the first asset with that name.
        UnityEngine.Object obj = type == null ? ab.LoadAsset(assetName) : ab.LoadAsset(assetName, type);
        if (obj != null)
        {
            CacheAssetAbRef(obj, abRefMgr.GetOrCreateRef(ab));
        }
        return obj;
    }

    public T LoadFromAb<T>(string abPath, string assetName) where T : UnityEngine.Object
    {
        var ab = LoadAb(abPath);
        if (ab == null)
        {
            return null;
        }
        var obj = ab.LoadAsset<T>(assetName);
        if (obj != null)
        {
            CacheAssetAbRef(obj, abRefMgr.GetOrCreateRef(ab));
        }
        return obj;
    }

    private IEnumerator _LoadFromAbAsync(string abPath, string assetName, BundleTaskUnit loaded, Type type)
    {
        if (loaded != null)
        {
            // Cleared first so that every early exit below leaves the caller with a null result.
            loaded.assetLoaded = null;
        }

        var ab = LoadAb(abPath);
        if (ab == null)
        {
            yield break;
        }
        if (loaded != null && loaded.isLoadHighQuality)
        {
            // 高端机情况下需要修改读取_[h]资源
            string assetNameHigh = assetName + "_[h]";
            if (ab.Contains(assetNameHigh))
            {
                assetName = assetNameHigh;
            }
        }
        var req = type == null ? ab.LoadAssetAsync(assetName) : ab.LoadAssetAsync(assetName, type);
        if (req != null)
        {
            yield return req;
            if (req.asset != null && loaded != null)
            {
                loaded.assetLoaded = req.asset;
                // The ref is cached only when there is a BundleTaskUnit to receive the asset.
                CacheAssetAbRef(req.asset, abRefMgr.GetOrCreateRef(ab));
            }
        }
    }


    /// <summary>
    ///     Main and sub asset in same ab should use same AssetRef, we use asset instance id to store AssetRef of loaded asset.
    /// </summary>
    private void CacheAssetAbRef(UnityEngine.Object asset, AssetRef abRef)
    {
        if (abRef == null)
        {
            return;
        }
        // Loading the same asset again overwrites its entry with the current bundle ref.
        assetAbRefDict[asset.GetInstanceID()] = abRef;
    }

    private HashSet<string> GetDirectDependencies(string abPath)
    {
        HashSet<string> set;
        if (cachedDeps.TryGetValue(abPath, out set))
            return set;
        var dependencies = manifest.GetDirectDependencies(abPath);
        set = new HashSet<string>(dependencies);
        // Removing the bundle itself stops LoadAbStep from recursing into the bundle it is already
        // loading.
        set.Remove(abPath);
        cachedDeps[abPath] = set;
        return set;
    }

    AssetBundle LoadAb(string abPath)
    {
        var info = LoadAbStep(abPath);
        if (info != null)
        {
            return info.ab;
        }
        return null;
    }

    /// <summary>
    /// A bundle that is already cached returns at once, so its refList is built only on first load.
    /// It is added to loadedAB before its dependencies are walked, so a cycle A→B→A ends when B's
    /// load of A finds A cached.
    /// </summary>
    AbInfo LoadAbStep(string abPath, bool isDep = false)
    {
        bool isLoaded = false;
        var info = _LoadAb(abPath, isDep, out isLoaded);
        if (info == null)
        {
            return null;
        }
        if (isLoaded)
        {
            return info;
        }

        var dependencies = GetDirectDependencies(abPath);
        foreach (var depPath in dependencies)
        {
            var depInfo = LoadAbStep(depPath, true);
            if (depInfo != null)
            {
                if (info.refList == null)
                {
                    info.refList = new AssetRefList();
                }
                info.refList.AddRef(depAbRefMgr.GetOrCreateRef(depInfo.ab));
            }
        }
        return info;
    }

    /// <summary>
    /// unload an ab, return true if unloaded
    /// </summary>
    /// <returns>true</returns>
    bool _UnloadAb(string abPath)
    {
        AbInfo abInfo;
        if (!loadedAB.TryGetValue(abPath, out abInfo))
        {
            return false;
        }

        // The checks run in this order, and any one of them keeps the bundle; only a bundle that
        // is recent in neither queue, unreferenced and not mid-async-load is unloaded.
        if (IsInFreqQueue(abPath))
        {
            return false;
        }

        if (HasAnyRef(abInfo))
        {
            return false;
        }

        if (usingAbs.Contains(abPath))
            return false;

        abInfo.ab.Unload(true);
        loadedAB.Remove(abPath);
        // Releasing the dependency refs lets those bundles pass HasAnyRef in a later UnloadUnused
        // pass.
        if (abInfo.refList != null)
            abInfo.refList.ClearRef();
        return true;
    }

    void AddFreq(string abPath)
    {
        // These paths never enter a frequency queue, so recent use does not shield them from
        // unloading. For example "assets/ui/a.dat" goes to freqQueue and "common/b.dat" goes to
        // depFreqQueue.
        if(abPath=="shader.dat")
            return;

        if(abPath=="test.dat")
            return;

        if (abPath.StartsWith("assets/table"))
        {
            return;
        }

        if (abPath.StartsWith("script/"))
        {
            return;
        }
        
        if (abPath.StartsWith("assets/"))
        {
            freqQueue.Use(abPath);
        }
        else
        {
            depFreqQueue.Use(abPath);
        }
    }

    public bool HasAnyRef(string abPath)
    {
        AbInfo abInfo;
        if (!loadedAB.TryGetValue(abPath, out abInfo))
        {
            return false;
        }
        return HasAnyRef(abInfo);
    }

    bool HasAnyRef(AbInfo info)
    {
        int instanceId = info.ab.GetInstanceID();
        if (depAbRefMgr.HasRef(instanceId))
        {
            return true;
        }
        if (abRefMgr.HasRef(instanceId))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// is ab recently used
    /// </summary>
    bool IsInFreqQueue(string abPath)
    {
        if (freqQueue.Contains(abPath) || depFreqQueue.Contains(abPath))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    ///     Load ab file and cache in dictionary, increase ref count and return if cached.
    /// </summary>
    AbInfo _LoadAb(string abPath, bool isLoadDep, out bool isLoaded)
    {
        // Runs on every request, including cache hits and unknown paths, so the use is recorded
        // before the cache check.
        AddFreq(abPath);

        isLoaded = false;
        AbInfo info;
        if (loadedAB.TryGetValue(abPath, out info))
        {
            info.usedFrame = Time.frameCount;
            info.unusedFrame = 0;
            isLoaded = true;
            return info;
        }

        if (!allAbNames.Contains(abPath))
            return null;

        string abFullPath = null;

        string patchFullPath = GetPatchPath(abPath);
        // Source order is the patch folder, then a downloaded sound bundle, then StreamingAssets.
        // A sound path has the m_abOutputRelative prefix removed before the download lookup.
        if (downloadAbs.Contains(patchFullPath))
            abFullPath = patchFullPath;
        else if(abPath.StartsWith(SoundDownLoader.m_abOutputRelative) && SoundDownLoader.Instance.IsDownloaded(abPath.Replace(SoundDownLoader.m_abOutputRelative, string.Empty)))
            abFullPath = SoundDownLoader.GetDownloadPath(abPath.Replace(SoundDownLoader.m_abOutputRelative, string.Empty));
        else
            abFullPath = GetFullPath(abPath);

        AssetBundle ab = AssetBundle.LoadFromFile(abFullPath);
        if (ab == null)
        {
            return null;
        }

        info = new AbInfo();
        info.ab = ab;
        info.usedFrame = Time.frameCount;
        // Reached only on a cache miss, so Add never sees a duplicate key.
        loadedAB.Add(abPath, info);
        return info;
    }

    public string GetPatchPath(string abPath)
    {
        return Path.Combine(AssetManager.ResDownloadPath, abPath);
    }


    /// <summary>
    /// Scratch lists reused across UnloadUnused calls instead of allocating new ones each time.
    /// </summary>
    List<string> tmps = new List<string>();
    List<int> tmps2 = new List<int>();
    /// <summary>
    /// Why should not auto break: might load dependency
    /// </summary>
    public bool UnloadUnused(int maxUnload = -1, bool autoBreak = false)
    {
        tmps.Clear();
        foreach (var pair in loadedAB)
        {
            var info = pair.Value;
            if (Time.frameCount - info.usedFrame < 30)
            {
                continue;
            }
            if (HasAnyRef(info))
            {
                continue;
            }
            if (info.unusedFrame == 0)
            {
                info.unusedFrame = Time.frameCount;
                continue;
            }
            if (Time.frameCount - info.unusedFrame < 30)
            {
                continue;
            }
            tmps.Add(pair.Key);
        }
        int unloadCount = 0;
        stopwatch.Reset();
        bool isFinished = true;
        for (int i = 0; i < tmps.Count; i++)
        {
            stopwatch.Start();
            var path = tmps[i];
            // A candidate can still be refused here because of the frequency queues or usingAbs.
            if (!_UnloadAb(path))
            {
                continue;
            }
            unloadCount++;

            stopwatch.Stop();

            if (maxUnload > 0 && unloadCount >= maxUnload)
            {
                isFinished = false;
                break;
            }
            if (autoBreak && stopwatch.ElapsedMilliseconds > 5)
            {
                isFinished = false;
                break;
            }
        }

        tmps2.Clear();
        // Drops asset entries whose bundle ref is no longer valid, such as those of bundles
        // unloaded above.
        foreach (var pair in assetAbRefDict)
        {
            if (!pair.Value.IsValidRef())
            {
                tmps2.Add(pair.Key);
            }
        }

        foreach (var assetId in tmps2)
        {
            assetAbRefDict.Remove(assetId);
        }
        return isFinished;
    }

    Stopwatch stopwatch = new Stopwatch();

    /// <summary>
    /// After clearing, recently used bundles are no longer kept by IsInFreqQueue.
    /// </summary>
    public void ClearFreqQueue()
    {
        freqQueue.Clear();
        depFreqQueue.Clear();
    }

    public AssetRef GetAbRef(UnityEngine.Object asset)
    {
        if (asset == null)
        {
            return null;
        }
        AssetRef abRef;
        if (!assetAbRefDict.TryGetValue(asset.GetInstanceID(), out abRef))
        {
            return null;
        }
        // Returns null, not a stale ref, once the bundle's ref has become invalid.
        if (abRef.IsValidRef())
        {
            return abRef;
        }
        return null;
    }
}
