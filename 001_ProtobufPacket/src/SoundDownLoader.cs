/*
 * Downloads an optional sound pack from the server's extra/ folder into persistentDataPath/extra/,
 * on top of the DownLoader pipeline. It fetches a '^'-separated list file from the server and
 * compares it by md5 with a local copy of the list, which grows by one appended line per saved
 * file. Only new or changed files are queued, and files that already match count toward progress.
 * The user confirms before downloading resumes and sees progress in a tip popup; on completion a
 * dialog is shown, a finish packet is sent and analytics events are recorded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using LitJson;

public class SoundDownLoader : DownLoader
{
    public class AssetInfo
    {
        public string path;
        public long size;
        public string url;
        public string md5;

        public static string FormatString = "{0}^{1}^{2}";
        public override string ToString()
        {
            return string.Format(FormatString, path, md5, size);
        }

        /// <summary>
        /// Expects exactly path^md5^size with an integer size and returns null otherwise, so blank
        /// and malformed lines are skipped by callers; url is not part of the text and is filled in
        /// by LoadServerDownload.
        /// </summary>
        public static AssetInfo FromString(string line)
        {
            AssetInfo info = null;
            string[] items = line.Split('^');
            if (items.Length == 3)
            {
                int size = 0;
                if (int.TryParse(items[2], out size))
                {
                    info = new AssetInfo();
                    info.path = items[0];
                    info.md5 = items[1];
                    info.size = size;
                }
            }
            return info;

        }
    }

    //资源打包配置文档
    public static string m_listfile = "soundList.txt";
    //下载的资源名称
    public static string m_abOutputRelative = "assets/sound/extra/";
    public static string m_abDownloadRelative = "extra/";

    static SoundDownLoader m_Instance;
    public static SoundDownLoader Instance
    {
        get
        {
            if (m_Instance == null)
            {
                // First access attaches the component to the AssetLoader object and loads the
                // local list once; later calls reuse it.
                m_Instance = Games.Utils.TryAddComponent<SoundDownLoader>(AssetLoader.Instance.gameObject);
                m_Instance.LoadClientCache();
            }

            return m_Instance;
        }
    }

    public static string m_serverUrl
    {
        get { return BundleUpdateManager.GetOtherUrl() + "extra/"; }
    }

    public static string m_clientPath
    {
        get
        {
            return string.Format("{0}/{1}", Application.persistentDataPath, m_abDownloadRelative);
        }
    }
    /// <summary>
    /// Keyed by the relative path from the list file; the same key is the local file name under
    /// m_clientPath and is what Url2RelativePath gives back from a URL.
    /// </summary>
    public Dictionary<string, AssetInfo> m_serverToDownloads = new Dictionary<string, AssetInfo>();//<Name, AssetInfo>
    public Dictionary<string, AssetInfo> m_clientDownloadeds = new Dictionary<string, AssetInfo>();//<Name, AssetInfo>
    private long m_downloadedSize;
    private long m_downloadAllSize;
    private bool m_bServerLoaded = false;
    private bool m_berverLoading = false;
    private bool m_bShowPopTip = true;
    public bool m_bHasGetReward = false;//本次是否领取了奖励

    public void ResetDownload()
    {
        // Release stops the workers and clears the queues but keeps both path dictionaries, so
        // InitDownload recounts against the existing client cache and LoadServerDownload only adds
        // paths not already present.
        Release();
        m_bServerLoaded = false;
        m_berverLoading = false;
        m_downloadedSize = 0;
        m_downloadAllSize = 0;
        ResumeDownload();
    }

    public bool IsDownloading()
    {
        return this.m_bStart && !this.m_bPause && m_downloadedSize < m_downloadAllSize;
    }

    /// <summary>
    /// 继续下载
    /// </summary>
    public void ResumeDownload(bool bClicked = true)
    {

        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenSoundDownload)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5480), false);
            return;
        }

        m_bShowPopTip = true;
        if (!m_bServerLoaded)
        {
            if (m_berverLoading)
            {
                return;
            }
            // Set before the coroutine starts, so a repeated call while the list is still loading
            // goes to the tip or progress branch instead of starting a second InitDownload.
            m_bServerLoaded = true;
            StartCoroutine(InitDownload(bClicked));
        }
        else if (!m_bStart || m_bPause)
        {
            ShowDownloadTip(bClicked);
        }
        else
        {
            ShowDownloadProgress();
        }
    }

    public IEnumerator InitDownload(bool bClicked = true)
    {
        // If the list request fails, the server dictionary stays as it was; on a first load it is
        // empty, the sizes stay 0 and ShowDownloadTip only logs that there is nothing to download.
        yield return StartCoroutine(LoadServerDownload());

        //统计哪些要下载
        foreach (var to in m_serverToDownloads)
        {
            m_downloadAllSize += to.Value.size;
            // Example: the server lists a (100 bytes, md5 x) and b (50, md5 y), and the client
            // cache has a with md5 x; the total becomes 150, downloaded 100, and only b's URL is
            // queued.
            if (!m_clientDownloadeds.ContainsKey(to.Key) || m_clientDownloadeds[to.Key].md5 != to.Value.md5)
            {
                m_toDwonloads.Enqueue(to.Value.url);
            }
            else
            {
                m_downloadedSize += to.Value.size;

            }
        }

        m_bServerLoaded = true;
        m_berverLoading = false;

        // Init starts the workers while still paused; transfers begin only when the user confirms
        // in ShowDownloadTip and Resume runs.
        Init();
        ShowDownloadTip(bClicked);
    }

    //通知玩家要下载
    public void ShowDownloadTip(bool bClicked = true)
    {
        if (m_downloadAllSize > 0)
        {
            long costSize = m_downloadAllSize - m_downloadedSize;
            if (costSize > 0)
            {
                string strTotal = StrDictionary.GetClientDictionaryString("#{9329}", BytesToString(costSize));

                VoiceTipController.OpenOKCancel(strTotal,
                    string.Empty,
                    () =>
                    {
                        ShowDownloadProgress();
                        // Clearing the pause here is what lets the worker coroutines start taking
                        // URLs.
                        Resume();
                        PlayerPreferenceData.WriteClickSoundDownloading(1);
                    },
                    () =>
                    {
                        PlayerPreferenceData.WriteClickSoundDownloading(0);
 
                    }
                    );
                LogModule.DebugLog("开始下载", true);
            }
            else//已下载完
            {
                // Nothing is left to fetch, so the completion path runs at once, passing bClicked
                // so the dialog and finish packet appear when the user asked.
                OnDownloadDone(bClicked);
            }
        }
        else//无下载文件
        {
            LogModule.DebugLog("无下载文件", true);
        }
    }

    public void ShowDownloadProgress()
    {
        string strRate = string.Format("{0}/{1}", BytesToString(m_downloadedSize), BytesToString(m_downloadAllSize));
        //下载中
        if (m_downloadedSize < m_downloadAllSize)
        {
            // The fraction is downloaded bytes over total bytes, e.g. 256K of 1M gives 0.25. One
            // callback pauses the download and stops further popups; the other only stops popups,
            // which ResumeDownload turns back on.
            UIDownloadTip.Show(
                null,
                strRate,
                1.0f * m_downloadedSize / m_downloadAllSize,
                () =>
                {
                    m_bShowPopTip = false;
                    Pause();
                    PlayerPreferenceData.WriteClickSoundDownloading(0);
                },
                () =>
                {
                    m_bShowPopTip = false;
                }
                );
        }
    }

    /// <summary>
    /// 暂停下载
    /// </summary>
    public override void Pause()
    {
        m_bPause = true;
        LogModule.DebugLog("暂停", true);
        // Records a cancel event on every pause, including the pause HandleDownloaded makes after
        // completion, so a finished download records both a finish and a cancel event.
        Record(LOG_TYPE.CANCLE_DOWNLOAD);
        //大厅菜单按钮的小红点
        if (null != MainUI.Ins)
        {
            MainUI.Ins.UpdateSoundDownload();
        }
    }

    public override void Resume()
    {
        m_bPause = false;
        LogModule.DebugLog("继续", true);
        if(null != MainUI.Ins)
        {
            MainUI.Ins.UpdateSoundDownload();
        }
    }

    protected override void HandleDownloaded(string downloadPath, string url, string relativePath)
    {
        LogModule.DebugLogFormat("<color=blue>资源远端下载成功</color>，path: {0}", downloadPath);
        string clientPath = m_clientPath + m_listfile;//列表文件写到客户端
        // relativePath is the URL minus m_serverUrl, which matches the key built in
        // LoadServerDownload; a URL that maps to no key is ignored here even though its file was
        // written.
        if (m_serverToDownloads.ContainsKey(relativePath))
        {
            //更新缓存
            var asset = m_serverToDownloads[relativePath];
            m_clientDownloadeds[relativePath] = asset;
            // Appending the line makes the file part of the local list, so LoadClientCache
            // restores it on the next start.
            Games.Utils.AppendStringToFile(clientPath, asset.ToString());
            //显示进度
            m_downloadedSize += asset.size;
            if (m_bShowPopTip)
            {
                ShowDownloadProgress();
            }

            // Completion is judged by bytes, not by file count; the last file pushes the
            // downloaded size up to the total.
            if (m_downloadedSize >= m_downloadAllSize)
            {
                PlayerPreferenceData.WriteSoundDownloadFinish(1);
                // Called without bClicked, so the dialog, packet and reward flag happen only if
                // the progress tip is open at that moment.
                OnDownloadDone();
                Record(LOG_TYPE.FINISH_DOWNLOAD);
                Pause();
            }
            if (null != MainUI.Ins)
            {
                MainUI.Ins.UpdateSoundDownload();
            }
        }
    }

    protected override void HandleErrorFailed(string url)
    {
        LogModule.DebugLogFormat("<color=red>资源本地保存失败</color>，url: {0}", url);
    }

    public override string Url2DownloadPath(string url)
    {
        // Linear search by URL over the server list. An unknown URL, or a path that resolves
        // outside m_clientPath, yields an empty string. That makes WriteAllBytes fail, so the URL
        // goes through retries and ends in HandleErrorFailed.
        foreach (var to in m_serverToDownloads)
        {
            if (to.Value.url == url)
            {
                string downloadPath = Path.Combine(m_clientPath, to.Key);
                return IsInClientPath(downloadPath) ? downloadPath : string.Empty;
            }
        }
        return string.Empty;
    }

    private static bool IsInClientPath(string path)
    {
        try
        {
            string basePath = Path.GetFullPath(m_clientPath);
            // The added separator stops a sibling folder whose name only starts with the same text
            // from passing the prefix test, and the length check rejects the base folder itself. A
            // path with .. that resolves outside the base, or one GetFullPath throws on, gives
            // false.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.Ordinal) && fullPath.Length > basePath.Length;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public override string Url2RelativePath(string url)
    {
        // Strips the server prefix from a URL built in LoadServerDownload, leaving the list path
        // used as the dictionary key.
        return url.Replace(m_serverUrl, string.Empty);
    }

    public void OnDownloadDone(bool bClicked = false)
    {
        LogModule.DebugLog("下载已完成", true);
        PlayerPreferenceData.WriteClickSoundDownloading(0);
        // bClicked is true when the user asked for the check; otherwise the dialog only appears if
        // the progress tip is visible.
        if (UIDownloadTip.IsShow() || bClicked)
        {
            // When this branch runs after completion, it overwrites the 1 that HandleDownloaded
            // wrote.
            PlayerPreferenceData.WriteSoundDownloadFinish(0);
            //大厅菜单按钮的小红点
            if (null != MainUI.Ins)
            {
                MainUI.Ins.UpdateSoundDownload();
            }

            UIDownloadTip.Close();
            string strContent = StrDictionary.GetDicByID(9331);
            MessageBoxController.OpenOK(
                            strContent,
                            string.Empty,
                             null
                             );
            // Tells the server the pack is complete and marks the reward as taken for this
            // session.
            CG_SOUNDDOWNLOAD_FINISH_PAK msg = new CG_SOUNDDOWNLOAD_FINISH_PAK();
            msg.SendPacket();
            SoundDownLoader.Instance.m_bHasGetReward = true;
        }
    }

    private void LoadClientCache()
    {
        string clientPath = m_clientPath + m_listfile;
        string cacheClientString = string.Empty;
        // If the list file cannot be read, the cache stays empty and every server file gets
        // queued.
        if (Games.Utils.ReadFileString(clientPath, ref cacheClientString))
        {
            var lines = cacheClientString.Split('\n');
            foreach (var line in lines)
            {
                var asset = AssetInfo.FromString(line);
                // An entry is kept only if its file still exists, and the file contents aren't
                // rehashed. The last line for a path wins.
                if (asset != null && File.Exists(m_clientPath + asset.path))
                {
                    m_clientDownloadeds[asset.path] = asset;
                }
            }
        }
    }

    IEnumerator LoadServerDownload()
    {
        LogModule.DebugLog("sound server url : " + m_serverUrl + m_listfile, true);
        using (WWW www = new WWW(m_serverUrl + m_listfile))
        {
            yield return www;
            if (www.error != null)
            {
                LogModule.DebugLog("<color=red>语音包目录获取失败</color>", true);
                yield break;
            }
            else if (string.IsNullOrEmpty(www.text))
            {
                LogModule.DebugLog("<color=red>语音包目录为空</color>", true);
                yield break;
            }
            else
            {
                var lines = www.text.Split('\n');
                foreach (var line in lines)
                {
                    var asset = AssetInfo.FromString(line);
                    if (asset != null)
                    {
                        asset.url = m_serverUrl + asset.path;
                        // The first line for a path wins here, unlike the client cache, where the
                        // last line wins.
                        if (!m_serverToDownloads.ContainsKey(asset.path))
                        {
                            m_serverToDownloads.Add(asset.path, asset);
                        }
                    }
                }
            }
            LogModule.DebugLogFormat("热更文件数: {0}", m_serverToDownloads.Count);
        }
    }

    /// <summary>
    /// 获取格式化文件大小
    /// </summary>
    private string BytesToString(long byteSize)
    {
        // Values under 1024 are shown as whole bytes, larger ones with two decimals in the largest
        // fitting unit: 1536 gives 1.50K and 5242880 gives 5.00M; negative input gives 0M.
        double a = System.Convert.ToDouble(byteSize);
        long b = 1024;
        string c = "0M";
        if (a < 0)
        {
            return c;
        }
        if (a < b)
        {
            c = a + "B";
        }
        else if (a < Math.Pow(b, 2))
        {
            c = (a / b).ToString("f2") + "K";
        }
        else if (a < Math.Pow(b, 3))
        {
            c = (a / Math.Pow(b, 2)).ToString("f2") + "M";
        }
        else if (a < Math.Pow(b, 4))
        {
            c = (a / Math.Pow(b, 3)).ToString("f2") + "G";
        }
        else
        {
            c = (a / Math.Pow(b, 4)).ToString("f2") + "T";
        }
        return c;
    }

    public bool IsDownloaded(string relativePath)
    {
        // Adds the bundle postfix and lowercases before the lookup, so it only matches cache keys
        // stored in lowercase with that postfix.
        if (!relativePath.EndsWith(AssetManager.BundlePostfix))
        {
            relativePath += AssetManager.BundlePostfix;
        }
        return m_clientDownloadeds.ContainsKey(relativePath.ToLower());
    }

    public static string GetDownloadPath(string relativePath)
    {
        if (!relativePath.EndsWith(AssetManager.BundlePostfix))
        {
            relativePath += AssetManager.BundlePostfix;
        }
        // Uses the same normalisation as IsDownloaded and does not check that the file exists.
        return Path.Combine(m_clientPath, relativePath.ToLower());
    }
    public enum LOG_TYPE
    {
        CANCLE_DOWNLOAD = 0,
        FINISH_DOWNLOAD = 1,
    }
    public static void Record(LOG_TYPE type)
    {
        // Missing platform or login data is written as the string "null", so the event carries
        // every field.
        JsonData jd = new JsonData();
        jd["name"] = "DownloadSound";
        jd["OpenId"] = PlatformHelper.RetData == null ? "null" : PlatformHelper.RetData.open_id;
        jd["Server"] = PlayerPreferenceData.LastServer;
        jd["Guid"] = LoginData.user == null ? "null" : LoginData.user.guid.ToString();
        jd["Date"] = Games.Utils.GetServerDateTime().ToString();
        jd["Operate"] = type.ToString();
        PlatformHelper.RecordEvent(jd);
    }
}
