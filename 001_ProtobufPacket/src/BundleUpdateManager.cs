/*
 * Drives the hot update of resource bundles. It checks the remote major version, reads an audit
 * flag, then compares a server manifest of paths and MD5 hashes with a local cache and queues
 * changed files on the inherited downloader. LoadRemoteFileVersion runs WriteAuditVersion first,
 * then either sends the player to the store or calls CheckGameResVersion, which starts
 * InitDownload. InitDownload fills m_clientDownloadeds through LoadClientCache, then fills
 * m_serverToDownloads and the byte totals through LoadServerDownload, and enqueues the URLs.
 * HandleDownloaded adds each finished file's size to m_downloadedSize and calls OnDownloadDone
 * once it reaches m_downloadAllSize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Timers;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using Games;
using Games.LogicManager;
using GameFramework;
using Games.GlobeDefine;
using Games.Events;
using Games.Table;
using Games.UI;


public class BundleUpdateManager : DownLoader
{ 
    // 客户端比较文件md5, 下载新的文件或不同的文件
    public static string m_abOutputRelative = "ResData/";
    /// <summary>
    /// Both m_persistentPath and m_streamingPath append this folder, so downloaded and packaged
    /// bundles share the same relative manifest paths.
    /// </summary>
    public static string m_abDownloadRelative = "ResData/";

    /// <summary>
    /// Assigned in Awake, so Instance is null until the component has awoken, and a later instance
    /// overwrites it.
    /// </summary>
    private static BundleUpdateManager m_Instance;

    public static string compatibleVersion = "";

    /// <summary>
    /// Bytes already present or downloaded, against the total bytes of the tracked manifest
    /// entries. Progress, completion and IsDownloading all compare these two.
    /// </summary>
    private long m_downloadedSize = 0;
    private long m_downloadAllSize = 0;

    /////////////////////////服务器加载///////////////////
    private bool m_bServerLoaded = false;
    /// <summary>
    /// CheckGameResVersion sets m_bServerLoaded as soon as it starts a load, and checks it together
    /// with this flag so it does not start InitDownload twice. ResetDownload and a failed manifest
    /// clear both flags.
    /// </summary>
    private bool m_berverLoading = false;
    /// <summary>
    /// Set only when the manifest request returns an error; an empty manifest leaves it false.
    /// </summary>
    private bool m_serverManifestFailed = false;
    /// <summary>
    /// Manifest entries to fetch, keyed by relative path, with the full URL filled in.
    /// Url2DownloadPath and HandleDownloaded look files up here.
    /// </summary>
    public Dictionary<string, SoundDownLoader.AssetInfo> m_serverToDownloads = new Dictionary<string, SoundDownLoader.AssetInfo>();

    // 持久化缓存
    public Dictionary<string, SoundDownLoader.AssetInfo> m_clientDownloadeds = new Dictionary<string, SoundDownLoader.AssetInfo>();

    public DolphinUpdateUI updateUI;

    private string m_UpdateBoxTitle = "更新提示";
    private string m_appStoreUrl = "http://www.apple.com";
    private string m_googlePlayUrl = "http://play.google.com";
    /// <summary>
    /// While true, HandleDownloaded refreshes the progress display after every finished file;
    /// CheckGameResVersion sets it true on every call.
    /// </summary>
    private bool m_bShowPopTip = true;

    public BundleUpdateManager()
    {

    }

    public static BundleUpdateManager Instance
    {
        get
        {
            return m_Instance;
        }
    }

    void Awake()
    {
        m_Instance = this;
    }

    public static string m_persistentPath
    {
        get
        {
            // Because m_abDownloadRelative ends in a slash, the result ends in a separator and
            // manifest paths are appended to it directly.
            return string.Format("{0}/{1}", Application.persistentDataPath, m_abDownloadRelative);
        }
    }

    public static string m_streamingPath
    {
        get
        {
            // Uses the jar:file URL form for files packed under assets in an Android APK, which is
            // why LoadClientCache reads it through WWW rather than with File calls.
            return string.Format("{0}/{1}", "jar:file://" + Application.dataPath + "!/assets", m_abDownloadRelative);
        }
    }

    /// <summary>
    /// Caches for GetResourceUrl and GetOtherUrl. Once filled, the debug mode and CDN list are not
    /// read again.
    /// </summary>
    static string m_ResourceUrl = "";
    static string m_OtherUrl = "";

    // download url
    public static string m_serverUrl
    {
        get
        {
            return GetResourceUrl();
        }
    }

    //各种地址

    public static string GetResourceUrl()
    {
        if (string.IsNullOrEmpty(m_ResourceUrl))
        {
            string strRes_Path = "/res_ty";

            string strPlatformPath = "/Android";

            if (PlatformHelper.IsEnableDebugMode())
            {
                //线测
                strRes_Path = "/res_ty/res";
            }
            else
            {
                //外网正式
                strRes_Path = "/res_zs/res";
            }

            //Android 写死
            strPlatformPath = "/Android/abOutput/ResData/";

            // In debug mode this gives CDN + "/0/res_ty/res/Android/abOutput/ResData/", otherwise
            // CDN + "/0/res_zs/res/Android/abOutput/ResData/". Manifest paths are appended to it.
            m_ResourceUrl = GetCNDUrl() + "/" + 0 + strRes_Path + strPlatformPath;
        }

        return m_ResourceUrl;
    }

    public static string GetOtherUrl()
    {
        if (string.IsNullOrEmpty(m_OtherUrl))
        {
            string strRes_Path = "/res_ty";

            string strPlatformPath = "/Android";

            if (PlatformHelper.IsEnableDebugMode())
            {
                //线测
                strRes_Path = "/res_ty/res";
            }
            else
            {
                //外网正式
                strRes_Path = "/res_zs/res";
            }

            //Android 写死
            strPlatformPath = "/Android/abOutput/";

            // Same layout as GetResourceUrl, but it stops at abOutput/, one level above ResData.
            m_OtherUrl = GetCNDUrl() + "/" + 0 + strRes_Path + strPlatformPath;
        }

        return m_OtherUrl;
    }

    public static string AuditVersionUrl
    {
        get
        {
            // WriteAuditVersion reads the audit flag file, which sits next to the bundles.
            return GetResourceUrl() + "ResVersion.dat";
        }
    }

    // remote version url
    public static string m_versionUrl
    {
        get
        {
            // Not cached, and it skips the res and platform folders: CDN + "/0/version" plus
            // AssetManager.BundlePostfix.
            return GetCNDUrl() + "/" + 0 + "/version" + AssetManager.BundlePostfix;
        }
    }

    public static string GetCNDUrl()
    {
        return PlatformHelper.GetCDNUrlList();
    }

    public void ResetDownload()
    {
        // Release comes from the base downloader. Clearing the flags makes CheckGameResVersion
        // load the manifest again instead of only showing progress.
        Release();
        m_bServerLoaded = false;
        m_berverLoading = false;
        CheckGameResVersion(true);
    }

    public void CompareRemoteVersion()
    {
        //trick : 先判断主版本号
        StartCoroutine(LoadRemoteFileVersion());
    }

    IEnumerator LoadRemoteFileVersion()
    {
        // The audit request completes before the version check, so GlobeVar.AUDITNUMBER and the
        // SDK init are set whatever the version outcome.
        yield return WriteAuditVersion(); 

        using (WWW www = new WWW(m_versionUrl))
        {
            yield return www;
            // On a request error or empty text, the coroutine ends without a prompt and without
            // starting the resource check.
            if (www.error != null)
            {
                LogModule.DebugLog("<color=red>下载目录获取失败</color> : "+ m_versionUrl, true);
                yield break;
            }

            if (string.IsNullOrEmpty(www.text))
            {
                LogModule.DebugLog("<color=red>下载版本版本号错误</color> : " + m_versionUrl, true);
                yield break;
            }

            LogModule.DebugLog("remote version : " + www.text, true);

            string bigVersion = string.Format("{0}.{1}", 1, 0);
            string remoteBigVersion = www.text;
            // Only the first three characters are compared. Remote "1.0.7" gives "1.0" and goes on
            // to the resource check, while "1.1.0" gives "1.1" and opens the store prompt. The
            // text must be at least three characters for Substring.
            remoteBigVersion = remoteBigVersion.Substring(0, 3);
            if (bigVersion != remoteBigVersion)
            {
                LogModule.DebugLog("you have to update from appstore.", true);
                if (LaunchMessageBox._instance != null)
                {
                    // OpenURL is the OK callback and opens the store link from PlatformHelper; the
                    // download flow does not continue on this branch.
                    LaunchMessageBox._instance.OpenOKInUpdate("客户端已发布全新版本，云梦之境将迎来更多新内容。\n请灵主大人点击确定，前往至苹果商店更新。", m_UpdateBoxTitle, OpenURL);
                }
            }
            else
            {
                //trick : 再判断小版本是否需要热更
                ElviLix.SDKEventManager.AppflyerTrackSelfDefine("update_1");
                CheckGameResVersion();
            }
        }
    }

    public void CheckGameResVersion(bool bClicked = true)
    {
        GameUpdateAssetBegin_BI(m_serverUrl, "melvotixGameUpdateAssetEvent", "gameUpdateAssetBegin");
        LogModule.DebugLog("ResumeDownload");

        m_bShowPopTip = true;

        // m_bServerLoaded is set before the coroutine runs, so a second call during the load takes
        // the progress branch instead of starting another InitDownload.
        if (m_bServerLoaded == false)//服务器清单 load
        {
            if (m_berverLoading == true)
            {
                // Refuses to start while m_berverLoading is set, and reports this as an analytics
                // error.
                GameUpdateAssetError_BI(m_serverUrl, "melvotixGameUpdateAssetEvent", "gameUpdateAssetError", "defense mechanism");
                return;
            }
            m_bServerLoaded = true;
            StartCoroutine(InitDownload(bClicked));
        }
        else
        {
            // The manifest is already loaded or loading, so only the progress display is
            // refreshed.
            ShowDownloadProgress();
        }
        // Runs on every call, so the persistent folder is created and the downloader resumed even
        // before InitDownload has queued anything.
        ResumeByEditor();
    }

    public IEnumerator InitDownload(bool bClicked = true)
    {
        // The local cache must be loaded first, because LoadServerDownload keeps only entries that
        // are missing from it or have a different MD5.
        yield return LoadClientCache();
        m_serverToDownloads.Clear();
        m_downloadAllSize = 0;
        m_downloadedSize = 0;
        yield return LoadServerDownload();

        // Clearing both flags lets the next CheckGameResVersion call retry the manifest; nothing
        // is queued.
        if (m_serverManifestFailed)
        {
            GameUpdateAssetError_BI(m_serverUrl, "melvotixGameUpdateAssetEvent", "gameUpdateAssetError", "server manifest load failed");
            m_bServerLoaded = false;
            m_berverLoading = false;
            yield break;
        }

        foreach (var pair in m_serverToDownloads)
        {
            // The totals and the map are reset before the manifest is loaded, so calling
            // InitDownload again (as TryUpdate does) counts each size once.
            m_downloadAllSize += pair.Value.size;
            // An entry is queued when the cache lacks its path or its MD5 differs. Otherwise its
            // size counts as already downloaded, so progress starts from the cached share.
            if (m_clientDownloadeds.ContainsKey(pair.Key) == false || m_clientDownloadeds[pair.Key].md5 != pair.Value.md5)
            {
                string strUrl = pair.Value.url;
                // Spaces are escaped as %20 for the request. Url2DownloadPath and Url2RelativePath
                // turn %20 back into spaces so the URL matches the manifest keys.
                strUrl = strUrl.Replace(" ", "%20");

                m_toDwonloads.Enqueue(strUrl);
            }
            else
            {
                m_downloadedSize += pair.Value.size;
            }
        }
        m_bServerLoaded = true;
        m_berverLoading = false;
        // Init comes from the base downloader and runs only after the queue is filled.
        Init();

        //show download ...
        ShowDownloadTip(bClicked);
    }
    
    public bool IsDownloading()
    {
        return m_bStart && !m_bPause && m_downloadedSize < m_downloadAllSize;
    }

    IEnumerator LoadServerDownload()
    {
        m_serverManifestFailed = false;
        // Fetches the manifest named by BundlePath.VersionFileName from the resource URL.
        // SoundDownLoader.AssetInfo.FromString parses each non-empty line.
        using (WWW www = new WWW(m_serverUrl + BundlePath.VersionFileName))
        {
            yield return www;
            if (www.error != null)
            {
                m_serverManifestFailed = true;
                LogModule.DebugLog("<color=red>下载目录获取失败</color>" + m_serverUrl + BundlePath.VersionFileName);
                yield break;
            }

            // An empty manifest returns without setting the failure flag and without writing the
            // local copy, so InitDownload continues with nothing to fetch.
            if (string.IsNullOrEmpty(www.text))
            {
                LogModule.DebugLog("<color=red>下载目录为空</color>" + m_serverUrl + BundlePath.VersionFileName);
                yield break;
            }

            LogModule.DebugLog("server hotupdate.text  \n" + www.text);

            string[] strExcelLines = www.text.Split('\n');
            foreach (string strLine in strExcelLines)
            {
                if (string.IsNullOrEmpty(strLine)) continue;
                SoundDownLoader.AssetInfo info = SoundDownLoader.AssetInfo.FromString(strLine);
                // Lines that fail to parse, repeat a path already taken, or resolve outside the
                // persistent folder are dropped, so the first occurrence of a path wins.
                if (info != null && !m_serverToDownloads.ContainsKey(info.path) && IsInsidePersistentPath(info.path))
                {
                    info.url = m_serverUrl + info.path;
                    if (m_clientDownloadeds.ContainsKey(info.path) == false || m_clientDownloadeds[info.path].md5 != info.md5)
                    {
                        m_serverToDownloads.Add(info.path, info);
                    }
                }
                else if (info == null)
                {
                }
            }
            string versionPath = m_persistentPath + BundlePath.VersionFileName;

            // The raw manifest is written to the persistent folder before any file is downloaded.
            // LoadClientCache later re-checks each listed file's MD5, so it does not trust entries
            // whose file did not finish.
            versionFileBytes = www.bytes;
            WriteAllBytes(versionPath, www.bytes);

            LogModule.DebugLogFormat("总热更文件数: {0}, versionPath {1}", m_serverToDownloads.Count, versionPath);
        }
    }

    /// <summary>
    /// Resolves the persistent root and the root plus relativePath to absolute paths, and accepts
    /// the entry only if the second starts with the first. For example, "ui/a.ab" stays inside,
    /// while "../x.ab" resolves above ResData and is rejected.
    /// </summary>
    private static bool IsInsidePersistentPath(string relativePath)
    {
        if (string.IsNullOrEmpty(relativePath))
        {
            return false;
        }
        try
        {
            string basePath = Path.GetFullPath(m_persistentPath);
            // The trailing separator stops a sibling folder such as ResData2 from passing the
            // prefix test against ResData.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(m_persistentPath + relativePath);
            return fullPath.StartsWith(basePath, StringComparison.Ordinal);
        }
        catch (Exception)
        {
            // Path.GetFullPath throws on malformed paths, such as ones with invalid characters;
            // those entries count as outside.
            return false;
        }
    }

    /// <summary>
    /// Raw bytes of the last server manifest, set in LoadServerDownload next to the file it writes.
    /// </summary>
    byte[] versionFileBytes = null;
    /// <summary>
    /// Restarts the whole comparison and resumes the downloader at once, without waiting for the
    /// new queue.
    /// </summary>
    public void TryUpdate()
    {
        StartCoroutine(InitDownload());
        Resume();
    }

    protected override void HandleDownloaded(string downloadPath, string url, string relativePath)
    {
        LogModule.DebugLogFormat("<color=blue>资源远端下载成功</color>，url {1}, path: {0}", downloadPath, url);

        // Files not found in m_serverToDownloads are ignored, so their bytes never count toward
        // progress.
        if (m_serverToDownloads.ContainsKey(relativePath))
        {
            SoundDownLoader.AssetInfo ass = m_serverToDownloads[relativePath];
            // Only the in-memory cache changes here; the record on disk is the manifest that
            // LoadServerDownload already wrote.
            m_clientDownloadeds[relativePath] = ass;
            m_downloadedSize += ass.size;

            if (m_bShowPopTip)
            {
                ShowDownloadProgress();
            }
            // For example, with a total of 3,000 bytes and 2,000 done, a 1,000-byte file makes
            // 3,000 >= 3,000, so completion runs and the downloader is paused.
            if (m_downloadedSize >= m_downloadAllSize)
            {
                OnDownloadDone();
                Pause();
            }
        }
}

    //远程资源确认下载失败
    protected override void HandleErrorFailed(string url)
    {
        LogModule.DebugLogFormat("<color=red>资源本地保存失败</color>，url: {0}", url);
    }

    public override string Url2DownloadPath(string url)
    {
        // A linear search over all pending entries, comparing against the unescaped URL; an
        // unknown URL gives an empty path.
        url = url.Replace("%20", " ");
        foreach (var pair in m_serverToDownloads)
        {
            if (pair.Value.url == url)
            {
                return m_persistentPath + pair.Key;
            }
        }
        return String.Empty;
    }

    public override string Url2RelativePath(string url)
    {
        url = url.Replace("%20", " ");
        // Strips the resource URL prefix. For example, the URL ending in "ui/a%20b.ab" becomes
        // "ui/a b.ab", the key used in m_serverToDownloads.
        return url.Replace(m_serverUrl, String.Empty);
    }

    public void ShowDownloadProgress()
    {
        string str = string.Format("{0}/{1}", BytesToString(m_downloadedSize), BytesToString(m_downloadAllSize));

        // Skipped once everything is downloaded, which also keeps the division from running with a
        // zero total. For example, 512 KB of 2 MB sets the slider to 0.25 and the label to
        // "512.00K/2.00M".
        if (m_downloadedSize < m_downloadAllSize)
        {
            DolphinUpdateController._instance.loadingSliderValue = 1f * m_downloadedSize / m_downloadAllSize;
            DolphinUpdateController._instance.updateLabel = str;
        }
    }

    /// <summary>
    /// Picks the largest unit that fits, with two decimals above bytes: 500 gives "500B", 1,536
    /// gives "1.50K" and 3,145,728 gives "3.00M". A negative size stays "0M".
    /// </summary>
    string BytesToString(long byteSize)
    {
        double doulbeByte = Convert.ToDouble(byteSize);
        long divisor = 1024;
        string result = "0M";
        if (doulbeByte < 0)
        {
        }
        else if (doulbeByte < divisor)
        {
            result = doulbeByte + "B";
        }
        else if (doulbeByte < Math.Pow(divisor, 2))
        {
            result = (doulbeByte / divisor).ToString("f2") + "K";
        }
        else if (doulbeByte < Math.Pow(divisor, 3))
        {
            result = (doulbeByte / Math.Pow(divisor, 2)).ToString("f2") + "M";
        }
        else if (doulbeByte < Math.Pow(divisor, 4))
        {
            result = (doulbeByte / Math.Pow(divisor, 3)).ToString("f2") + "G";
        }
        else
        {
            result = (doulbeByte / Math.Pow(divisor, 4)).ToString("f2") + "T";
        }
        return result;
    }

    public void ShowDownloadTip(bool bClicked = true)
    {
        // With no bytes tracked or nothing left to fetch, completion runs at once with the
        // caller's bClicked; otherwise only the progress is shown.
        if (m_downloadAllSize > 0)
        {
            long sizelNeedToDownload = m_downloadAllSize - m_downloadedSize;
            if (sizelNeedToDownload > 0)
            {
                ShowDownloadProgress();
            }
            else
            {
                OnDownloadDone(bClicked);
            }

        }
        else
        {
            LogModule.DebugLog("无下载文件");
            OnDownloadDone(bClicked);
        }
    }

    [ContextMenu("Resume")]
    public void ResumeByEditor()
    {
        if (!Directory.Exists(m_persistentPath))
        {
            Directory.CreateDirectory(m_persistentPath);
        }

        Resume();
    }

    /// <summary>
    /// bClicked defaults to false, so the tip is closed and the main UI refreshed only when the tip
    /// is showing or the caller asks for it. m_IsLaunchGame is set in every case.
    /// </summary>
    public void OnDownloadDone(bool bClicked = false)
    {
        ElviLix.SDKEventManager.AppflyerTrackSelfDefine("update_2");

        LogModule.DebugLog("下载已完成");
        GameUpdateAssetSuccess_BI(m_serverUrl, "melvotixGameUpdateAssetEvent", "gameUpdateAssetSuccess");

        if (UIDownloadTip.IsShow() || bClicked)
        {
            if (null != MainUI.Ins)
            {
                MainUI.Ins.UpdateSoundDownload();
            }
            UIDownloadTip.Close();

        }

        DolphinUpdateController.m_IsLaunchGame = true;
    }

    #region 获取审核服版本
    /// <summary>
    /// Parsed from ResVersion.dat. It stays 0 if the request fails or the text is not an integer,
    /// because int.TryParse writes 0 on failure.
    /// </summary>
    static public int AuditVersion = 0;
    public IEnumerator WriteAuditVersion()
    {
        string remoteUrl = AuditVersionUrl;
        string strs = string.Empty;

        WWW www = null;
        LogModule.DebugLog("remoteUrl: " + remoteUrl, true);
        www = new WWW(remoteUrl);
        // Polls at the end of each frame until the request completes; the result is used even
        // after an error.
        while (!www.isDone)
        {
            yield return new WaitForEndOfFrame();
        }

        if (www.error != null)
        {
            LogModule.ErrorLog("parse Audit version error : " + www.error, true);
        }

        string str = www.text;

        if (!int.TryParse(str, out AuditVersion))
        {
            LogModule.ErrorLog("parse Audit version error ==== 1 : " + remoteUrl, true);
        }

        // compatibleVersion keeps the raw text, even when it did not parse.
        compatibleVersion = str;
        // For example, text "3" gives AuditVersion 3, AUDITNUMBER 1 and SDK state "0", while "0"
        // or a failed parse gives AUDITNUMBER 0 and state "1".
        bool bRet = AuditVersion == 0;
        GlobeVar.AUDITNUMBER = bRet ? 0 : 1;

        LogModule.DebugLog("AuditVersion : " + AuditVersion, true);
        LogModule.DebugLog("GlobeVar.AUDITNUMBER : " + GlobeVar.AUDITNUMBER, true);
        LogModule.DebugLog("GlobeVar.AUDITNUMBER : " + (GlobeVar.AuditOpenState)GlobeVar.AUDITNUMBER, true);

        string is_in_sh_state = bRet ? "1" : "0";

        ElviLix.SDKEventManager.Init("1", is_in_sh_state, "0", "1");

        if (DolphinUpdateUIRoot.Instance() != null)
        {
            DolphinUpdateUIRoot.Instance().InitLoadMode();
        }
    }
    #endregion

    /// <summary>
    /// Fills m_clientDownloadeds from two sources in order. First the persistent manifest, where an
    /// entry counts only if its file exists and its MD5 matches. Then the packaged streaming
    /// manifest, whose entries are added unchecked for paths still absent. The dictionary is not
    /// cleared, so entries from earlier calls stay and are not re-verified.
    /// </summary>
    IEnumerator LoadClientCache()
    {
        string fileName = m_persistentPath + BundlePath.VersionFileName;
        string streamingVersionFile = m_streamingPath + BundlePath.VersionFileName;
        string strs = string.Empty;

        if (Utils.ReadFileString(fileName, ref strs))
        {
            LogModule.DebugLog("client hotupdate.text  \n" + strs);

            string[] strExcelLines = strs.Split('\n');
            foreach (string strLine in strExcelLines)
            {
                SoundDownLoader.AssetInfo info = SoundDownLoader.AssetInfo.FromString(strLine);
                if (info != null)
                {
                    string relativePath = info.path;
                    // Checking ContainsKey before hashing skips the MD5 work for paths already
                    // cached.
                    if (File.Exists(m_persistentPath + info.path) && !m_clientDownloadeds.ContainsKey(info.path))
                    {
                        string strMd5 = Utils.GetMD5Hash(m_persistentPath + relativePath);
                        if (strMd5 == info.md5)
                        {
                            m_clientDownloadeds.Add(relativePath, info);
                        }
                    }
                }
            }
        }
        else
        {
            LogModule.DebugLog("No version File");
        }
        LogModule.DebugLog("load streaming version path : " + streamingVersionFile);
        WWW www = new WWW(streamingVersionFile);
        while (!www.isDone)
        {
            yield return new WaitForEndOfFrame();
        }
        if (www.error == null)
        {
            strs = www.text;
            LogModule.DebugLog("client streaming.text  \n" + www.text);

            if (!string.IsNullOrEmpty(strs))
            {
                string[] strExcelLines = strs.Split('\n');
                foreach (string strLine in strExcelLines)
                {
                    SoundDownLoader.AssetInfo info = SoundDownLoader.AssetInfo.FromString(strLine);
                    if (info != null)
                    {
                        string relativePath = info.path;
                        // Persistent entries were added first, so they take precedence over
                        // packaged ones for the same path.
                        if (!m_clientDownloadeds.ContainsKey(info.path))
                        {
                            m_clientDownloadeds.Add(relativePath, info);
                        }
                    }
                }
            }
            else
            {
                LogModule.DebugLog("www text was null , path : " + streamingVersionFile);
            }

        }
        else
        {
            LogModule.DebugLog("www.error : " + www.error);
        }
        yield return null;
    }

    /// <summary>
    /// Each analytics helper sends a JSON body with the URL under "url"; only the error helper adds
    /// an "error" field.
    /// </summary>
    public void GameUpdateAssetBegin_BI(string clientUpdatePath, string functionType, string functionName, string error = "")
    {
        JsonData body = new JsonData();
        body["url"] = clientUpdatePath;
        PlatformHelper.TrackEvent(functionType, functionName, body);
    }

    public void GameUpdateAssetSuccess_BI(string clientUpdatePath, string functionType, string functionName)
    {
        JsonData body = new JsonData();
        body["url"] = clientUpdatePath;
        PlatformHelper.TrackEvent(functionType, functionName, body);
    }

    public void GameUpdateAssetError_BI(string clientUpdatePath, string functionType, string functionName, string error = "")
    {
        JsonData body = new JsonData();
        body["url"] = clientUpdatePath;
        body["error"] = error;
        PlatformHelper.TrackEvent(functionType, functionName, body);
    }

    private void OpenURL()
    {
        Application.OpenURL(PlatformHelper.GetAppStoreUrl());
    }
}
