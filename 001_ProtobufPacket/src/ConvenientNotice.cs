/*
 * Holds one link notice from another player with sender details; IsTimeout reports expiry once the
 * current timestamp exceeds Time, set at creation, by more than TimeOut (default 30).
 */
using Games;
using Games.Table;

public class ConvenientNotice
{
    public string SendName;                             // 对方的名字
    public string Content;                              // 超链接的内容
    public ProtobufPacket._LinkObjs LinkObjs;           // 超链接的引用
    public int SenderLevel;						        // 发送方的等级
    public ulong SenderIcon;						    // 发送方的头像
    public int SenderHeadFrame;						    // 发送方的头像框
    public long TimeOut = 30;                           // 这条通知的有效时间
    public long Time = Utils.GetTimeStamp();		    // 开关有效时间戳
    public bool IsTimeout()
    {
        return Utils.GetTimeStamp() - Time > TimeOut;
    }
}
