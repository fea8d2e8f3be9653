// Stand-in for the engine's download machinery behind WWW and UnityWebRequest: file:// and http(s) to this machine only, fetched on a worker thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    internal sealed class WebFetch
    {
        static readonly HttpClient s_Client = new HttpClient(new HttpClientHandler { UseProxy = false });

        readonly CancellationTokenSource m_Cancel = new CancellationTokenSource();
        volatile bool m_Done;
        public byte[] Data = new byte[0];
        public string Error;

        public bool Done { get { return m_Done; } }

        // starts the fetch: POST when there is a body, else GET; timeoutSeconds 0 waits without end
        public static WebFetch Start(string url, byte[] body, string contentType, int timeoutSeconds, Action<WebFetch> onDone)
        {
            WebFetch f = new WebFetch();
            if (timeoutSeconds > 0) f.m_Cancel.CancelAfter(TimeSpan.FromSeconds(timeoutSeconds));
            Task.Run(async () =>
            {
                try { await f.Fetch(url, body, contentType); }
                catch (OperationCanceledException) { f.Error = "Request timeout"; }
                catch (Exception e) { f.Error = e.InnerException != null ? e.InnerException.Message : e.Message; }
                f.m_Done = true;
                // onDone runs on the worker thread of Task.Run, after m_Done is set, whereas the
                // engine finishes its requests on the main thread.
                if (onDone != null) onDone(f);
            });
            return f;
        }

        public void Abort() { m_Cancel.Cancel(); }

        static bool IsThisMachine(Uri uri)
        {
            if (uri.IsLoopback) return true;
            IPAddress ip;
            return IPAddress.TryParse(uri.Host, out ip) && IPAddress.IsLoopback(ip);
        }

        async Task Fetch(string url, byte[] body, string contentType)
        {
            Uri uri;
            if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                Error = "Malformed URL";
                return;
            }
            if (uri.IsFile)
            {
                string path = uri.LocalPath;
                if (!File.Exists(path))
                {
                    Error = "Cannot open file: " + path;
                    return;
                }
                Data = await File.ReadAllBytesAsync(path, m_Cancel.Token);
                return;
            }
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
            {
                Error = "Unsupported protocol";
                return;
            }
            // only this machine is reached: a server the code names elsewhere is not called
            if (!IsThisMachine(uri))
            {
                Error = "Cannot resolve destination host";
                return;
            }
            HttpRequestMessage req = new HttpRequestMessage(body != null ? HttpMethod.Post : HttpMethod.Get, uri);
            if (body != null)
            {
                req.Content = new ByteArrayContent(body);
                if (contentType != null) req.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
            }
            using (HttpResponseMessage resp = await s_Client.SendAsync(req, m_Cancel.Token))
            {
                Data = await resp.Content.ReadAsByteArrayAsync(m_Cancel.Token);
                if (!resp.IsSuccessStatusCode) Error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
            }
        }
    }
}
