// Stand-in for the engine's UnityWebRequest: a GET over the real network stack (file://, and http to this machine).
using System;
using System.Text;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        internal byte[] m_Data = new byte[0];

        public byte[] data { get { return m_Data; } }
        public string text { get { return Encoding.UTF8.GetString(m_Data); } }
    }

    public class UnityWebRequest : IDisposable
    {
        readonly string m_Url;
        WebFetch m_Fetch;

        UnityWebRequest(string url)
        {
            m_Url = url;
            downloadHandler = new DownloadHandler();
        }

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri); }

        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public string error { get { return m_Fetch != null && m_Fetch.Done ? m_Fetch.Error : null; } }

        // the request's progress, done when the answer is in
        public AsyncOperation Send()
        {
            AsyncOperation op = new AsyncOperation();
            m_Fetch = WebFetch.Start(m_Url, null, null, timeout, f =>
            {
                if (downloadHandler != null) downloadHandler.m_Data = f.Data;
                op.Finish();
            });
            return op;
        }

        public void Dispose() { if (m_Fetch != null && !m_Fetch.Done) m_Fetch.Abort(); }
    }
}
