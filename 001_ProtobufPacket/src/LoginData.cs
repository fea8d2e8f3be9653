/*
 * Holds the client's login state in static fields. It builds and sends the login and create-role
 * packets, and keeps one pending callback that OnUserLogin invokes and then clears. It also turns
 * the tab-separated server-list text into the shared server dictionaries that GetServerName and
 * server selection read. SetLoginInfo and SetAccountInfo fill the fields that SendLogin reads, so
 * they must run before it. Random role names come either from server-fed queues, which
 * RequestRandomNames refills when one empties, or from name tables combined on the client.
 */
using UnityEngine;
using ProtobufPacket;
using System.Collections.Generic;
using Games.Table;
using System;
using Msdk;
using garrobex.pandora;


/// <summary>
/// Every member is static, so the class acts as one process-wide store. Each method reads or writes
/// the same fields, and there is no per-instance state apart from the nested data classes.
/// </summary>
public class LoginData
{
    #region 网络数据/结果/回调

    /// <summary>
    /// Signature of the callback completed by OnUserLogin. bSuccess is true only when the reply's
    /// result equals RESULT.SUCCESS. The codes and messages are passed straight from the reply, and
    /// serverErrorMsg is null when the reply has no platform restriction notice.
    /// </summary>
    public delegate void DelLoginResult(bool bSuccess, ProtobufPacket.RESULT serverErrorCode, int sdkErrorCode, int validateErrorCode, string sdkErrorMsg, string serverErrorMsg, string noPlayMsg);

    /// <summary>
    /// Single pending callback, set by SendLogin or sendCreateUser. OnUserLogin takes it and resets
    /// it to null, so each stored callback fires at most once. A second send before a reply
    /// replaces the earlier callback.
    /// </summary>
    private static DelLoginResult m_delLoginResult = null;

    /// <summary>
    /// SetLoginInfo writes these fields. SetMsdkInfo copies them into the packet's _MSDK, and
    /// SendLogin reads m_token, on MSDK builds. Until SetLoginInfo runs, they hold their default
    /// values.
    /// </summary>
    private static string m_vgameappid;
    public static int m_platid;
    private static string m_vopenid;

    private static string m_telecomoper;
    private static string m_clientip;
    private static string m_network;
    private static int m_loginchannel;
    private static string m_token;
    private static int m_systemplat;
    private static string m_channelid;
    #endregion

    /// <summary>
    /// Queue of server-supplied names that PopServerRandomName(0) consumes from the front.
    /// UpdateRandomNameList replaces its contents.
    /// </summary>
    public static List<string> m_RandomNameList_Male = new List<string>();

    /// <summary>
    /// Female counterpart of the male list, consumed by PopServerRandomName(1).
    /// </summary>
    public static List<string> m_RandomNameList_Female = new List<string>();

    /// <summary>
    /// Sends the request and returns at once. Both name lists stay as they are until a reply is
    /// passed to UpdateRandomNameList.
    /// </summary>
    public static void RequestRandomNames()
    {
        CG_REQ_RANDOMNAMES_PAK req = new CG_REQ_RANDOMNAMES_PAK();
        req.SendPacket();
    }

    /// <summary>
    /// Replaces both lists with the names in the reply. Clearing first drops any names left from an
    /// older batch. Entries of length zero are skipped, so a pop never returns an empty name while
    /// its list still has entries.
    /// </summary>
    public static void UpdateRandomNameList(ProtobufPacket.GC_RET_RANDOMNAMES packet)
    {
        m_RandomNameList_Male.Clear();
        for (int i = 0; i < packet.male_names.Count; i++)
        {
            if (packet.male_names[i].Length > 0)
            {
                m_RandomNameList_Male.Add(packet.male_names[i]);
            }
        }

        m_RandomNameList_Female.Clear();
        for (int i = 0; i < packet.female_names.Count; i++)
        {
            if (packet.female_names[i].Length > 0)
            {
                m_RandomNameList_Female.Add(packet.female_names[i]);
            }
        }
    }

    /// <summary>
    /// Removes and returns the front name of the list chosen by NeedSex: 0 picks the male list and
    /// 1 the female list. Example: with list [A, B], the first pop returns A and leaves [B]. The
    /// second returns B, empties the list and sends a new request, so later pops work again once
    /// the reply arrives. Any other NeedSex, or an empty list, returns string.Empty and sends no
    /// request.
    /// </summary>
    public static string PopServerRandomName(int NeedSex)
    {
        if (NeedSex == 0)
        {
            if (m_RandomNameList_Male.Count > 0)
            {
                string strName = m_RandomNameList_Male[0];
                m_RandomNameList_Male.RemoveAt(0);
                if (m_RandomNameList_Male.Count == 0)
                {
                    RequestRandomNames();
                }
                return strName;
            }
        }
        else if (NeedSex == 1)
        {
            if (m_RandomNameList_Female.Count > 0)
            {
                string strName = m_RandomNameList_Female[0];
                m_RandomNameList_Female.RemoveAt(0);
                if (m_RandomNameList_Female.Count == 0)
                {
                    RequestRandomNames();
                }
                return strName;
            }
        }

        return string.Empty;
    }

    /// <summary>
    /// Builds a name on the client by joining one random entry of a first-part table with one
    /// random entry of the matching last-part table. It returns string.Empty when table 1 or table
    /// 2 is missing.
    /// </summary>
    public static string PopClientRandomName()
    {
        string strName = string.Empty;

        //一、名字=《01_Names》表中 ID=1 的所有内容随机排列组合+《01_Names》表中 ID=2 的所有内容随机排列组合
        List<Tab_RandomNames> tbFirstName_1 = TableManager.GetRandomNamesByID(1);
        List<Tab_RandomNames> tbLastName_1 = TableManager.GetRandomNamesByID(2);

        //二、名字=《01_Names》表中 ID=3 的所有内容随机排列组合+《01_Names》表中 ID=4 的所有内容随机排列组合
        List<Tab_RandomNames> tbFirstName_2 = TableManager.GetRandomNamesByID(3);
        List<Tab_RandomNames> tbLastName_2 = TableManager.GetRandomNamesByID(4);

        // When table 1 or table 2 is null, nothing is built, even if tables 3 and 4 exist.
        if (tbFirstName_1 != null && tbLastName_1 != null)
        {
            if (tbFirstName_2 != null && tbLastName_2 != null)
            {
                //随机选择 一、 或 二、 对应ID的表
                int nChoice = UnityEngine.Random.Range(0, tbFirstName_1.Count + tbFirstName_2.Count);

                if (nChoice <= tbFirstName_1.Count)
                {
                    //一、名字=《01_Names》表中 ID=1 的所有内容随机排列组合+《01_Names》表中 ID=2 的所有内容随机排列组合
                    strName = tbFirstName_1[UnityEngine.Random.Range(0, tbFirstName_1.Count)].Name;
                    strName += tbLastName_1[UnityEngine.Random.Range(0, tbLastName_1.Count)].Name;
                }
                else
                {
                    //二、名字=《01_Names》表中 ID=3 的所有内容随机排列组合+《01_Names》表中 ID=4 的所有内容随机排列组合
                    strName = tbFirstName_2[UnityEngine.Random.Range(0, tbFirstName_2.Count)].Name;
                    strName += tbLastName_2[UnityEngine.Random.Range(0, tbLastName_2.Count)].Name;
                }
            }
            else
            {
                // Table 3 or table 4 is missing, so pair one is always used.
                strName = tbFirstName_1[UnityEngine.Random.Range(0, tbFirstName_1.Count)].Name;
                strName += tbLastName_1[UnityEngine.Random.Range(0, tbLastName_1.Count)].Name;
            }
        }
        return strName;
    }

    #region 可登录服务器列表

    /// <summary>
    /// One row of the [forceupdate] section: a channel name and three version numbers, keyed by
    /// channel in dicForceUpdate.
    /// </summary>
    public class ForceUpdateData
    {
        public string channelName = null;
        public int gameVersion = 0;
        public int programVersion = 0;
        public int buildVersion = 0;
        /// <summary>
        /// Needs at least four tab-separated columns: channel name, then game, program and build
        /// version. Any version that fails to parse makes the result null, and extra columns are
        /// ignored. Example: the columns ch, 1, 2, 3 give channel ch with versions 1, 2 and 3.
        /// </summary>
        public static ForceUpdateData GetDataFormLine(string curLine)
        {
            string[] columns = curLine.Split('\t');
            ForceUpdateData data = new ForceUpdateData();
            if (columns.Length >= 4)
            {
                if (int.TryParse(columns[1], out data.gameVersion) && int.TryParse(columns[2], out data.programVersion) && int.TryParse(columns[3], out data.buildVersion))
                {
                    data.channelName = columns[0];
                    return data;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// One server entry from the [serverlist] section. It is also the base type for test entries,
    /// and its worldID is the key in dicServerList.
    /// </summary>
    public class ServerListData
    {
        public int serverIndex = 0;
        public int worldID = 0;
        public string serverName = null;
        public string ip = null;
        public int port = 0;
        public int serverState = 0;
        public int serverFlag = 0;
        public int textState = 0;
        public string icon = null;
        public string openDate = null;
        public string openTime = null;
        public int channel = 0;
        public int limitedServerTipsFlag = 0;
        public string limitedServerTips = string.Empty;

        /// <summary>
        /// Needs at least 11 columns: 0 index, 1 world ID, 2 name, 3 ip, 4 port, 5 state, 6 text
        /// state, 7 icon, 8 open date, 9 open time, 10 channel. If any of columns 0, 1, 4, 5, 6 or
        /// 10 fails to parse as an integer, the row gives null.
        /// </summary>
        public static ServerListData GetDataFormLine(string curLine)
        {
            string[] columns = curLine.Split('\t');
            ServerListData data = new ServerListData();
            if (columns.Length >= 11)
            {
                if (int.TryParse(columns[0], out data.serverIndex) && int.TryParse(columns[1], out data.worldID) && int.TryParse(columns[4], out data.port)
                    && int.TryParse(columns[5], out data.serverState) && int.TryParse(columns[6], out data.textState) && int.TryParse(columns[10], out data.channel))
                {
                    data.serverName = columns[2];
                    data.ip = columns[3];
                    data.icon = columns[7];
                    data.openDate = columns[8];
                    data.openTime = columns[9];
                    // These int.Parse calls cannot throw, because TryParse already accepted the
                    // same columns. serverFlag takes column 6, the same column as textState.
                    // limitedServerTipsFlag and limitedServerTips keep their defaults.
                    data.serverState = int.Parse(columns[5]);
                    data.serverFlag = int.Parse(columns[6]);
                    return data;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// A [testlist] entry that also carries the channel and client versions it applies to.
    /// InitServerList keeps it only when these match the running client.
    /// </summary>
    private class TestServerListData : ServerListData
    {
        /// <summary>
        /// Channel value that matches every client channel.
        /// </summary>
        public const string CHANNEL_ALL = "a";
        public const string CHANNEL_NONE = "n";
        /// <summary>
        /// A column 8 equal to this value sets isShowOther to false. InitServerList then drops the
        /// regular server list and shows only test servers.
        /// </summary>
        private const string OTHERLIST_HIDE = "n";

        public string channelName = null;
        public int gameVersion = 0;
        public int programVersion = 0;
        public int buildVersion = 0;
        public bool isShowOther = false;

        /// <summary>
        /// Needs at least 12 columns: 0 index, 1 world ID, 2 name, 3 ip, 4 port, 5 state, 6 text
        /// state, 7 channel name, 8 show-other flag, 9 to 11 game, program and build version. It
        /// reads no icon, dates or channel number, and it sets serverFlag to 1.
        /// </summary>
        public static TestServerListData GetTestDataFormLine(string curLine)
        {
            string[] columns = curLine.Split('\t');
            TestServerListData data = new TestServerListData();
            if (columns.Length >= 12)
            {
                if (int.TryParse(columns[0], out data.serverIndex) && int.TryParse(columns[1], out data.worldID) && int.TryParse(columns[4], out data.port)
                    && int.TryParse(columns[5], out data.serverState) && int.TryParse(columns[6], out data.textState)
                    && int.TryParse(columns[9], out data.gameVersion) && int.TryParse(columns[10], out data.programVersion) && int.TryParse(columns[11], out data.buildVersion))
                {
                    data.serverName = columns[2];
                    data.ip = columns[3];
                    data.channelName = columns[7];
                    data.isShowOther = (columns[8] != OTHERLIST_HIDE);
                    data.serverFlag = 1;
                    return data;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// The section being parsed. A bracketed header line sets it, and it decides how each following
    /// data line is read.
    /// </summary>
    private enum ReadServerListState
    {
        NONE = 0,
        HOTSERVER = 1,
        SERVERLIST = 2,
        TESTLIST = 3,
        FORCEUPATE = 4,
        RECHARGEIGNORE = 5,
        OTHERCONFIG = 6,
    }

    /// <summary>
    /// Maps each group name, taken from an @ line, to its servers in file order. Test servers are
    /// appended after the regular ones.
    /// </summary>
    public static Dictionary<string, List<ServerListData>> dicServerGroup = new Dictionary<string, List<ServerListData>>();
    /// <summary>
    /// Maps world ID to server. When a world ID appears more than once, the first entry seen wins.
    /// </summary>
    public static Dictionary<int, ServerListData> dicServerList = new Dictionary<int, ServerListData>();
    /// <summary>
    /// Recommended servers: the resolved hot servers, then every kept test server, or a single
    /// fallback when both are empty.
    /// </summary>
    public static List<ServerListData> listRecomandServer = new List<ServerListData>();
    /// <summary>
    /// Maps channel name to force-update versions. InitServerList does not clear it, so entries
    /// from earlier calls stay and the first row for each channel wins.
    /// </summary>
    public static Dictionary<string, ForceUpdateData> dicForceUpdate = new Dictionary<string, ForceUpdateData>();
    /// <summary>
    /// Recharge IDs listed for this client's channel and exact versions.
    /// </summary>
    public static List<int> listRechargeIgnore = new List<int>();

    /// <summary>
    /// Kept test servers by group name. InitServerList does not reset it, and it merges every group
    /// into the public collections at the end of each call.
    /// </summary>
    private static Dictionary<string, List<ServerListData>> m_dicTestServer = new Dictionary<string, List<ServerListData>>();
    /// <summary>
    /// World IDs from the [hotserver] section, resolved against dicServerList only after the whole
    /// text is read.
    /// </summary>
    private static List<int> m_hotServerID = new List<int>();
    private static ReadServerListState m_readState = ReadServerListState.NONE;
    /// <summary>
    /// Holds 60 unless a LoginDataSyncTime row in [otherconfig] parses as an integer.
    /// </summary>
    private static int m_syncLoginDataDuration = 60;
    private static string m_strLoginDataUrl = string.Empty;
    private static string m_rechargeCallbackUrl = string.Empty;
    /// <summary>
    /// Value of the last RechargeCallback row in [otherconfig]. It is empty until such a row is
    /// parsed.
    /// </summary>
    public static string RechargeCallbackUrl
    {
        get
        {
            return m_rechargeCallbackUrl;
        }
    }


    public static ServerListData selectedServer = null;

    /// <summary>
    /// Reads the server-list text in one pass and then merges the results. Lines are split on
    /// newline with carriage returns removed, and blank lines and lines starting with # are
    /// skipped. A bracketed header switches section, a line starting with @ names the current
    /// group, and any other line is read by the current section. The method returns true in every
    /// case, even when no line parses.
    /// </summary>
    public static bool InitServerList(string serverListTxt)
    {
        // Resets the shared results so a reload does not mix with the previous list.
        m_readState = ReadServerListState.NONE;
        m_hotServerID.Clear();
        dicServerGroup.Clear();
        dicServerList.Clear();
        listRecomandServer.Clear();
        listRechargeIgnore.Clear();
        string[] lines = serverListTxt.Split('\n');
        string curGroupName = string.Empty;
        // Set when a kept test entry has isShowOther false. After the pass it causes every regular
        // server to be discarded.
        bool bHasNotOtherList = false;
        foreach (var line in lines)
        {
            // Removing carriage returns lets CRLF text match the headers and lets the last column
            // parse as an integer.
            string curLine = line.Replace('\r'.ToString(), string.Empty);
            if (string.IsNullOrEmpty(curLine))
            {
                continue;
            }
            if (curLine.StartsWith("#"))
            {
                continue;
            }
            // StartsWith is used here, so any text after a header on the same line is ignored.
            if (curLine.StartsWith("[hotserver]"))
            {
                m_readState = ReadServerListState.HOTSERVER;
                continue;
            }
            else if (curLine.StartsWith("[serverlist]"))
            {
                m_readState = ReadServerListState.SERVERLIST;
                continue;
            }
            else if (curLine.StartsWith("[testlist]"))
            {
                m_readState = ReadServerListState.TESTLIST;
                continue;
            }
            else if (curLine.StartsWith("[forceupdate]"))
            {
                m_readState = ReadServerListState.FORCEUPATE;
                continue;
            }
            else if (curLine.StartsWith("[otherconfig]"))
            {
                m_readState = ReadServerListState.OTHERCONFIG;
                continue;
            }
            else if (curLine.StartsWith("[rechargeIgnore]"))
            {
                m_readState = ReadServerListState.RECHARGEIGNORE;
                continue;
            }

            // An @ line names the group that the following rows join. Only in [serverlist] does it
            // create the group entry, replacing any earlier list of the same name with an empty
            // one. Test rows use the name when they are grouped.
            if (curLine.StartsWith("@"))
            {
                curGroupName = curLine.Substring(1);
                if (m_readState == ReadServerListState.SERVERLIST)
                {
                    dicServerGroup[curGroupName] = new List<ServerListData>();
                }
                continue;
            }

            switch (m_readState)
            {
                case ReadServerListState.SERVERLIST:
                    {
                        ServerListData data = ServerListData.GetDataFormLine(curLine);
                        if (data != null)
                        {
                            // Precondition: each [serverlist] row must come after an @ line in
                            // that section, because the group is looked up here, not created.
                            dicServerGroup[curGroupName].Add(data);
                            // The row still joins its group when its world ID already exists, but
                            // dicServerList keeps the first entry.
                            if (!dicServerList.ContainsKey(data.worldID))
                            {
                                dicServerList.Add(data.worldID, data);
                            }
                        }
                        break;
                    }
                case ReadServerListState.HOTSERVER:
                    {
                        // Each tab-separated cell that parses as an integer counts as a hot world
                        // ID, so one line may list several IDs. Other cells are skipped.
                        string[] columns = curLine.Split('\t');
                        foreach (string columnText in columns)
                        {
                            int columnValue = -1;
                            if (int.TryParse(columnText, out columnValue))
                            {
                                m_hotServerID.Add(columnValue);
                            }
                        }
                        break;
                    }
                case ReadServerListState.TESTLIST:
                    {
                        TestServerListData data = TestServerListData.GetTestDataFormLine(curLine);
                        // Test entries are kept only when all three versions equal the running
                        // client's and the channel is the client's channel or the all-channels
                        // value.
                        if (data != null && data.gameVersion == PlatformHelper.GetGameVersion() && data.programVersion == PlatformHelper.GetProgramVersion() && data.buildVersion == PlatformHelper.GetBuildVersion())
                        {
                            if (data.channelName == PlatformHelper.GetChannelName() || data.channelName == TestServerListData.CHANNEL_ALL)
                            {
                                // Test groups are created on demand, so a test row before any @
                                // line falls into the empty-named group.
                                if (!m_dicTestServer.ContainsKey(curGroupName))
                                {
                                    m_dicTestServer.Add(curGroupName, new List<ServerListData>());
                                }
                                m_dicTestServer[curGroupName].Add(data);
                                if (data.isShowOther == false)
                                {
                                    bHasNotOtherList = true;
                                }
                            }
                        }
                        break;
                    }
                case ReadServerListState.FORCEUPATE:
                    {
                        ForceUpdateData data = ForceUpdateData.GetDataFormLine(curLine);
                        // Rows that fail to parse are dropped. A repeated channel keeps its first
                        // row.
                        if (data != null && !dicForceUpdate.ContainsKey(data.channelName))
                        {
                            dicForceUpdate.Add(data.channelName, data);
                        }
                        break;
                    }
                case ReadServerListState.RECHARGEIGNORE:
                    {
                        string[] columns = curLine.Split('\t');
                        // A row needs at least five columns: channel, game version, program
                        // version, build version and the recharge ID. A channel or version
                        // mismatch, or any parse failure, drops the row through break, which
                        // leaves only the switch and not the line loop.
                        if (columns != null && columns.Length >= 5)
                        {
                            string channelName = columns[0];
                            int gameVersion = -1;
                            int programVersion = -1;
                            int buildVersion = -1;
                            if (channelName != PlatformHelper.GetChannelName())
                            {
                                break;
                            }
                            if (!int.TryParse(columns[1], out gameVersion) || !int.TryParse(columns[2], out programVersion) || !int.TryParse(columns[3], out buildVersion))
                            {
                                break;
                            }
                            if (gameVersion != PlatformHelper.GetGameVersion() || programVersion != PlatformHelper.GetProgramVersion() || buildVersion != PlatformHelper.GetBuildVersion())
                            {
                                break;
                            }
                            int donationId = -1;
                            if (!int.TryParse(columns[4], out donationId))
                            {
                                break;
                            }
                            listRechargeIgnore.Add(donationId);
                        }

                        break;
                    }
                case ReadServerListState.OTHERCONFIG:
                    {
                        // Each row is a key and a value. Unknown keys are ignored, and a key
                        // without a value column changes nothing.
                        string[] columns = curLine.Split('\t');
                        if (columns != null && columns.Length > 0)
                        {
                            if (columns[0] == "LoginDataSyncTime" && columns.Length > 1)
                            {
                                int result = 0;
                                if (int.TryParse(columns[1], out result))
                                {
                                    m_syncLoginDataDuration = result;
                                }
                            }
                            else if (columns[0] == "LoginDataUrl" && columns.Length > 1)
                            {
                                m_strLoginDataUrl = columns[1];
                            }
                            else if (columns[0] == "CDNIP" && columns.Length > 1)
                            {
                                // CDNIP is written straight into PlayerPreferenceData instead of a
                                // field here.
                                PlayerPreferenceData.CDNIP = columns[1];
                            }
                            else if (columns[0] == "OpenQRFunc" && columns.Length > 1)
                            {
                                int result = 0;
                                if (int.TryParse(columns[1], out result))
                                {
                                }
                            }
                            else if (columns[0] == "RechargeCallback" && columns.Length > 1)
                            {
                                m_rechargeCallbackUrl = columns[1];
                            }
                        }
                        break;
                    }
                default:
                    break;
            }
        }
        // Hot IDs are resolved after the pass, so [hotserver] may come before or after
        // [serverlist]. IDs with no server are skipped, and a repeated ID adds its server twice.
        foreach (var serverId in m_hotServerID)
        {
            if (dicServerList.ContainsKey(serverId))
            {
                listRecomandServer.Add(dicServerList[serverId]);
            }
        }
        // A test entry that hides the other list wipes the regular servers and the hot
        // recommendations, so only test servers remain.
        if (bHasNotOtherList)
        {
            listRecomandServer.Clear();
            dicServerGroup.Clear();
            dicServerList.Clear();
        }
        // Every kept test server is added to its group, to the world-ID map when that ID is new,
        // and to the recommended list. Example: two test servers in group T give T two more
        // entries and two more recommendations.
        foreach (var kv in m_dicTestServer)
        {
            if (!dicServerGroup.ContainsKey(kv.Key))
            {
                dicServerGroup.Add(kv.Key, new List<ServerListData>());
            }
            foreach (var data in kv.Value)
            {
                listRecomandServer.Add(data);
                if (!dicServerList.ContainsKey(data.worldID))
                {
                    dicServerList.Add(data.worldID, data);
                }
                dicServerGroup[kv.Key].Add(data);
            }
        }
        // Fallback when nothing is recommended: the first value enumerated from dicServerList is
        // used. Dictionary enumeration order is not specified, so any one server may be chosen.
        if (listRecomandServer.Count == 0 && dicServerList.Count > 0)
        {
            foreach (ServerListData data in dicServerList.Values)
            {
                listRecomandServer.Add(data);
                break;
            }
        }
        return true;
    }

    #endregion

    #region 用户账户数据

    /// <summary>
    /// Account data from the last successful login reply that carried a user. OnUserLogin sets it.
    /// </summary>
    public static _User user
    {
        get
        {
            return m_User;
        }
        set
        {
            m_User = value;
        }
    }

    /// <summary>
    /// Rapid validate code copied from every successful login reply.
    /// </summary>
    public static int m_lastRapidCode = 0;

    private static _User m_User = null;
    /// <summary>
    /// Set by SetAccountInfo. It is the login token on non-MSDK builds, and IsAccountAvailabel
    /// checks it outside debug mode.
    /// </summary>
    private static string m_lastToken = string.Empty;

    public static int m_winPlatform = -1;

    public static bool m_bOpenQRFunc = false;

    public static bool m_bPlayCreateFenXiangnanProTV = true;
    public static bool m_bPlayCreateFenXiangnvProTV = true;


    /// <summary>
    /// 全局起名服，相同昵称冲突后，服务端记录名字
    /// </summary>
    public static string m_preRoleName = string.Empty;

    /// <summary>
    /// 全局选服用户角色录，之前版本登录服务器返回，现在此处保持这个成员变量，以便下层创建角色界面获取地址
    /// </summary>
    public static ulong m_autoSelectRoleGuid = 18446744073709551615;

    /// <summary>
    /// Sent as msdk.udid in every login packet, and empty until assigned.
    /// </summary>
    public static string m_JalvanoUDID = string.Empty;
    /// <summary>
    /// These device values are read once, when the type is initialized, and SetMsdkInfo copies them
    /// into each packet.
    /// </summary>
    private static string m_phoneModel = SystemInfo.deviceModel;
    private static string m_OpSystemVerision = SystemInfo.operatingSystem;

    private static string m_deviceUniqueIdentifier = SystemInfo.deviceUniqueIdentifier;

    public static bool m_isfromotherplat = false;        //是否来源于平台
    
    /// <summary>
    /// Returns the token from SetAccountInfo, not the m_token stored by SetLoginInfo.
    /// </summary>
    public static string GetAccountToken()
    {
        return m_lastToken;
    }

    /// <summary>
    /// Builds a CG_LOGIN_PAK from the stored account, version and device data, sends it, and stores
    /// fun for OnUserLogin. Debug mode overrides bForceEnter to true. rapidCode is sent only when
    /// bRapid is true. The activation code is upper-cased and sent only when it is non-empty.
    /// </summary>
    public static void SendLogin(DelLoginResult fun, bool bForceEnter = true, bool bRapid = false, int rapidCode = 0, string strActivationCode = null)
    {
        //默认选服广告服的服务器ID没有意义，这里传进去的只用有值就行
        ulong autoSelectRoleGuid = 0;

        CG_LOGIN_PAK loginPak = new CG_LOGIN_PAK();
        loginPak.data.accountname = PlayerPreferenceData.LastAccount;
        loginPak.data.gameversion = PlatformHelper.GetGameVersion();
        loginPak.data.programversion = PlatformHelper.GetProgramVersion();
        loginPak.data.resversion = Games.Utils.ReadLocalResVersion();
        //最大协议ID（用于校验）
        loginPak.data.maxpacketid = 1829;
        if (PlatformHelper.IsEnableDebugMode())
        {
            loginPak.data.forceenter = true;
        }
        else
        {
            loginPak.data.forceenter = bForceEnter;
        }

        // MSDK builds send the token from SetLoginInfo, and other builds send the one from
        // SetAccountInfo.
        if (PlatformHelper.IsMsdk())
        {
            loginPak.data.token = m_token;
        }
        else
        {
            loginPak.data.token = GetAccountToken();
        }
        loginPak.data.bimac = PlatformHelper.GetDeviceUDID();
        loginPak.data.bios = MsdkController.GetBiosType();

        // logintype is 2 only for an MSDK build in debug mode with no account token. Every other
        // case sends 3.
        if (m_lastToken == string.Empty && PlatformHelper.IsEnableDebugMode())
        {
            if (PlatformHelper.IsMsdk())
            {
                loginPak.data.logintype = 2;
            }
            else
            {
                loginPak.data.logintype = 3;
            }
        }
        else
        {
            loginPak.data.logintype = 3;
        }
        if(bRapid)
        {
            loginPak.data.rapidvalidatecode = rapidCode;
            loginPak.data.autoselectroleguid = autoSelectRoleGuid;
        }
        if(!string.IsNullOrEmpty(strActivationCode))
        {
            loginPak.data.accountactivation = strActivationCode.ToUpper();
        }

        loginPak.data.mediaid = PlatformHelper.GetMediaID();
        loginPak.data.onepushid = PlatformHelper.GetDeviceToken();

        loginPak.data.phonemodel = PlatformHelper.GetModle();
        // On MSDK builds, msdk is filled from the SetLoginInfo fields and device data.
        if (PlatformHelper.IsMsdk())
        {
            loginPak.data.msdk = SetMsdkInfo();
        }

        // If msdk is still null, a blank _MSDK is created so the assignments below have an object
        // to write to.
        if (loginPak.data.msdk == null)
        {
            _MSDK tempMsdk = new _MSDK();
            loginPak.data.msdk = tempMsdk;
        }

        // These assignments run on every build. They overwrite gameappid and systemplatid set by
        // SetMsdkInfo with fixed or platform-derived values.
        loginPak.data.msdk.os = GetJalvanoPlatform();
        loginPak.data.msdk.platform = "haiwai";
        loginPak.data.msdk.mediaid = "haiwai";
        loginPak.data.msdk.gameappid = "internationalid";
        loginPak.data.msdk.systemplatid = GetMsdkPlatID();
        loginPak.data.msdk.userid = PlayerPreferenceData.LastAccount;
        loginPak.data.msdk.udid = m_JalvanoUDID;
        loginPak.data.msdk.language = Games.GlobeDefine.GlobeVar.TYPE_INTERNATION.ToString();
        loginPak.data.msdk.device_model = SystemInfo.deviceModel;
        // device_sys carries the system memory size as text, not an OS name.
        loginPak.data.msdk.device_sys = SystemInfo.systemMemorySize.ToString();
        loginPak.data.msdk.opSystemVerision = SystemInfo.operatingSystem;

        LogModule.DebugLog("Internation BI INFO----");
        LogModule.DebugLog("os : " + GetJalvanoPlatform());
        LogModule.DebugLog("device_model : " + SystemInfo.deviceModel);
        LogModule.DebugLog("device_sys : " + SystemInfo.systemMemorySize);
        LogModule.DebugLog("opSystemVerision : " + SystemInfo.operatingSystem);
        LogModule.DebugLog("userid : " + PlayerPreferenceData.LastAccount);
        LogModule.DebugLog("udid : " + m_JalvanoUDID);
        LogModule.DebugLog("language : " + Games.GlobeDefine.GlobeVar.TYPE_INTERNATION.ToString());
        LogModule.DebugLog("Internation BI INFO----");

        loginPak.SendPacket();

        // fun replaces any callback still pending from an earlier send.
        m_delLoginResult = fun;

        LogModule.DebugLog("Login start");
        LogModule.DebugLog("accountname : " + PlayerPreferenceData.LastAccount);
        // Only whether the token is empty is logged; the token itself is never written.
        LogModule.DebugLog("token : " + (string.IsNullOrEmpty(m_lastToken) ? "<empty>" : "***"));
        LogModule.DebugLog("Login end");
    }

    /// <summary>
    /// Stores the account in PlayerPreferenceData and the token in memory. SendLogin and
    /// IsAccountAvailabel read both.
    /// </summary>
    public static void SetAccountInfo(string account, string token)
    {
        LogModule.DebugLog("Set Account Info : " + account + ", token : " + (string.IsNullOrEmpty(token) ? "<empty>" : "***"));
        PlayerPreferenceData.LastAccount = account;
        m_lastToken = token;
    }

    /// <summary>
    /// Maps the runtime platform to the os code sent at login. Android gives 1 when
    /// PlatformHelper.IsGashAPK() is true, otherwise 2. iPhone gives 3, and any other platform,
    /// such as the Unity editor, gives 4.
    /// </summary>
    public static int GetJalvanoPlatform()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (PlatformHelper.IsGashAPK())
            {
                return 1;
            }
            return 2;
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return 3;
        }
        return 4;
    }

    /// <summary>
    /// Sent as msdk.systemplatid: iPhone gives 0, Android 1, and any other platform -1.
    /// </summary>
    public static int GetMsdkPlatID()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return 0;
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            return 1;
        }
        else
        {
            return -1;
        }
    }

    private static string m_installChannelId = string.Empty;
    public static string InstallChannelId
    {
        get { return m_installChannelId; }
    }

    /// <summary>
    /// Builds a new _MSDK from the SetLoginInfo fields plus device data. Channel IDs from
    /// WGPlatform are set only when they parse as integers, so a non-numeric ID leaves loginchannel
    /// or regchannel at its default.
    /// </summary>
    public static _MSDK SetMsdkInfo()
    {
        _MSDK tempMsdk = new _MSDK();
        tempMsdk.channelid = m_channelid;
        tempMsdk.gameappid = m_vgameappid;
        tempMsdk.platid = m_platid;
        tempMsdk.openid = m_vopenid;
        tempMsdk.telecomoper = m_telecomoper;
        tempMsdk.network = m_network;
        tempMsdk.clientip = m_clientip;
        tempMsdk.systemplatid = m_systemplat;
        tempMsdk.IsLoginFromPlat = m_isfromotherplat;

        int loginChannel = 0;
        if (int.TryParse(WGPlatform.Instance.WGGetChannelId(), out loginChannel))
        {
            tempMsdk.loginchannel = loginChannel;
        }

        int registerChannel = 0;
        if (int.TryParse(WGPlatform.Instance.WGGetRegisterChannelId(), out registerChannel))
        {
            tempMsdk.regchannel = registerChannel;
        }

        tempMsdk.deviceId = PlatformHelper.GetDeviceUDID();
        tempMsdk.phoneModel = m_phoneModel;
        tempMsdk.opSystemVerision = m_OpSystemVerision;
        tempMsdk.IMEI = m_deviceUniqueIdentifier;
        return tempMsdk;
    }

    /// <summary>
    /// Stores the platform login result for the next SendLogin. Each call overwrites every field,
    /// so any optional argument left out resets its field to the default.
    /// </summary>
    public static void SetLoginInfo(string vgameappid, int platid, string vopenid, string token, string telecomoper, string network, int loginchannel, string clientip, string channelid, int systemplat=0, bool isfromotherplat = false)
    {
        m_vgameappid = vgameappid;
        m_platid = platid;
        m_vopenid = vopenid;
        m_token = token;
        m_telecomoper = telecomoper;
        m_network = network;
        m_loginchannel = loginchannel;
        m_clientip = clientip;
        m_channelid = channelid;
        m_systemplat = systemplat;
        m_isfromotherplat = isfromotherplat;
    }

    /// <summary>
    /// Debug mode needs only an account name. Otherwise, a non-empty token from SetAccountInfo is
    /// also required.
    /// </summary>
    public static bool IsAccountAvailabel()
    {
        if (PlatformHelper.IsEnableDebugMode())
        {
            return !(string.IsNullOrEmpty(PlayerPreferenceData.LastAccount));
        }
        else
        {
            return (!string.IsNullOrEmpty(PlayerPreferenceData.LastAccount)) && (!string.IsNullOrEmpty(m_lastToken));
        }
    }

    /// <summary>
    /// Set from the login reply only when the reply has the value. Otherwise it keeps the previous
    /// one.
    /// </summary>
    public static long OpenNumeralTime { get; set; }

    /// <summary>
    /// Handles the login reply. On success it stores the user and updates the player data and SDKs.
    /// It also records the rapid code, open time and pre-set name. In every case it then hands the
    /// result to the pending callback and clears it.
    /// </summary>
    public static void OnUserLogin(ProtobufPacket.GC_LOGIN_RET data)
    {
        bool bSuccess = (data.result == ProtobufPacket.RESULT.SUCCESS);
        if (bSuccess)
        {
            if (data.has_user)
            {
                LoginData.user = data.user;
                // InitPlatformInfo and the other setup steps run only when the player data pool
                // exists. A reply that arrives earlier stores the user but skips them.
                if (GameManager.PlayerDataPool != null)
                {
                    GameManager.PlayerDataPool.Name = LoginData.user.name;
                    GameManager.PlayerDataPool.Icon = LoginData.user.icon;
                    if (GameManager.PlayerDataPool.PlayerHeadFrame != null)
                        GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame = LoginData.user.headframe;
                    MsdkReportData.RecordData(MsdkReportData.REPORTSTEP.ConnectServerSuccess);
                    InitPlatformInfo(data);
                    GameManager.PlayerDataPool.TryUpdateSex();
                    GameManager.PlayerDataPool.StoryCopyMaxLvCardChangeManager.Init();
                }
            }
            // Copied from every successful reply, even one without a user.
            m_lastRapidCode = data.rapidvalidatecode;

            if (data.has_openNumeralTime)
            {
                OpenNumeralTime = data.openNumeralTime;
            }

            if (data.has_preName)
            {
                m_preRoleName = data.preName;
            }

            ServerChooseWindow.ResetLoginFailCount();
            LBSManager.StartAutoSyncLoc();
        }

        // The callback is cleared before it is invoked. A callback that starts a new login or
        // creation can then register its own callback without it being wiped here.
        DelLoginResult fun = m_delLoginResult;
        m_delLoginResult = null;

        if (fun != null)
        {
            // The restriction notice is passed as serverErrorMsg when the reply has one, and null
            // otherwise.
            fun(bSuccess, data.result, data.validateprocessfailcode, data.validatefailcode, data.validatefailmsg, data.has_platformrestrictnotice ? data.platformrestrictnotice : null, data.noplaymsg);
        }
    }

    /// <summary>
    ///     创建角色发包接口
    /// </summary>
    /// <param name="name">角色名</param>
    /// <param name="sex">角色性别</param>
    /// <param name="dyeColorIDs">化妆颜色ID列表</param>
    /// <param name="skinID">皮肤ID</param>
    /// <param name="delFun">协议返回回调函数</param>
    public static void sendCreateUser(string name, int sex, List<int> dyeColorIDs, int skinID, DelLoginResult delFun)
    {
        // The callback goes into the same slot that SendLogin uses, replacing any pending
        // callback. OnUserLogin is what reads that slot.
        CG_CREATE_USER_PAK createUser = new CG_CREATE_USER_PAK();
        createUser.data.name = name;
        createUser.data.sex = sex;
        // A null or empty color list sends no dye items.
        if(null != dyeColorIDs)
        {
            if(dyeColorIDs.Count > 0)
            {
                createUser.data.dyeColorItem.AddRange(dyeColorIDs);
            }
        }
        createUser.data.skin = skinID;
        createUser.SendPacket();
        m_delLoginResult = delFun;
    }

    #endregion

    //登陆某个渠道，渠道ID是每个渠道唯一的 value。每个渠道一个不重复的正整数
    public static int GetChannelID()
    {
        // Reads the channel from the account prefix before the first underscore. For example,
        // 12_abc gives 12, an account without an underscore gives 0, and a non-numeric prefix such
        // as x_abc gives -1.
        string id = PlayerPreferenceData.LastAccount;
        if (!id.Contains("_"))
        {
            return 0;
        }
        string[] sz = id.Split('_');
        if (sz.Length < 2)
        {
            return -1;
        }
        int channelId = -1;
        if (int.TryParse(sz[0], out channelId))
        {
            return channelId;
        }
        return -1;
    }

    /// <summary>
    /// For RetPlatform.QQ or WX, passes the open ID, matching app ID, last server and role guid to
    /// TssSdk. Other platforms, or a null RetData, do nothing. It reads dataRet.user, so the reply
    /// must contain a user.
    /// </summary>
    private static void TecentSafeSDKLogin(ProtobufPacket.GC_LOGIN_RET dataRet)
    {
        if (PlatformHelper.RetData != null)
        {
            switch (PlatformHelper.RetData.platform)
            {
                case RetPlatform.QQ:
                    {
                        TssSdk.TssSdkSetUserInfoEx(TssSdk.EENTRYID.ENTRY_ID_QQ, PlatformHelper.RetData.open_id, MsdkController.QQappid, (uint)PlayerPreferenceData.LastServer, dataRet.user.guid.ToString());
                    }
                    break;
                case RetPlatform.WX:
                    {
                        TssSdk.TssSdkSetUserInfoEx(TssSdk.EENTRYID.ENTRY_ID_MM, PlatformHelper.RetData.open_id, MsdkController.WXappid, (uint)PlayerPreferenceData.LastServer, dataRet.user.guid.ToString());
                    }
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Fills a string map for Pandora.SetUserData. Account type, app ID, area and pay token are
    /// added only for QQ or WX, and the remaining keys are always set. Nothing happens if RetData,
    /// the Pandora instance or the WGPlatform instance is null.
    /// </summary>
    private static void PandoraSDKAddUser(ProtobufPacket.GC_LOGIN_RET dataRet)
    {
        if (PlatformHelper.RetData != null && garrobex.pandora.Pandora.Instance != null && WGPlatform.Instance != null)
        {
            Dictionary<string, string> userInfo = new Dictionary<string, string>();
            userInfo["sOpenId"] = PlatformHelper.RetData.open_id;
            userInfo["sPartition"] = PlayerPreferenceData.LastServer.ToString();
            switch (PlatformHelper.RetData.platform)
            {
                case RetPlatform.QQ:
                    {
                        userInfo["sAcountType"] = "qq";
                        userInfo["sAppId"] = MsdkController.QQappid;
                        userInfo["sArea"] = "2";
                        userInfo["sPayToken"] = PlatformHelper.RetData.GetTokenByType((int)LogInType.MSDK_LOGIN_QQ_For_MSDK);
                    }
                    break;
                case RetPlatform.WX:
                    {
                        userInfo["sAcountType"] = "wx";
                        userInfo["sAppId"] = MsdkController.WXappid;
                        userInfo["sArea"] = "1";
                        userInfo["sPayToken"] = PlatformHelper.RetData.GetTokenByType((int)LogInType.MSDK_LOGIN_WX_For_MSDK);
                    }
                    break;
                default:
                    break;
            }
            userInfo["sPlatID"] = GameManager.SystemPlatId.ToString();
            userInfo["sRoleId"] = dataRet.user.guid.ToString();
            userInfo["sAccessToken"] = PlatformHelper.RetData.GetAccessToken();
            // Version string 1.0.<local res version>.0. For example, res version 25 gives
            // 1.0.25.0.
            userInfo["sGameVer"] = string.Format("{0}.{1}.{2}.{3}", 1, 0, Games.Utils.ReadLocalResVersion(), 0);
            userInfo["sChannelID"] = InstallChannelId;

            garrobex.pandora.Pandora.Instance.SetUserData(userInfo);
        }
    }

    /// <summary>
    /// Called by OnUserLogin after a successful login that carried user data. It informs each SDK
    /// of the session, then resets screen rotation and the real-time chat flags.
    /// </summary>
    public static void InitPlatformInfo(ProtobufPacket.GC_LOGIN_RET data)
    {
        // 高灰度更新赠送处理
        TecentSafeSDKLogin(data);
        PandoraSDKAddUser(data);
        ShopItemWindow1.SendMidasLoginSession(RECHARGE_TYPE.RECHARGE_LONGIN, -1, -1);
        // The flag is cleared after the gift is given, so a later login in the same run does not
        // give it again.
        if (DolphinGrayUpdateController.m_isGiveGrayUpdateGift)
        {
            DolphinGrayUpdateController.GiveGrayUpdateGift();
            DolphinGrayUpdateController.m_isGiveGrayUpdateGift = false;
        }
        else
        {
            LogModule.DebugLog("GiveGrayUpdateGift is null");
        }

        if (PlatformHelper.RetData != null && !string.IsNullOrEmpty(PlatformHelper.RetData.open_id))
        {
            CubeApmAgent.SetUserId(PlatformHelper.RetData.open_id);
        }
        PlatformHelper.QueryKingCard();

        SetScreenSettings();
        ResetRealTimeStatus();

        ElviLix.SDKEventManager.EnterGame();
    }

    private static void SetScreenSettings()
    {
        // AutoRotation with only the two landscape sides enabled keeps the game in landscape while
        // still following device flips.
        Screen.orientation = ScreenOrientation.AutoRotation;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToPortraitUpsideDown = false;
        Screen.autorotateToPortrait = false;
    }

    private static void ResetRealTimeStatus()
    {
        // Each successful login turns the loudspeaker status on and the misc status off.
        PlayerPreferenceData.RealTimeLoudSpeakerStatus = true;
        PlayerPreferenceData.RealTimeMiscStatus = false;
    }

    private class LoginRoleRecvData
    {
        public int code = 0;
        public List<LoginRoleDataUnit> result = null;
    }

    private class LoginRoleDataUnit
    {
        public string worldid = string.Empty;
        public string guid = string.Empty;
        public string level = string.Empty;
        public string pro = string.Empty;
    }

    /// <summary>
    /// 获得服务器名
    /// </summary>
    /// <param name="nWorldId"></param>
    /// <returns></returns>
    public static string GetServerName(int nWorldId)
    {
        // Returns the display name for a world ID from dicServerList. A negative ID, an unknown ID
        // or a null entry gives string.Empty. The result depends on InitServerList having filled
        // the map.
        if (nWorldId < 0 || !dicServerList.ContainsKey(nWorldId))
            return string.Empty;

        ServerListData serverData = dicServerList[nWorldId];
        if(null == serverData)
        {
            return string.Empty;
        }

        return dicServerList[nWorldId].serverName;
    }
}
