/*
 * Watches the network connection and sends periodic heartbeats. A coroutine runs once per second:
 * it checks the connection and adds one to GameManager.ServerAnsiTime, so the local server clock
 * keeps advancing between updates. The check only runs in game scenes, while no reconnect tip is
 * shown and when not in offline mode. Each time more than 10 seconds pass since the timer was last
 * reset, the timeout count goes up. On the third timeout the client disconnects and the reconnect
 * tip is shown. FixedUpdate sends a heartbeat every 5 seconds, and OnResponHeartbeat measures the
 * round-trip time.
 */
using System.Collections.Generic;
using ProtoTable;
using UnityEngine;
using Games.GlobeDefine;
using ProtobufPacket;

public class DeviceStatusWindow : MonoBehaviour
{
    void Start()
    {
        StartCoroutine(UpdatePerSceond());
    }

    System.Collections.IEnumerator UpdatePerSceond()
    {
        m_connectCheckTimer = RealTime.time;
        while (true)
        {
            yield return new WaitForSeconds(1f);

            CheckConnectState();

            //校正服务器时间
            GameManager.ServerAnsiTime++;
        }
    }

    /// <summary>
    /// 网络连接检查
    /// </summary>
    void CheckConnectState()
    {
        //非游戏中场景
        if (!GameManager.IsInGameScene())
            return;

        if (null != UIControllerBase<ReconnectTipController>.Instance())
            return;

        if (GameManager.m_bOffLineMode)
            return;

        // Zero means the timer was never set, so timing starts from now.
        if (m_connectCheckTimer == 0)
        {
            m_connectCheckTimer = RealTime.time;
        }

        // 连续10秒没有检测到网络回包
        if (RealTime.time - m_connectCheckTimer > 10)
        {
            m_connectCheckCount++;
            m_connectCheckTimer = RealTime.time;
        }

        // 3次连接检测超时
        if (m_connectCheckCount > 2 && UIControllerBase<ReconnectTipController>.Instance() == null)
        {
            ResetConnectState();

            Network.NetworkLogic.Disconnect();
            LogModule.WarningLog("m_connectCheckCount   check found timeout");
            UIManager.ShowUI(UIInfo.ReconnectTip);
        }
    }

    float m_connectCheckTimer = 0;
    int m_connectCheckCount = 0;

    /// <summary>
    /// Restarts both the timeout timer and the count.
    /// </summary>
    public void ResetConnectState()
    {
        m_connectCheckTimer = RealTime.time;
        m_connectCheckCount = 0;
    }


    static bool m_bAskingDelay = false;
    static float m_lastDelay = 0f;
    static float m_askDelayTime = 0f;
    /// <summary>
    /// Only records a delay while a request is outstanding. m_lastDelay is the time, in RealTime
    /// seconds, between sending the heartbeat and this call.
    /// </summary>
    public static void OnResponHeartbeat()
    {
        if (m_bAskingDelay)
        {
            m_lastDelay = RealTime.time - m_askDelayTime;
            m_bAskingDelay = false;
        }
    }

    void FixedUpdate()
    {
        m_timer1 -= Time.fixedDeltaTime;
        if (m_timer1 < 0)
        {
            m_timer1 = 1;
        }

        // The timers start at 0, so the first FixedUpdate sends a heartbeat at once; after that
        // one is sent every 5 seconds.
        m_timer5 -= Time.fixedDeltaTime;
        if (m_timer5 < 0)
        {
            m_timer5 = 5;
         
            m_bAskingDelay = true;
            m_askDelayTime = RealTime.time;
            XX_REQUEST_HEARTBEAT_PAK packet1 = new XX_REQUEST_HEARTBEAT_PAK();
            packet1.data.ansi_time = 0;
            packet1.SendPacket();
        }

        m_timer30 -= Time.fixedDeltaTime;
        if (m_timer30 < 0)
        {
            m_timer30 = 30;
        }
    }

    float m_timer1 = 0;
    float m_timer5 = 0;
    float m_timer30 = 0;
}
