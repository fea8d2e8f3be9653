/*
 * Holds a single Quartz, created with the slot and cleaned up in its constructor.
 */
using ProtobufPacket;

public class OrbmentSlot
{
    private Quartz m_Quartz = new Quartz();

    public OrbmentSlot()
    {
        m_Quartz.CleanUp();
    }

    public Quartz Quartz
    {
        get
        {
            return m_Quartz;
        }
    }
}
