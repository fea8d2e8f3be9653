// Stand-in for the map's vector tile service: serves the tiles of a local data file on 127.0.0.1, wrapped as the tile service does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace TileServer
{
    /// <summary>
    /// Answers GET /vector/?z=&amp;x=&amp;y=... with the tile "z/x/y" of the data file, or 404 when the file
    /// has no such tile. Address and port come from Assets/Resources/map_tile_server.json, the setting
    /// that the map's WebDataSource reads too.
    /// </summary>
    public class TileServer : IDisposable
    {
        public const string SettingFile = "Resources/map_tile_server.json";
        public const string DataFile = "tiles.json";

        private readonly HttpListener m_listener = new HttpListener();
        private readonly Dictionary<string, string> m_tiles = new Dictionary<string, string>();
        private Thread m_thread;

        public string Prefix { get; private set; }

        /// <summary>
        /// assetsDir is the project's Assets folder; dataPath the tile data file (an object of "z/x/y": tile).
        /// </summary>
        public TileServer(string assetsDir, string dataPath)
        {
            using (JsonDocument setting = JsonDocument.Parse(File.ReadAllText(Path.Combine(assetsDir, SettingFile))))
            {
                string host = setting.RootElement.GetProperty("host").GetString();
                int port = setting.RootElement.GetProperty("port").GetInt32();
                Prefix = string.Format("http://{0}:{1}/", host, port);
            }
            using (JsonDocument data = JsonDocument.Parse(File.ReadAllText(dataPath)))
            {
                foreach (JsonProperty tile in data.RootElement.EnumerateObject())
                    m_tiles[tile.Name] = tile.Value.GetRawText();
            }
            m_listener.Prefixes.Add(Prefix);
        }

        public void Start()
        {
            m_listener.Start();
            m_thread = new Thread(Serve) { IsBackground = true, Name = "TileServer" };
            m_thread.Start();
        }

        public void Dispose()
        {
            m_listener.Close();
        }

        private void Serve()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string key = string.Format("{0}/{1}/{2}", context.Request.QueryString["z"], context.Request.QueryString["x"], context.Request.QueryString["y"]);
                string tile;
                HttpListenerResponse response = context.Response;
                if (context.Request.Url.AbsolutePath.TrimEnd('/') == "/vector" && m_tiles.TryGetValue(key, out tile))
                {
                    byte[] body = Encoding.UTF8.GetBytes(Wrap(tile));
                    response.StatusCode = 200;
                    response.ContentType = "application/json";
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length);
                }
                else
                {
                    response.StatusCode = 404;
                    response.ContentLength64 = 0;
                }
                response.Close();
            }
        }

        /// <summary>
        /// The service's wrapping: {"data": base64 of the tile text with every byte pair put through
        /// three rounds of (a, b) -> (b ^ f(a), a), which the client's three rounds of
        /// (a, b) -> (b, a ^ f(b)) undo. The text is padded to an even length, as pairs need.
        /// </summary>
        public static string Wrap(string tileJson)
        {
            byte[] src = Encoding.UTF8.GetBytes(tileJson);
            if (src.Length % 2 != 0)
                src = Encoding.UTF8.GetBytes(tileJson + " ");
            byte[] dest = new byte[src.Length];
            for (int i = 0; i < src.Length; i += 2)
            {
                byte a = src[i];
                byte b = src[i + 1];
                for (int j = 0; j < 3; j++)
                {
                    byte x = (byte)(b ^ F(a));
                    b = a;
                    a = x;
                }
                dest[i] = a;
                dest[i + 1] = b;
            }
            return "{\"data\":\"" + Convert.ToBase64String(dest) + "\"}";
        }

        static byte Rotate(byte x, int n)
        {
            return (byte)((x >> (8 - n)) | (x << n));
        }

        static byte F(byte x)
        {
            return (byte)(Rotate(x, 2) ^ (Rotate(x, 1) & Rotate(x, 3)));
        }
    }

    static class Program
    {
        // dotnet run --project stubs/TileServer [-- <Assets dir> [<tile data file>]]
        static int Main(string[] args)
        {
            string assets = args.Length > 0 ? args[0] : FindUp(Directory.GetCurrentDirectory(), "Assets");
            string data = args.Length > 1 ? args[1] : Path.Combine(FindUp(Directory.GetCurrentDirectory(), "stubs"), "TileServer", TileServer.DataFile);
            using (TileServer server = new TileServer(assets, data))
            {
                server.Start();
                Console.WriteLine("Tile server on " + server.Prefix + " (Ctrl-C stops it)");
                ManualResetEvent quit = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
                quit.WaitOne();
            }
            return 0;
        }

        static string FindUp(string dir, string name)
        {
            for (DirectoryInfo d = new DirectoryInfo(dir); d != null; d = d.Parent)
            {
                if (Directory.Exists(Path.Combine(d.FullName, name)))
                    return Path.Combine(d.FullName, name);
            }
            return name;
        }
    }
}
