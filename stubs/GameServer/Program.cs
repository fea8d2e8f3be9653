// Stand-in for the game's server: plain, on 127.0.0.1, answers with the project's own messages from a small player state kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Network;
using ProtobufPacket;

namespace GameServer
{
    public class Settings
    {
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        public string Path;

        public static Settings Load(string path)
        {
            Settings s = new Settings { Path = path };
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                int eq = line.IndexOf('=');
                if (eq > 0)
                    s.Values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return s;
        }

        public string Get(string key, string def) { string v; return Values.TryGetValue(key, out v) ? v : def; }
        public int GetInt(string key, int def) { int v; return int.TryParse(Get(key, null), out v) ? v : def; }
        public float GetFloat(string key, float def)
        {
            float v;
            return float.TryParse(Get(key, null), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v) ? v : def;
        }

        // Assets/StreamingAssets/GameServer.txt in this folder or the nearest one above it
        public static string Find()
        {
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            {
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    string p = System.IO.Path.Combine(d.FullName, "Assets", "StreamingAssets", "GameServer.txt");
                    if (File.Exists(p))
                        return p;
                }
            }
            return null;
        }
    }

    // the player's state; a game part's own file (Answers/*.cs) adds what its answers keep
    partial class Player
    {
        public _User User;
        public long Gold;
        public long YuanBao;
        public int Stamina;
        public int Vigour;
        public _CARD Card;
        public _HERO Hero;
        // every card and hero, Card and Hero first
        public List<_CARD> Cards = new List<_CARD>();
        public List<_HERO> Heroes = new List<_HERO>();
        public _Mail Mail;
    }

    public partial class Server
    {
        // message numbers of the login exchange, as PacketDispatcher and the request wrappers have them
        public const int GC_SESSION_ID = 1, CG_LOGIN_ID = 2, GC_LOGIN_RET_ID = 3;
        public const int XX_REQUEST_HEARTBEAT_ID = 4, XX_RESPONSE_HEARTBEAT_ID = 5;
        public const int GC_SYN_ATTR_ID = 19, CG_CREATE_USER_ID = 20, GC_CREATE_USER_RET_ID = 21;
        public const int GC_STAMINA_ID = 61, GC_ENTER_CONTAINER_ID = 69, GC_CHANGE_SCENE_ID = 471;
        public const int GC_MAIL_ID = 71, GC_CARD_SYNC_ID = 136, GC_HERO_SYNC_ID = 167;
        // the game config, which the answers of several game parts send with their settings
        public const int GC_SYNC_GAMECONFIG_ID = 153;

        readonly Settings m_settings;
        readonly TcpListener m_listener;
        readonly PicCloud m_picCloud;
        readonly Dictionary<string, Player> m_players = new Dictionary<string, Player>();
        readonly object m_lock = new object();
        readonly Dictionary<int, Type> m_requestTypes = new Dictionary<int, Type>();
        readonly Dictionary<Type, Type> m_replyTypes = new Dictionary<Type, Type>();
        ulong m_nextGuid = 1000;
        int m_nextSession = 1;
        volatile bool m_stopped;

        public int Port { get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; } }

        public Server(Settings settings)
        {
            m_settings = settings;
            m_listener = new TcpListener(IPAddress.Parse(settings.Get("ip", "127.0.0.1")), settings.GetInt("port", 17001));
            m_picCloud = new PicCloud(settings.Get("ip", "127.0.0.1"), settings.GetInt("picCloudPort", 17002));
            FindRequests();
        }

        // The request wrappers name each request's number; a reply is the GC message whose name pairs
        // with the request, sent under the request's number plus one.
        void FindRequests()
        {
            Assembly games = typeof(GC_SESSION).Assembly;
            Type[] types;
            try { types = games.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            Type protoPacket = types.FirstOrDefault(t => t.Name == "ProtoPacket" && t.IsAbstract);
            if (protoPacket == null)
                return;
            Dictionary<string, Type> messages = types.Where(t => t.Namespace == "ProtobufPacket" && t.IsClass && !t.IsNested)
                .GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (Type t in types)
            {
                if (t.IsAbstract || !protoPacket.IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                PropertyInfo data = t.GetProperty("data");
                if (data == null)
                    continue;
                object pak = Activator.CreateInstance(t);
                int id = (short)t.GetMethod("GetMessageID").Invoke(pak, null);
                m_requestTypes[id] = data.PropertyType;
                foreach (string name in ReplyNames(data.PropertyType.Name))
                {
                    Type reply;
                    if (messages.TryGetValue(name, out reply))
                    {
                        m_replyTypes[data.PropertyType] = reply;
                        break;
                    }
                }
            }
        }

        static IEnumerable<string> ReplyNames(string request)
        {
            if (!request.StartsWith("CG_"))
                yield break;
            string x = request.Substring(3);
            yield return "GC_" + x;
            yield return "GC_" + x + "_RET";
            if (x.StartsWith("REQ_"))
            {
                yield return "GC_RET_" + x.Substring(4);
                yield return "GC_" + x.Substring(4);
            }
            if (x.EndsWith("_REQ"))
            {
                yield return "GC_" + x.Substring(0, x.Length - 4) + "_RET";
                yield return "GC_" + x.Substring(0, x.Length - 4);
            }
        }

        public void Start()
        {
            m_listener.Start();
            Thread accept = new Thread(AcceptLoop) { IsBackground = true, Name = "GameServer.Accept" };
            accept.Start();
            m_picCloud.Start();
        }

        public void Stop()
        {
            m_stopped = true;
            m_listener.Stop();
            m_picCloud.Stop();
        }

        void AcceptLoop()
        {
            while (!m_stopped)
            {
                TcpClient client;
                try { client = m_listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                Thread t = new Thread(() => new Connection(this, client).Run()) { IsBackground = true, Name = "GameServer.Client" };
                t.Start();
            }
        }

        // a game part's own file (Answers/*.cs) adds to a connection, found by name:
        //   void On_CG_X(CG_X request, GC_X reply)  changes the generic reply before it goes, and may send more;
        //   void On_CG_X(CG_X request)              answers a request that has no paired reply;
        //   void SyncX()                            sends what the player's entry into the main scene needs
        partial class Connection
        {
            readonly Server m_server;
            readonly TcpClient m_client;
            readonly NetworkStream m_stream;
            readonly object m_sendLock = new object();
            Player m_player;
            string m_account;

            public Connection(Server server, TcpClient client)
            {
                m_server = server;
                m_client = client;
                m_client.NoDelay = true;
                m_stream = client.GetStream();
            }

            public void Run()
            {
                Console.WriteLine("client connected: " + m_client.Client.RemoteEndPoint);
                Timer heartbeat = null;
                try
                {
                    GC_SESSION session = new GC_SESSION();
                    session.session = Interlocked.Increment(ref m_server.m_nextSession);
                    Send(GC_SESSION_ID, GC_SESSION.SerializeToBytes(session));

                    int seconds = m_server.m_settings.GetInt("heartbeat", 10);
                    heartbeat = new Timer(_ => SendHeartbeat(), null, seconds * 1000, seconds * 1000);

                    // the packet format of the client's Network.NetworkLogic; a closed stream ends the loop (EndOfStreamException)
                    byte[] header = new byte[NetworkLogic.HeaderSize];
                    while (true)
                    {
                        m_stream.ReadExactly(header);
                        int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
                        int id = (short)((header[4] << 8) | header[5]);
                        if (length < 0 || length > 16 * 1024 * 1024)
                            break;
                        byte[] body = new byte[length];
                        m_stream.ReadExactly(body);
                        Handle(id, body);
                    }
                }
                catch (Exception e)
                {
                    if (!(e is IOException) && !(e is ObjectDisposedException))
                        Console.WriteLine("connection error: " + e);
                }
                finally
                {
                    if (heartbeat != null)
                        heartbeat.Dispose();
                    m_client.Close();
                    Console.WriteLine("client closed" + (m_account != null ? ": " + m_account : ""));
                }
            }

            void Send(int id, byte[] body)
            {
                byte[] buf = NetworkLogic.Frame((short)id, body);
                lock (m_sendLock)
                {
                    m_stream.Write(buf, 0, buf.Length);
                }
            }

            void SendHeartbeat()
            {
                try
                {
                    XX_REQUEST_HEARTBEAT hb = new XX_REQUEST_HEARTBEAT();
                    hb.ansi_time = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    Send(XX_REQUEST_HEARTBEAT_ID, XX_REQUEST_HEARTBEAT.SerializeToBytes(hb));
                }
                catch (Exception)
                {
                }
            }

            void Handle(int id, byte[] body)
            {
                using (MemoryStream ms = new MemoryStream(body))
                {
                    switch (id)
                    {
                    case CG_LOGIN_ID:
                        OnLogin(CG_LOGIN.Deserialize(ms));
                        return;
                    case CG_CREATE_USER_ID:
                        OnCreateUser(CG_CREATE_USER.Deserialize(ms));
                        return;
                    case XX_REQUEST_HEARTBEAT_ID:
                        Send(XX_RESPONSE_HEARTBEAT_ID, XX_RESPONSE_HEARTBEAT.SerializeToBytes(new XX_RESPONSE_HEARTBEAT()));
                        return;
                    case XX_RESPONSE_HEARTBEAT_ID:
                        return;
                    }
                    Reply(id, ms);
                }
            }

            partial void QueueLogin();

            void OnLogin(CG_LOGIN login)
            {
                QueueLogin();
                m_account = string.IsNullOrEmpty(login.accountname) ? "guest" : login.accountname;
                Console.WriteLine("login: " + m_account);
                lock (m_server.m_lock)
                {
                    m_server.m_players.TryGetValue(m_account, out m_player);
                }
                GC_LOGIN_RET ret = new GC_LOGIN_RET();
                // Every login succeeds, whatever account or validation code it carries, and an
                // empty account name becomes "guest". This stub never answers a login with a
                // failure, although a real server can return one of RESULT's error values.
                ret.result = RESULT.SUCCESS;
                ret.validatefailmsg = string.Empty;
                ret.rapidvalidatecode = login.rapidvalidatecode;
                ret.preName = string.Empty;
                if (m_player != null)
                    ret.user = m_player.User;
                Send(GC_LOGIN_RET_ID, GC_LOGIN_RET.SerializeToBytes(ret));
                if (m_player != null)
                    EnterScene();
            }

            void OnCreateUser(CG_CREATE_USER create)
            {
                GC_CREATE_USER_RET ret = new GC_CREATE_USER_RET();
                if (m_account == null)
                {
                    ret.result = RESULT.STATUS_COMMON_ERROR;
                    Send(GC_CREATE_USER_RET_ID, Serialize(ret));
                    return;
                }
                Settings s = m_server.m_settings;
                Player player = new Player();
                player.User = new _User();
                lock (m_server.m_lock)
                {
                    player.User.guid = m_server.m_nextGuid++;
                    m_server.m_players[m_account] = player;
                }
                player.User.name = create.name ?? string.Empty;
                player.User.sex = create.sex;
                player.User.level = 1;
                player.User.icon = 1;
                player.User.scene = s.GetInt("scene", 2);
                player.User.posX = s.GetFloat("posX", 0f);
                player.User.posZ = s.GetFloat("posZ", 0f);
                player.Gold = s.GetInt("gold", 0);
                player.YuanBao = s.GetInt("yuanbao", 0);
                player.Stamina = s.GetInt("stamina", 0);
                player.Vigour = s.GetInt("vigour", 0);
                // the cards, heroes and mail that a new player starts with: the first hero is the one in use, the
                // others are unlocked and wait for their activation
                foreach (string id in s.Get("card", "1").Split(','))
                {
                    _CARD card = new _CARD();
                    card.CardId = int.Parse(id);
                    card.Level = 1;
                    card.Star = 1;
                    lock (m_server.m_lock)
                        card.Guid = m_server.m_nextGuid++;
                    player.Cards.Add(card);
                }
                foreach (string id in s.Get("hero", "1").Split(','))
                {
                    _HERO hero = new _HERO();
                    hero.HeroId = int.Parse(id);
                    hero.Unlocked = true;
                    hero.Activated = player.Heroes.Count == 0;
                    hero.CurTalismanSkin = new List<int> { -1, -1, -1 };  // no talisman skin chosen in each of the three elements
                    string[] heroRow = TableRow("Hero", hero.HeroId);      // each skill of the hero's role at level 1
                    if (heroRow != null)
                        hero.SkillLevel.AddRange(Skills(int.Parse(heroRow[3])).ConvertAll(skill => 1));
                    player.Heroes.Add(hero);
                }
                player.Card = player.Cards[0];
                player.Hero = player.Heroes[0];
                // the role chosen: the hero of the skin that the creation names (its HeroSkinData row) is the one in use
                string[] skin = TableRow("HeroSkinData", create.skin);
                _HERO chosen = skin == null ? null : player.Heroes.Find(h => h.HeroId == int.Parse(skin[2]));
                if (chosen != null)
                {
                    player.Hero.Activated = false;
                    chosen.Activated = true;
                    player.Hero = chosen;
                }
                player.Mail = new _Mail();
                player.Mail.publicData = new _MailPublicData();
                player.Mail.publicData.title = s.Get("mailTitle", string.Empty);
                player.Mail.publicData.content = s.Get("mailContent", string.Empty);
                player.Mail.publicData.tableId = -1;
                player.Mail.publicData.overdueTime = s.GetInt("mailOverdue", 0);
                player.Mail.privateData = new _MailPrivateData();
                lock (m_server.m_lock)
                {
                    player.Mail.publicData.guid = m_server.m_nextGuid++;
                }
                player.Mail.privateData.guid = player.Mail.publicData.guid;
                player.Mail.publicData.createTime = player.Mail.privateData.createTime = player.Mail.privateData.receivedTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                m_player = player;
                Console.WriteLine("created user " + player.User.name + " (" + player.User.guid + ") for " + m_account);

                ret.result = RESULT.SUCCESS;
                ret.user = player.User;
                Send(GC_CREATE_USER_RET_ID, Serialize(ret));
                EnterScene();
            }

            // what entering the main scene needs: the container, the scene and the player's values
            void EnterScene()
            {
                EnterGame();
                _User user = m_player.User;
                SendOwnYard();
                SendTutorial();
                GC_ENTER_CONTAINER container = new GC_ENTER_CONTAINER();
                container.sceneid = user.scene;
                container.containerType = 0;
                container.containerinstcount = 1;
                container.curcontainerinst = 0;
                container.containerplayercount = 1;
                container.isInBattle = false;
                container.isInYard = false;
                Send(GC_ENTER_CONTAINER_ID, Serialize(container));

                GC_CHANGE_SCENE scene = new GC_CHANGE_SCENE();
                scene.scene = user.scene;
                scene.posX = user.posX;
                scene.posZ = user.posZ;
                Send(GC_CHANGE_SCENE_ID, Serialize(scene));

                GC_SYN_ATTR attr = new GC_SYN_ATTR();
                attr.CurGoldCoin = m_player.Gold;
                attr.CurYuanBao = m_player.YuanBao;
                attr.Stamina = m_player.Stamina;
                attr.Vigour = m_player.Vigour;
                Send(GC_SYN_ATTR_ID, Serialize(attr));

                GC_STAMINA stamina = new GC_STAMINA();
                stamina.stamina = m_player.Stamina;
                Send(GC_STAMINA_ID, Serialize(stamina));

                GC_CARD_SYNC cards = new GC_CARD_SYNC();
                cards.CardList.AddRange(m_player.Cards);
                Send(GC_CARD_SYNC_ID, Serialize(cards));

                GC_HERO_SYNC heroes = new GC_HERO_SYNC();
                heroes.HeroList.AddRange(m_player.Heroes);
                heroes.Level = user.level;
                heroes.CurHeroId = m_player.Hero.HeroId;
                Send(GC_HERO_SYNC_ID, Serialize(heroes));

                GC_MAIL mail = new GC_MAIL();
                mail.isNew = true;
                mail.mails.Add(m_player.Mail);
                Send(GC_MAIL_ID, Serialize(mail));

                foreach (MethodInfo sync in typeof(Connection).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).OrderBy(m => m.Name))
                {
                    if (sync.Name.StartsWith("Sync") && sync.GetParameters().Length == 0)
                        sync.Invoke(this, null);
                }
            }

            // Any other request: the reply its handler expects, with the request's fields of the same
            // name, the player's guid where the reply has one, and a successful result.
            void Reply(int id, MemoryStream body)
            {
                Type requestType, replyType;
                if (!m_server.m_requestTypes.TryGetValue(id, out requestType))
                {
                    Console.WriteLine("no reply for message " + id);
                    return;
                }
                object request = requestType.GetMethod("Deserialize", new[] { typeof(Stream) }).Invoke(null, new object[] { body });
                MethodInfo answer = typeof(Connection).GetMethod("On_" + requestType.Name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (!m_server.m_replyTypes.TryGetValue(requestType, out replyType))
                {
                    if (answer != null)
                        answer.Invoke(this, new object[] { request });
                    else
                        Console.WriteLine("no reply for message " + id + " (" + requestType.Name + ")");
                    return;
                }
                object reply = Activator.CreateInstance(replyType);
                foreach (PropertyInfo p in replyType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (!p.CanWrite)
                        continue;
                    PropertyInfo from = requestType.GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance);
                    if (from != null && from.CanRead && p.PropertyType.IsAssignableFrom(from.PropertyType))
                        p.SetValue(reply, from.GetValue(request));
                    else if (p.Name == "guid" && p.PropertyType == typeof(ulong) && m_player != null)
                        p.SetValue(reply, m_player.User.guid);
                    else if (p.Name == "result" && p.PropertyType.IsEnum)
                        p.SetValue(reply, Enum.ToObject(p.PropertyType, 0));
                }
                try
                {
                    if (answer != null)
                        answer.Invoke(this, new[] { request, reply });
                    // under its case in PacketDispatcher: the request's number plus one, unless a game part's file names it (GC_X_ID)
                    FieldInfo replyId = typeof(Server).GetField(replyType.Name + "_ID");
                    Send(replyId != null ? (int)replyId.GetValue(null) : id + 1, Serialize(reply));
                    Console.WriteLine("answered " + requestType.Name + " with " + replyType.Name);
                }
                catch (TargetInvocationException e)
                {
                    Console.WriteLine("could not answer " + requestType.Name + ": " + e.InnerException.Message);
                }
            }

            // Serialize through the message's own SerializeToBytes; strings the message requires are
            // sent empty rather than missing.
            static byte[] Serialize(object message)
            {
                Type t = message.GetType();
                foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (p.PropertyType == typeof(string) && p.CanRead && p.CanWrite && p.GetValue(message) == null)
                        p.SetValue(message, string.Empty);
                }
                MethodInfo toBytes = t.GetMethod("SerializeToBytes", BindingFlags.Public | BindingFlags.Static, null, new[] { t }, null);
                if (toBytes != null)
                    return (byte[])toBytes.Invoke(null, new[] { message });
                using (MemoryStream ms = new MemoryStream())
                {
                    t.GetMethod("Serialize", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(Stream), t }, null).Invoke(null, new[] { ms, message });
                    return ms.ToArray();
                }
            }
        }
    }

    static class Program
    {
        // GameServer [settings file]; without one it reads Assets/StreamingAssets/GameServer.txt
        static int Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : Settings.Find();
            if (path == null || !File.Exists(path))
            {
                Console.WriteLine("settings not found: Assets/StreamingAssets/GameServer.txt");
                return 1;
            }
            Settings settings = Settings.Load(path);
            Server server = new Server(settings);
            server.Start();
            Console.WriteLine("game server on " + settings.Get("ip", "127.0.0.1") + ":" + server.Port + " (" + path + ")");
            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
            quit.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
