using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public abstract class DownLoader : MonoBehaviour
{
    protected bool m_bStart;
    /// <summary>
    /// Starts true, so the workers that Init starts stay idle until Resume is called; Release does
    /// not reset it.
    /// </summary>
    protected bool m_bPause = true;
    /// <summary>
    /// Each worker handles one URL at a time, so this count is the number of requests in flight at
    /// once.
    /// </summary>
    protected int m_concurrentCount = 1;//并发下载数
    protected Queue<string> m_toDwonloads = new Queue<string>();
    protected HashSet<string> m_downloadings = new HashSet<string>();
    protected HashSet<string> m_downloadeds = new HashSet<string>();
    protected Queue<string> m_errorQueue = new Queue<string>();
    /// <summary>
    /// Frame counter for the retry loop. One failed URL is handled each time it reaches
    /// m_errorRetryMaxSpan, so with 300 and several queued failures they are spaced 301 frames
    /// apart.
    /// </summary>
    protected int m_errorRetrySpan = 0;
    protected int m_errorRetryMaxSpan = 300;//error retry span is about 10s.
    protected int m_retryMaxCount = 3;//How many times to retry a f failed download.
    /// <summary>
    /// Counts failures per URL across retries. With m_retryMaxCount 3, the first and second
    /// failures requeue the URL and the third marks it failed, so each URL is fetched at most three
    /// times.
    /// </summary>
    protected Dictionary<string, int> m_errorRetryCountDict = new Dictionary<string, int>();
    protected HashSet<string> m_failedDownloads = new HashSet<string>();

    public void Init()
    {
        for (int i = 0; i != m_concurrentCount; ++i)
        {
            StartCoroutine(Download());
        }
        StartCoroutine(DownloadErrorHandle());
        m_bStart = true;
    }

    public void Release()
    {
        StopAllCoroutines();
        m_bStart = false;
        m_toDwonloads.Clear();
        m_downloadings.Clear();
        m_downloadeds.Clear();
        m_errorQueue.Clear();
        m_errorRetryCountDict.Clear();
        m_failedDownloads.Clear();
    }

    virtual public void Resume()
    {
        m_bPause = false;
    }

    virtual public void Pause()
    {
        m_bPause = true;
    }

    protected IEnumerator Download()
    {
        while (true)
        {
            // Each worker takes at most one URL per frame. The error loop keeps running while
            // paused, so failed URLs are still requeued, but they wait here until resume.
            if (!m_bPause && m_toDwonloads.Count > 0)
            {
                string url = m_toDwonloads.Dequeue();
                using (WWW www = new WWW(url))
                {
                    // A URL stays in m_downloadings only while its request is in flight.
                    m_downloadings.Add(url);
                    yield return www;
                    m_downloadings.Remove(url);
                    if (!string.IsNullOrEmpty(www.error))
                    {
                        m_errorQueue.Enqueue(url);//retry
                    }
                    else
                    {
                        string downloadPath = Url2DownloadPath(url);

                        // A subclass can return an empty path to refuse a URL. WriteAllBytes then
                        // returns false, and the URL takes the same retry path as a network error.
                        if (!string.IsNullOrEmpty(url) && WriteAllBytes(downloadPath, www.bytes))
                        {
                            m_downloadeds.Add(url);
                            HandleDownloaded(downloadPath, url, Url2RelativePath(url));
                        }
                        else
                        {
                            m_errorQueue.Enqueue(url);
                        }
                    }
                }
            }
            yield return null;
        }
    }

    protected bool WriteAllBytes(string downloadPath, byte[] bytes)
    {
        if (string.IsNullOrEmpty(downloadPath))
        {
            LogModule.DebugLogFormat("<color=red>文件路径错误</color>");
            return false;
        }

        // Attempts run back to back with no delay. Earlier exceptions are swallowed, and only the
        // third failure is logged and returns false.
        int retryTime = 3;//文件写入重试次数
        for (int i = 0; i < retryTime; i++)
        {
            try
            {
                string directory = System.IO.Path.GetDirectoryName(downloadPath);
                if (!System.IO.Directory.Exists(directory))
                {
                    System.IO.Directory.CreateDirectory(directory);
                }
                System.IO.File.WriteAllBytes(downloadPath, bytes);
                break;
            }
            catch (System.Exception e)
            {
                if (i == retryTime - 1)
                {
                    LogModule.DebugLogFormat("<color=red>创建本地文件失败</color>： {0}, error: {1}", downloadPath, e.Message);
                    return false;
                }
            }
        }
        return true;
    }

    IEnumerator DownloadErrorHandle()
    {
        while (true)
        {
            if (m_errorQueue.Count > 0)
            {
                if (m_errorRetrySpan < m_errorRetryMaxSpan)
                {
                    ++m_errorRetrySpan;
                }
                else//Add span to avoid large amount of http get-willy
                {
                    m_errorRetrySpan = 0;
                    //each download url can retry at most m_retryMaxCount times.
                    string errorUrl = m_errorQueue.Dequeue();
                    if (!m_errorRetryCountDict.ContainsKey(errorUrl))
                    {
                        m_errorRetryCountDict.Add(errorUrl, 0);
                    }
                    ++m_errorRetryCountDict[errorUrl];
                    if (m_errorRetryCountDict[errorUrl] < m_retryMaxCount)
                    {
                        m_toDwonloads.Enqueue(errorUrl);
                    }
                    else
                    {
                        m_failedDownloads.Add(errorUrl);
                        HandleErrorFailed(errorUrl);
                    }
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Called right after the bytes are written to disk; relativePath comes from Url2RelativePath.
    /// </summary>
    protected abstract void HandleDownloaded(string downloadPath, string url, string relativePath);
    protected abstract void HandleErrorFailed(string url);
    /// <summary>
    /// Must return the local file path for a URL, or an empty string to refuse it.
    /// </summary>
    public abstract string Url2DownloadPath(string url);
    public abstract string Url2RelativePath(string url);
}
