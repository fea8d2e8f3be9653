/// <summary>
/// Keeps a subscription's begin and end times, copied from a sync packet by ReadMsg; before any
/// such call both read as zero.
/// </summary>
public class SubscriptionData
{
    public SubscriptionData() { }

    // 数据部分
    // 订阅ID
    public readonly int m_subscriptionId = 1;
    long m_beginTime;
    public long BeginTime { get { return m_beginTime; } }

    long m_endTime;
    public long EndTime { get { return m_endTime; } }

    // 是否有红点显示的条目
    public bool IsHasRedDot()
    {
        return false;
    }

    public void ReadMsg(ProtobufPacket.GC_SYNC_SUBSCRIPTION pak)
    {
        if (pak == null)
        {
            // A null packet keeps the earlier times.
            return;
        }
        m_beginTime = pak.info.begintime;
        m_endTime = pak.info.endTime;
    }
}
