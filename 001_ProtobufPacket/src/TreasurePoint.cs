/// <summary>
/// Stores a distance and an index passed to the constructor and exposes both as read-only
/// properties.
/// </summary>
public class TreasurePoint
{
    private float m_distance = 0.0f;
    private int m_index = -1;

    public TreasurePoint(float distance,int index)
    {
        m_distance = distance;
        m_index = index;
    }

    public float Distance
    {
        get
        {
            return m_distance;
        }
    }

    public int Index
    {
        get
        {
            return m_index;
        }
    }


}
