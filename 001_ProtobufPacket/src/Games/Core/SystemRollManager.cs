using System.Collections.Generic;
using ProtobufPacket;
using UnityEngine;

// One notice of the roll bar: a system notice or marquee that rolls, or a chat line that is
// highlighted.
public class RollNotice
{
    public string Content;
    public bool IsChatNotice;
    public bool ShowEffect;
    public _LinkObjs LinkObjs;
    public ChatHistory ChatHistory;
    // when it was queued (real time)
    public float QueueTime;
}

/// <summary>
/// The queue of the roll bar (GameManager.SystemRollMgr). The server's notices and marquees, the
/// world and private chat lines and the team chat lines wait in three queues; RollNoticeController
/// asks for the next one when its bar is idle. System notices go first. A chat line that waited
/// longer than the controller's expiration time is dropped.
/// </summary>
public class SystemRollManager : MonoBehaviour
{
    public RollNotice m_ShowingNotice = null;
    public Queue<RollNotice> m_RollingNoticeQueue = new Queue<RollNotice>();
    public Queue<RollNotice> m_RollingChatQueue = new Queue<RollNotice>();
    public Queue<RollNotice> m_RollingTeamQueue = new Queue<RollNotice>();
    // chat lines shown one after another: the first stays longer
    private int m_ChatNoticeCount = 0;

    public void Add(GC_ROLLING_NOTICE packet)
    {
        m_RollingNoticeQueue.Enqueue(new RollNotice { Content = packet.notice, QueueTime = Time.realtimeSinceStartup });
    }

    public void Add(GC_NEW_MARQUEE packet)
    {
        m_RollingNoticeQueue.Enqueue(new RollNotice { Content = packet.Content, ShowEffect = true, QueueTime = Time.realtimeSinceStartup });
    }

    public void Add(GC_CHAT packet, ChatHistory history)
    {
        if (null == GameManager.PlayerDataPool || !GameManager.PlayerDataPool.NoticeChatOpen || null == packet.chat)
        {
            return;
        }
        m_RollingChatQueue.Enqueue(ChatNotice(packet.chat.Content, packet.chat.linkObjs, history));
    }

    public void Add(GC_CHAT_PERSONAL packet, ChatHistory history)
    {
        if (null == GameManager.PlayerDataPool || !GameManager.PlayerDataPool.NoticeChatOpen)
        {
            return;
        }
        m_RollingChatQueue.Enqueue(ChatNotice(packet.Content, packet.linkObjs, history));
    }

    public void Add(GC_GROUP_CHAT_CHAT packet, ChatHistory history)
    {
        if (null == GameManager.PlayerDataPool || !GameManager.PlayerDataPool.NoticeTeamOpen || null == packet.chat)
        {
            return;
        }
        m_RollingTeamQueue.Enqueue(ChatNotice(packet.chat.Content, packet.chat.linkObjs, history));
    }

    private static RollNotice ChatNotice(string content, _LinkObjs linkObjs, ChatHistory history)
    {
        return new RollNotice { Content = content, IsChatNotice = true, LinkObjs = linkObjs, ChatHistory = history, QueueTime = Time.realtimeSinceStartup };
    }

    // the next notice to the roll bar, when nothing is showing
    public void ShowNext(int expirationTime)
    {
        if (null != m_ShowingNotice)
        {
            return;
        }
        RollNotice next = null;
        if (m_RollingNoticeQueue.Count > 0)
        {
            next = m_RollingNoticeQueue.Dequeue();
        }
        else
        {
            next = NextChat(m_RollingChatQueue, expirationTime);
            if (null == next)
            {
                next = NextChat(m_RollingTeamQueue, expirationTime);
            }
        }
        if (null == next)
        {
            m_ChatNoticeCount = 0;
            return;
        }
        m_ShowingNotice = next;
        RollNoticeController controller = RollNoticeController.GetInstance();
        if (null != controller)
        {
            controller.ShowNotice(next, m_ChatNoticeCount);
        }
        m_ChatNoticeCount = next.IsChatNotice ? m_ChatNoticeCount + 1 : 0;
    }

    private static RollNotice NextChat(Queue<RollNotice> queue, int expirationTime)
    {
        while (queue.Count > 0)
        {
            RollNotice notice = queue.Dequeue();
            if (Time.realtimeSinceStartup - notice.QueueTime <= expirationTime)
            {
                return notice;
            }
        }
        return null;
    }

    public void Clear()
    {
        m_RollingNoticeQueue.Clear();
        m_RollingChatQueue.Clear();
        m_RollingTeamQueue.Clear();
        m_ChatNoticeCount = 0;
    }
}

public static partial class GameManager
{
    public static SystemRollManager SystemRollMgr { get; private set; }

    static partial void InitSystemRollMgr(GameObject host)
    {
        SystemRollMgr = host.AddComponent<SystemRollManager>();
    }
}
