/*
 * Keeps one persistent NetManager object that opens server connections on a background thread and
 * reports the result on the frame thread. BeginConnect records the pending callback under a lock.
 * The worker thread then calls FinishConnect, and a later Update invokes the callback. After that,
 * Update passes every queued packet to PacketDispatcher and opens the reconnect tip when the link
 * drops. While a connect is still pending, Update does nothing else.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Network;

/// <summary>
/// Connects through NetworkLogic on a worker thread and, each frame on the player loop's thread,
/// reports the connect result, hands received packets to PacketDispatcher and opens the reconnect
/// tip when the connection was lost.
/// </summary>
public class NetManager : MonoBehaviour
{
    private static NetManager m_instance;

    public static NetManager Instance()
    {
        if (m_instance == null)
        {
            GameObject obj = new GameObject("NetManager");
            DontDestroyOnLoad(obj);
            m_instance = obj.AddComponent<NetManager>();
        }
        return m_instance;
    }

    public static bool IsDisConnect()
    {
        return !NetworkLogic.IsConnected;
    }

    // the server chosen at login, which ReconnectToServer goes back to
    private string m_serverIP;
    private int m_serverPort;

    /// <summary>
    /// Guards the three connect fields below, because both the worker thread and Update read and
    /// write them.
    /// </summary>
    private readonly object m_lock = new object();
    private Action<bool> m_connectDone;
    private bool m_connectFinished;
    private bool m_connectResult;

    void Awake()
    {
        m_instance = this;
    }

    public void ConnectToServer(string ip, int port, bool bSaveServer, Action<bool> onConnect)
    {
        if (bSaveServer)
        {
            m_serverIP = ip;
            m_serverPort = port;
        }
        BeginConnect(ip, port, onConnect);
    }

    public void ReconnectToServer(Action<bool> onConnect)
    {
        // If no server was ever saved, the IP is null, and BeginConnect reports false on the next
        // Update without starting a thread.
        BeginConnect(m_serverIP, m_serverPort, onConnect);
    }

    public void ReconnectToBigWorld(string ip, int port, Action<bool> onConnect)
    {
        BeginConnect(ip, port, onConnect);
    }

    private void BeginConnect(string ip, int port, Action<bool> onConnect)
    {
        lock (m_lock)
        {
            // Replacing the callback makes FinishConnect ignore the result of any earlier
            // unfinished connect. A null callback still records its result, but it holds no
            // packets back.
            m_connectDone = onConnect;
            m_connectFinished = false;
        }
        if (string.IsNullOrEmpty(ip))
        {
            FinishConnect(onConnect, false);
            return;
        }
        Thread thread = new Thread(() =>
        {
            string strError = NetworkLogic.Connect(ip, port);
            if (strError != null)
            {
                LogModule.WarningLog("connect " + ip + ":" + port + " failed: " + strError);
            }
            FinishConnect(onConnect, strError == null);
        });
        // A background thread, so a hanging connect does not keep the process alive at exit.
        thread.IsBackground = true;
        thread.Start();
    }

    private void FinishConnect(Action<bool> onConnect, bool bSuccess)
    {
        lock (m_lock)
        {
            // a later connect replaces the one still running
            if (m_connectDone != onConnect)
            {
                return;
            }
            m_connectFinished = true;
            m_connectResult = bSuccess;
        }
    }

    void Update()
    {
        Action<bool> onConnect = null;
        bool bSuccess = false;
        lock (m_lock)
        {
            if (m_connectFinished)
            {
                onConnect = m_connectDone;
                bSuccess = m_connectResult;
                m_connectDone = null;
                m_connectFinished = false;
            }
            else if (m_connectDone != null)
            {
                // the packets of a new connection (its session first) wait until its connect is reported
                return;
            }
        }
        // The callback runs outside the lock, so the worker's FinishConnect never waits on
        // callback code. It also runs before the packet loop, so a new connection's first packets
        // are dispatched after onConnect.
        if (onConnect != null)
        {
            onConnect(bSuccess);
        }

        NetworkLogic.Packet packet;
        while (NetworkLogic.PopPacket(out packet))
        {
            using (MemoryStream stream = new MemoryStream(packet.Body))
            {
                PacketDispatcher.ReceivePacket(packet.MessageID, stream);
            }
        }

        // The tip opens only if no reconnect tip is already shown.
        if (NetworkLogic.TakeConnectLost() && UIControllerBase<ReconnectTipController>.Instance() == null)
        {
            UIManager.ShowUI(UIInfo.ReconnectTip);
        }
    }
}
