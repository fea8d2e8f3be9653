/*
 * Wraps one _DrawCardRoom message as the client's room record. CleanUp, which the constructor
 * runs, marks the id, type and status with -1, empties the member list and zeroes the report
 * count, and ProtoDrawCardRoom hands out that same object.
 */
using ProtobufPacket;

public class DrawCardRoom
{
    #region DataField
    private _DrawCardRoom m_ProtoDrawCardRoom = new _DrawCardRoom();

    #endregion

    public DrawCardRoom()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        m_ProtoDrawCardRoom.RoomId = -1;
        m_ProtoDrawCardRoom.RoomType = -1;
        m_ProtoDrawCardRoom.MemberList.Clear();
        m_ProtoDrawCardRoom.Status = -1;
        m_ProtoDrawCardRoom.ReportCount = 0;
    }

    #region GC_PACKETHANDLER

    // 类  外调成员
    public _DrawCardRoom ProtoDrawCardRoom
    {
        get { return m_ProtoDrawCardRoom; }
    }
    #endregion
}
