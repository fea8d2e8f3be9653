/*
 * Fetches the login server list from a GCloud Tdir service and rebuilds the shared LoginData
 * collections from it. Init creates or reuses the Tdir instance, starts it with a URL from the
 * platform-path table and the player's open id, and stores the listener. The caller must then call
 * Update repeatedly: it pumps the service, asks for the configured tree once connected, and
 * restarts the query after 10 seconds without a connection. QueryTreeCallback clears the shared
 * in-progress flag and, on success, passes the tree to ParseMapleTree, which fills the server list
 * and reports the outcome through the listener.
 */
using System;
using System.Collections.Generic;

using Games;
using Games.Table;


public class Maple
{
    /// <summary>
    /// Created lazily in Init and kept across retries, so a timed-out connection reuses this
    /// instance.
    /// </summary>
    private GCloud.ITdir m_Tdir = null;
    /// <summary>
    /// Only Update's Init case reads this; the callback and parser move it through the query and
    /// parse steps so callers can check progress through the step property.
    /// </summary>
    private Step m_Step = Step.None;
    /// <summary>
    /// Running counter that gives each accepted server its serverIndex; reset to 0 at the start of
    /// every parse.
    /// </summary>
    private int m_SvrIndex = 0;

    /// <summary>
    /// Seconds spent waiting in the Init step; reset by each successful Init and compared against
    /// 10 in Update.
    /// </summary>
    private float                m_ConnectingTime = 0.0f;

    /// <summary>
    /// Progress of one query-and-parse cycle, ending in ParseTreeOk or one of the Fail values.
    /// </summary>
    public enum Step
    {
        None    = 0,

        Init,
        Connected,
        QueryTree,
        QueryTreeSuccess,
        QueryTreeFail,
        ParseTree,
        ParseTreeOk,
        ParseTreeFail,
    }

    /// <summary>
    /// Static, so it is shared by every instance: while true, a second Init returns false and
    /// Update keeps pumping the service.
    /// </summary>
    public static bool isInMapleProgress = false;

    /// <summary>
    /// Listener stored by Init; called with true after a completed parse and with false on the
    /// callback and parse failures.
    /// </summary>
    private MapleDelegate m_Del;

    public Maple()
    {
        
    }


    public Step step
    {
        get{ return m_Step; }
    }


    public delegate void MapleDelegate(bool success);


    /// <summary>
    /// Returns true only when a query was started; on every false return the step, timer and
    /// listener are left as they were.
    /// </summary>
    public bool Init(MapleDelegate del)
    {
        if (m_Tdir == null)
        {
            m_Tdir = GCloud.TdirFactory.CreateInstance();
        }
        if (m_Tdir == null)
        {
            return false;
        }

        // Refuses to start a second query while one is still marked as in progress.
        if (Maple.isInMapleProgress)
        {
            return false;
        }
        // 从tables文件读取相关信息 初始化
        string url   = string.Empty;
        // The service URL comes from the platform-path table; without that row or a non-empty URL
        // nothing starts.
        Tab_PlatformPath t = Games.Utils.GetPlatformPath();
        if (t != null)
        {
            url = t.MapleURL;
        }
        else
        {
            return false;
        }
        string openID                = string.Empty;
        // The open id stays empty unless platform login data exists, and an empty id makes Init
        // return false below.
        if (PlatformHelper.RetData != null)
        {
            openID = PlatformHelper.RetData.open_id;
        }
            
        if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(openID))
        {
            return false;
        }
        GCloud.TdirInitInfo info = new GCloud.TdirInitInfo();
        info.Url = url;
        info.OpenID = openID;
        // Only a successful Initialize marks the query as in progress. Update does nothing while
        // this stays false, so a failed Initialize makes Init return false.
        Maple.isInMapleProgress = m_Tdir.Initialize(info);

        LogModule.DebugLog("isInMapleProgress Initialize:" + Maple.isInMapleProgress, true);
        if (!Maple.isInMapleProgress)
        {
            return false;
        }
        // The timer is reset here, so a retry from Update gets another full 10 seconds.
        m_Step = Step.Init;
        m_ConnectingTime = 0f;

        m_Del = del;

        return true;
    }

    /// <summary>
    /// Meant to be called every frame; only the Init step has work here, and later steps advance
    /// through the query callback.
    /// </summary>
    public void Update()
    {
        if (m_Tdir == null)
        {
            return;
        }
        if (!Maple.isInMapleProgress)
        {
            return;
        }
        // The Tdir instance is pumped before the step check, which is what lets its connection
        // state and query callbacks advance.
        m_Tdir.Update();
        
        switch (m_Step)
        {
            case Step.Init:
                {
                    // Subscribing before QueryTree ensures the result reaches QueryTreeCallback,
                    // which unsubscribes itself.
                    if (m_Tdir.IsConnected())
                    {
                        m_Tdir.QueryTreeEvent += QueryTreeCallback;
                        Tab_PlatformPath t = Games.Utils.GetPlatformPath();
                        if (t != null)
                        {
                            // In debug mode a GM-set tree id replaces the table's tree id, unless
                            // it is -1.
                            if (PlatformHelper.IsEnableDebugMode())
                            {
                                if(GMCmdController.Instance() != null &&
                                    GMCmdController.Instance().mapleTreeId != -1)
                                {
                                    m_Tdir.QueryTree(GMCmdController.Instance().mapleTreeId);
                                }
                                else
                                {
                                    m_Tdir.QueryTree(t.MapleTreeId);
                                }
                            }
                            else
                            {
                                m_Tdir.QueryTree(t.MapleTreeId);
                            }
                        }
                        else
                        {
                            // Without a platform-path row the step becomes QueryTreeFail and the
                            // listener is not called from here.
                            m_Step = Step.QueryTreeFail;
                            return;
                        }                        
                        // Moving off Init stops both the query and the timeout on later frames,
                        // because the switch has no case for QueryTree.
                        m_Step = Step.QueryTree;
                    }
                    // The timer still counts during the frame in which the connection is made, but
                    // the timeout is only checked while the step is Init.
                    m_ConnectingTime += UnityEngine.Time.deltaTime;
                    if (m_ConnectingTime > 10.0f)
                    {
                        Maple.isInMapleProgress = false;
                        // Clearing the flag first is required, because Init refuses to run while
                        // it is set; if the restart fails, the listener gets false.
                        if (!Init(m_Del))
                        {
                            m_Del(false);
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Runs once per query; an unsuccessful result or a null tree ends the cycle with false, and
    /// otherwise the tree is parsed.
    /// </summary>
    private void QueryTreeCallback(GCloud.Result result, GCloud.TreeInfo tree)
    {
        // Unsubscribing first keeps a later query from calling this handler twice.
        m_Tdir.QueryTreeEvent -= QueryTreeCallback;
        Maple.isInMapleProgress = false; //在联网查询结束之后就退出
        if (result.IsSuccess())
        {
            m_Step = Step.QueryTreeSuccess;
        }
        else
        {
            // This failure path and the null-tree path below notify the listener with false.
            m_Step = Step.QueryTreeFail;
            m_Del(false);
            return;
        }
        if (tree == null)
        {
            m_Step = Step.QueryTreeFail;
            m_Del(false);
            return;
        }

        // ParseMapleTree calls the listener itself, with true or false.
        PrintTree(tree);
        ParseMapleTree(tree);
    }

    private void PrintTree(GCloud.TreeInfo tree)
    {
        if (tree == null)
        {
            return;
        }

        for (int i = 0; i < tree.NodeList.Count; ++ i)
        {
            GCloud.NodeWrapper iter = tree.NodeList[i];
            if (iter == null)
            {
                continue;
            }
            GCloud.TreeNodeBase node = iter.GetNode();
            if (node == null)
            {
                continue;
            }

            PrintNode(node);
            if (iter.IsLeaf())
            {
                PrintLeaf(iter.Leaf);
            }
        }
    }

    private void PrintNode(GCloud.TreeNodeBase node)
    {
        if (node == null)
        {
            return;
        }
        string log = string.Format("tree node info: id {0}, parentid {1}, name {2}",
              node.Id, node.ParentId, node.Name);
    }

    private void PrintLeaf(GCloud.LeafNode leaf)
    {
        if (leaf == null)
        {
            return;
        }
        string log = string.Format("leaf node info: url {0}",
            leaf.Url);
    }
    
    /// <summary>
    /// Rebuilds LoginData.dicServerGroup, dicServerList and listRecomandServer from the tree's leaf
    /// nodes and returns true only after the listener has been called with true.
    /// </summary>
    private bool ParseMapleTree(GCloud.TreeInfo tree)
    {
        // Every failure after this point sets ParseTreeFail and calls the listener with false.
        m_SvrIndex = 0;
        m_Step = Step.ParseTree;
        if (tree == null)
        {
            m_Step = Step.ParseTreeFail;
            m_Del(false);
            return false;
        }

        var dicServerGroup = LoginData.dicServerGroup;
        var dicServerList = LoginData.dicServerList;
        var listRecomandServer = LoginData.listRecomandServer;
        if( dicServerGroup == null ||
            dicServerList == null ||
            listRecomandServer == null)
        {
            m_Step = Step.ParseTreeFail;
            m_Del(false);
            return false;
        }
        // The shared collections are emptied before the tree's node list is checked, so a null
        // node list still leaves them empty.
        dicServerGroup.Clear();
        dicServerList.Clear();
        listRecomandServer.Clear();

        if (tree.NodeList == null)
        {
            m_Step = Step.ParseTreeFail;
            m_Del(false);
            return false;
        }
        //假查询云控拿到服务器版本号信息
        List<int> deleteVersionLeafNodeId = new List<int>(); //版本号不含0的leafnode的id列表
        List<int> addVersionLeafNodeId = new List<int>();    //带0的leafnode的id列表

        // First pass: leaves whose custom data lists a version 0 go into the add list, and leaves
        // that list only other versions go into the delete list. Leaves without a parsed version
        // go into neither list.
        for (int i = 0; i < tree.NodeList.Count; ++ i)
        {
            GCloud.NodeWrapper iter = tree.NodeList[i];
            if (iter == null)
            {
                continue;
            }
            
            if (iter.IsLeaf())
            {
                GCloud.LeafNode leaf = iter.Leaf;
                if (leaf == null)
                {
                    continue;
                }
                List<int> serverVersion = ParseVersionFromCustom(leaf.CustomData != null ? leaf.CustomData.UserData : null);
                if(serverVersion.Count > 0)
                {
                    bool isAddNodeId = false;
                    foreach(int verion in serverVersion)
                    {
                        if(verion == 0)
                        {
                            isAddNodeId = true;
                            break;
                        }
                    }
                    if(isAddNodeId)
                    {
                        addVersionLeafNodeId.Add(leaf.Id);
                    }
                    else
                    {
                        deleteVersionLeafNodeId.Add(leaf.Id);
                    }
                }
               
            }
        }
        //在非空列表中删除服务器信息
        for (int i = 0; i < tree.NodeList.Count; ++i)
        {
            GCloud.NodeWrapper iter = tree.NodeList[i];
            if (iter == null)
            {
                continue;
            }

            if (iter.IsLeaf())
            {
                GCloud.LeafNode leaf = iter.Leaf;
                if (leaf == null)
                {
                    continue;
                }
                // Second pass filter. If any leaf listed version 0, only those leaves are kept;
                // otherwise leaves in the delete list are skipped. Example: A "0,3", B "3", C with
                // no version gives add [A], so only A survives. With only B and C, the add list is
                // empty and only C survives.
                if(addVersionLeafNodeId.Count > 0)
                {
                    bool isFind = false;
                    foreach(int leafid in addVersionLeafNodeId)
                    {
                        if(leaf.Id == leafid)
                        {
                            isFind = true;
                            break;
                        }
                    }
                    if (!isFind)
                        continue;
                }
                else if(deleteVersionLeafNodeId.Count > 0)
                {
                    bool isDelete = false;
                    foreach (int leafid in deleteVersionLeafNodeId)
                    {
                        if (leaf.Id == leafid)
                        {
                            isDelete = true;
                            break;
                        }
                    }
                    if (isDelete)
                        continue;
                }

                // Searches the whole node list for the node whose Id is the leaf's ParentId; that
                // parent's Name becomes the group key.
                for (int j = 0; j < tree.NodeList.Count; ++j)
                {
                    GCloud.NodeWrapper node = tree.NodeList[j];
                    if (node == null)
                    {
                        continue;
                    }
                    GCloud.TreeNodeBase nodeBase = node.GetNode();
                    if (nodeBase != null &&
                        nodeBase.Id == leaf.ParentId)
                    {
                        LoginData.ServerListData data = new LoginData.ServerListData();
                        if (!FillServerData(data, leaf))
                        {
                            // FillServerData rejects leaves with a malformed URL, a Seal tag or no
                            // custom data.
                            continue;
                        }
                        // Keyed by worldID; Dictionary.Add throws if two accepted leaves share a
                        // worldID.
                        dicServerList.Add(data.worldID, data);

                        if (!dicServerGroup.ContainsKey(nodeBase.Name))
                        {
                            dicServerGroup.Add(nodeBase.Name, new List<LoginData.ServerListData>());
                        }

                        dicServerGroup[nodeBase.Name].Add(data);

                        // Recommended servers are also appended to the shared recommendation list,
                        // in node-list order.
                        if ((leaf.Tag & GCloud.TreeNodeTag.Recommend) != 0)
                        {
                            listRecomandServer.Add(data);
                        }
                    }
                }
            }
        }


        m_Step = Step.ParseTreeOk;
        m_Del(true);
        return true;
    }

    /// <summary>
    /// Reads the "version" entry of the leaf's custom data as a list of integers; a null or keyless
    /// input gives an empty list. Example: a value of "0,2,x" gives [0, 2], because "x" fails
    /// TryParse and is dropped.
    /// </summary>
    private List<int> ParseVersionFromCustom(string UserData)
    {
        List<int> serverVersion = new List<int>();
        if (UserData == null)
        {
            return serverVersion;
        }
        Dictionary<string, string> dic = ParseUserDataDic(UserData);
        if(dic != null && dic.ContainsKey("version"))
        {
            List<string> controlServers = Games.Utils.Split(dic["version"], ",");
            if(controlServers != null)
            {
                foreach(string versionStr in controlServers)
                {
                    int controlVersion = 0;
                    if(int.TryParse(versionStr , out controlVersion))
                        serverVersion.Add(controlVersion);
                }
            }

        }
        return serverVersion;
    }

    /// <summary>
    /// Returns the "tips" entry of the custom data, or an empty string.
    /// </summary>
    private string ParseServerTipsFromCustom(string UserData)
    {
        if (UserData == null)
        {
            return string.Empty;
        }
        Dictionary<string, string> dic = ParseUserDataDic(UserData);
        if (dic != null && dic.ContainsKey("tips"))
        {
            return dic["tips"];
        }
        return string.Empty;
    }
    
    /// <summary>
    /// Splits the text on the brace characters, then splits each piece on a colon; only pieces that
    /// yield exactly two parts become entries.
    /// </summary>
    private Dictionary<string, string> ParseUserDataDic(string UserData)
    {
        Dictionary<string, string> dic = new Dictionary<string, string>();
        if (UserData == null)
        {
            return dic;
        }

        List<string> kvs = Games.Utils.Split(UserData, "{", "}");
        if (kvs != null)
        {
            foreach (string str in kvs)
            {
                List<string> kv = Games.Utils.Split(str, ":");
                if (kv != null && kv.Count == 2)
                {
                    // Dictionary.Add throws if the same key appears twice in the custom data.
                    dic.Add(kv[0], kv[1]);
                }
            }
        }
        return dic;
    }

    
    /// <summary>
    /// Copies one leaf into a ServerListData and returns false when the leaf cannot be shown as a
    /// server.
    /// </summary>
    private bool FillServerData(LoginData.ServerListData data, GCloud.LeafNode leaf)
    {
        if (data == null || leaf == null)
        {
            return false;
        }

        // The URL must have the form ip:port with exactly one colon and a numeric port.
        List<string> ivp = Games.Utils.Split(leaf.Url, ":");
        if (ivp == null)
        {
            return false;
        }
        if (ivp.Count != 2)
        {
            return false;
        }

        string ip = ivp[0];
        int port = 0;
        if (!int.TryParse(ivp[1], out port))
        {
            return false;
        }

        //封存区服不处理
        if ((leaf.Tag & GCloud.TreeNodeTag.Seal) != 0)
        {
            return false;
        }
        
        data.serverName = leaf.Name; 
        // The index is taken before the custom-data check below, so a leaf rejected there still
        // uses up an index.
        data.serverIndex = m_SvrIndex ++;
        data.ip = ip;
        data.port = port;
        data.icon = "Texture/Landing/service_1";
        if (leaf.CustomData != null)
        {
            // The world id comes from the leaf's first custom attribute and becomes the key in
            // dicServerList.
            data.worldID = leaf.CustomData.Attr1;
        }
        else
        {
            return false;
        }

        // The Recommend tag gives serverFlag 1 and no tag gives 0; textState is 1 in both cases.
        if ((leaf.Tag & GCloud.TreeNodeTag.Recommend) != 0) //新服
        {
            data.serverFlag = 1;
            data.textState = 1;
        }
        else
        {
            data.serverFlag = 0;
            data.textState = 1;
        }

        if ((leaf.Tag & GCloud.TreeNodeTag.Seal) != 0)  //限量开启
        {
            data.limitedServerTipsFlag = 1;
            data.limitedServerTips = ParseServerTipsFromCustom(leaf.CustomData.UserData);
        }
        // The flags are tested in order Delay, Crowd, Smooth, and the first match wins. Example:
        // Delay and Smooth both set gives serverState 0, and no flag gives 3.
        if ((leaf.Flag & GCloud.TreeNodeFlag.Delay) != 0) //拥堵
        {
            data.serverState = 0; 
        }
        else if ((leaf.Flag & GCloud.TreeNodeFlag.Crowd) != 0) //繁忙
        {
            data.serverState = 1;
        }
        else if((leaf.Flag & GCloud.TreeNodeFlag.Smooth) != 0) //流畅
        {
            data.serverState = 2;
        }
        else
        {
            data.serverState = 3;
        }

        return true;
    }

}
