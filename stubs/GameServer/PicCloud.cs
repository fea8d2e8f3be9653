// Stand-in for the picture cloud (the image service that chat and share pictures are uploaded to and checked by): plain,
// on the game server's address at GameServer.txt's picCloudPort; keeps each picture uploaded, and finds one that it
// keeps normal when asked to check it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace GameServer
{
    public class PicCloud
    {
        readonly HttpListener m_listener = new HttpListener();
        readonly string m_address;
        // the pictures uploaded, by their path (/files/v2/<appid>/<bucket>/<fileid>.jpg)
        readonly Dictionary<string, byte[]> m_pictures = new Dictionary<string, byte[]>();

        public PicCloud(string ip, int port)
        {
            m_address = "http://" + ip + ":" + port;
            m_listener.Prefixes.Add(m_address + "/");
        }

        public void Start()
        {
            m_listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "GameServer.PicCloud" }.Start();
        }

        public void Stop()
        {
            m_listener.Close();
        }

        void Serve()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = m_listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine("picture cloud: " + e.Message);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            byte[] picture;
            string json;
            if (context.Request.HttpMethod == "GET")
            {
                lock (m_pictures)
                {
                    m_pictures.TryGetValue(path, out picture);
                }
                if (picture == null)
                {
                    context.Response.StatusCode = 404;
                    return;
                }
                context.Response.ContentType = "image/jpeg";
                context.Response.OutputStream.Write(picture, 0, picture.Length);
                return;
            }
            if (path.StartsWith("/files/v2/"))
            {
                // an upload: the form's part "fileContent" is the picture
                picture = FilePart(body, context.Request.ContentType);
                if (picture == null)
                {
                    json = "{\"code\":-1,\"message\":\"no file\"}";
                }
                else
                {
                    lock (m_pictures)
                    {
                        m_pictures[path] = picture;
                    }
                    Console.WriteLine("picture cloud: kept " + path + " (" + picture.Length + " bytes)");
                    json = "{\"code\":0,\"message\":\"SUCCESS\",\"data\":{\"access_url\":\"" + m_address + path + "\",\"resource_path\":\"" + path
                        + "\",\"source_url\":\"" + m_address + path + "\",\"url\":\"" + m_address + path + "\"}}";
                }
            }
            else
            {
                // a check of an uploaded picture, by its address
                Match url = Regex.Match(Encoding.UTF8.GetString(body), "\"url\"\\s*:\\s*\"([^\"]*)\"");
                bool kept = false;
                if (url.Success)
                {
                    lock (m_pictures)
                    {
                        kept = m_pictures.ContainsKey(new Uri(url.Groups[1].Value).AbsolutePath);
                    }
                }
                // Every picture kept here gets the same fixed verdict, whatever its content:
                // result 0, normal_score 100 and every other score 0. A real checking service
                // scores the picture it is given. A URL that was never uploaded gets code -1.
                json = kept ? "{\"code\":0,\"message\":\"success\",\"data\":{\"result\":0,\"confidence\":0.0,\"hot_score\":0.0,\"normal_score\":100.0,\"porn_score\":0.0}}"
                    : "{\"code\":-1,\"message\":\"no such picture\"}";
            }
            byte[] answer = Encoding.UTF8.GetBytes(json);
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(answer, 0, answer.Length);
        }

        // the content of a multipart form's file part, or null
        static byte[] FilePart(byte[] body, string contentType)
        {
            int b = contentType == null ? -1 : contentType.IndexOf("boundary=");
            if (b < 0)
                return null;
            byte[] boundary = Encoding.ASCII.GetBytes("\r\n--" + contentType.Substring(b + 9));
            int name = IndexOf(body, Encoding.ASCII.GetBytes("name=\"fileContent\""), 0);
            int start = name < 0 ? -1 : IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), name);
            int end = start < 0 ? -1 : IndexOf(body, boundary, start + 4);
            if (end < 0)
                return null;
            byte[] part = new byte[end - start - 4];
            Array.Copy(body, start + 4, part, 0, part.Length);
            return part;
        }

        static int IndexOf(byte[] data, byte[] what, int from)
        {
            for (int i = from; i <= data.Length - what.Length; i++)
            {
                int j = 0;
                while (j < what.Length && data[i + j] == what[j])
                    j++;
                if (j == what.Length)
                    return i;
            }
            return -1;
        }
    }
}
