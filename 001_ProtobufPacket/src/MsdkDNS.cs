/*
 * Resolves host names through an Android-side resolver object reached over the Unity Java bridge,
 * and rewrites URLs to use the resolved address. Init must run first, because it stores the
 * resolver singleton in m_dnsJo and GetHttpDnsIP calls it. ReplaceDomainName2Ip chains
 * GetDomainName and GetHttpDnsIP, and swaps the host only when an address comes back.
 */
using System;
using UnityEngine;


public class MsdkDNS
{
    static AndroidJavaObject m_dnsJo;
    static AndroidJavaClass sGSDKPlatformClass;

    /// <summary>
    /// Goes from UnityPlayer.currentActivity to its application context, gets the resolver through
    /// its static getInstance, then passes the context to its init. Any null along the way stops
    /// early and leaves m_dnsJo unset or null.
    /// </summary>
    public static void Init(string openId)
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        if(null == jc)
        {
            return;
        }

        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        if(null == jo)
        {
            return;
        }

        AndroidJavaObject applicationContext = jo.Call<AndroidJavaObject>("getApplicationContext");
        
        AndroidJavaObject msdk = new AndroidJavaObject("garrobex.msdk.dns.MSDKDnsResolver");

        LogModule.DebugLog(" WGGetHostByName ==========="+msdk );
        if(null == msdk)
        {
            return;
        }

        m_dnsJo = msdk.CallStatic<AndroidJavaObject>("getInstance");

        LogModule.DebugLog(" WGGetHostByName ===========" + m_dnsJo);
        if (null == m_dnsJo)
        {
            return;
        }

        m_dnsJo.Call("init", new object[] { applicationContext });
  
    }

    

    public static string GetHttpDnsIP(string domain)
    {
        string ipAdressr = string.Empty;
        ipAdressr = m_dnsJo.Call<string>("getAddrByName", new object[] { domain });

        LogModule.DebugLog(ipAdressr);

        if (ipAdressr != null)
        {
            string[] ipArr = ipAdressr.Split(new char[] { ';' });
            ipAdressr = ipArr[0];
        }
       

        return ipAdressr;
    }

    /// <summary>
    /// 获取域名
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public static string GetDomainName(string url)
    {
        if (string.IsNullOrEmpty(url))
        {
            UnityEngine.Debug.LogError(url + ":Get domain fail.");
            return string.Empty;
        }

        Uri myUri = new Uri(url);
        LogModule.DebugLog("Host:" + myUri.Host);
        return myUri.Host;
    }

    /// <summary>
    /// 更换域名
    /// </summary>
    /// <returns></returns>
    public static string ReplaceDomainName2Ip(string url)
    {
        string hostName = GetDomainName(url);
        string ip = GetHttpDnsIP(hostName);

        if (!string.IsNullOrEmpty(ip))
        {
            url = url.Replace(hostName, ip);
        }
        LogModule.DebugLog("After replace ip:" + url); return url;
    }

}
