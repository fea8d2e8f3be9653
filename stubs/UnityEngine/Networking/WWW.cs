// Stand-in for the engine's WWW and WWWForm: a download over the real network stack (file://, and http to this machine) that a coroutine can wait on.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace UnityEngine
{
    public sealed class WWWForm
    {
        readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value) { m_Fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

        internal byte[] data
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, string> f in m_Fields)
                {
                    if (sb.Length > 0) sb.Append('&');
                    sb.Append(WWW.EscapeURL(f.Key)).Append('=').Append(WWW.EscapeURL(f.Value));
                }
                return Encoding.UTF8.GetBytes(sb.ToString());
            }
        }
    }

    public class WWW : IDisposable, IEngineWait
    {
        readonly WebFetch m_Fetch;

        public WWW(string url) { m_Fetch = WebFetch.Start(url, null, null, 0, null); }
        public WWW(string url, byte[] postData) { m_Fetch = WebFetch.Start(url, postData, "application/x-www-form-urlencoded", 0, null); }
        public WWW(string url, WWWForm form) { m_Fetch = WebFetch.Start(url, form.data, "application/x-www-form-urlencoded", 0, null); }

        public static string EscapeURL(string s) { return WebUtility.UrlEncode(s); }

        public bool isDone { get { return m_Fetch.Done; } }
        public string error { get { return m_Fetch.Done ? m_Fetch.Error : null; } }
        public byte[] bytes { get { return m_Fetch.Done ? m_Fetch.Data : new byte[0]; } }
        public string text { get { return m_Fetch.Done ? Encoding.UTF8.GetString(m_Fetch.Data) : ""; } }

        // a new texture from the downloaded image each time, as the engine makes one
        public Texture2D texture { get { return Texture2D.FromImage(bytes); } }

        bool IEngineWait.KeepWaiting { get { return !m_Fetch.Done; } }

        public void Dispose() { if (!m_Fetch.Done) m_Fetch.Abort(); }
    }
}
