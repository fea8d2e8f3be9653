/*
 * Fetches URLs with Unity's WWW, retrying each one, and spreads a relative path over a list of CDN
 * addresses. GetWWWRes makes up to tryCount requests and stops at the first one with no error; the
 * callback then gets the last WWW made. The Texture2D overload wraps that call and turns any
 * failure into null. GetCDNWWW calls GetWWWRes on each address in turn, so one path can cost the
 * number of addresses times tryCount requests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.GlobeDefine;

/// <summary>
/// Downloads through WWW, a number of tries each. A CDN path is tried on each CDN address in
/// turn, from GlobeVar.CDNUrlStartIndex on. The callback gets the finished WWW (its error set when
/// all tries failed), or the texture or null.
/// </summary>
public class DownloadHelper
{
    /// <summary>
    /// Null until CDNUrlList is first read. After that it is only returned and is never rebuilt.
    /// </summary>
    private static List<string> m_CDNUrlList = null;
    // the CDN addresses that the platform gives, separated by ',' or ';'
    public static List<string> CDNUrlList
    {
        get
        {
            if (null == m_CDNUrlList)
            {
                m_CDNUrlList = new List<string>();
                string urls = PlatformHelper.GetCDNUrlList();
                if (!string.IsNullOrEmpty(urls))
                {
                    // Example: "A/ ; B" gives "A" and "B". RemoveEmptyEntries drops the empty
                    // pieces that doubled separators leave. Trimming the trailing '/' lets
                    // GetCDNWWW join each address to the path with exactly one '/'.
                    foreach (string url in urls.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        m_CDNUrlList.Add(url.Trim().TrimEnd('/'));
                    }
                }
            }
            return m_CDNUrlList;
        }
    }

    public static IEnumerator GetWWWRes(string url, Action<WWW> onDone, int tryCount = 1, bool bAvoidCache = false)
    {
        WWW www = null;
        // Math.Max turns a tryCount of zero or less into one try.
        for (int i = 0; i < Math.Max(1, tryCount); i++)
        {
            www = new WWW(bAvoidCache ? AvoidCache(url) : url);
            // Yielding the WWW makes the calling coroutine wait until the download ends.
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                break;
            }
            // When the last try fails, the loop ends with www still holding that failed request,
            // and that request is what onDone receives.
            LogModule.WarningLog("download " + url + " failed: " + www.error);
        }
        if (null != onDone)
        {
            onDone(www);
        }
    }

    public static IEnumerator GetWWWRes(string url, Action<Texture2D> onDone, int tryCount = 1, bool bAvoidCache = false)
    {
        WWW result = null;
        // The nested iterator runs to its end before this line finishes. The lambda copies its WWW
        // into result.
        yield return GetWWWRes(url, (WWW www) => { result = www; }, tryCount, bAvoidCache);
        if (null != onDone)
        {
            onDone(null != result && string.IsNullOrEmpty(result.error) ? result.texture : null);
        }
    }

    public static IEnumerator GetCDNWWW(string path, Action<WWW> onDone, int tryCount = 1, bool bAvoidCache = false)
    {
        WWW result = null;
        int count = CDNUrlList.Count;
        for (int i = 0; i < count; i++)
        {
            // Example: with 3 addresses and a start index of 2, the addresses are tried in the
            // order 2, 0, 1.
            string url = CDNUrlList[(GlobeVar.CDNUrlStartIndex + i) % count] + "/" + path;
            yield return GetWWWRes(url, (WWW www) => { result = www; }, tryCount, bAvoidCache);
            // If every address fails, result keeps the WWW of the last address tried.
            if (null != result && string.IsNullOrEmpty(result.error))
            {
                break;
            }
        }
        // With no addresses the loop never runs, so onDone receives null.
        if (0 == count)
        {
            LogModule.WarningLog("no CDN address: can not download " + path);
        }
        if (null != onDone)
        {
            onDone(result);
        }
    }

    private static string AvoidCache(string url)
    {
        // Adds the current tick count as a query parameter so each request URL is different. It
        // uses '&' when the URL already has a query.
        return url + (url.Contains("?") ? "&" : "?") + "t=" + DateTime.Now.Ticks;
    }
}
