/*
 * Draws one map point: its event icon, the road segments leading from it and a highlight over one
 * road. Clicks are forwarded to RoguelikePlayWindow with the point's event ID. Both init methods
 * need RoguelikePlayWindow.Instance and road arrays sized to the configured road count, and
 * otherwise leave the item untouched. m_NormalRoad and m_HighlightRoad share the same road index.
 */
using UnityEngine;
using Games.GlobeDefine;

public class RoguelikeFloorPointItem : MonoBehaviour
{
    public UISprite m_BGSprite;
    public UISprite m_PointIcon;

    public GameObject[] m_NormalRoad;
    public GameObject[] m_HighlightRoad;

    public GameObject m_ClickFrame;

    private ProtobufPacket._RoguelikePoint m_Point;

    public int GetEventId()
    {
        // -1 doubles as "no point", matching the -1 sentinel used for empty points in floor data.
        return m_Point != null ? m_Point.EventId : -1;
    }

    public void InitBeginPoint()
    {
        if (RoguelikePlayWindow.Instance == null)
        {
            return;
        }

        if (m_NormalRoad.Length != GlobeVar._GameConfig.m_nRoguelikeRoadCount ||
            m_HighlightRoad.Length != GlobeVar._GameConfig.m_nRoguelikeRoadCount)
        {
            return;
        }

        // The starting point has no event icon and shows all of its roads.
        m_PointIcon.gameObject.SetActive(false);

        for (int i = 0; i < m_NormalRoad.Length; ++i)
        {
            if (m_NormalRoad[i] != null)
            {
                m_NormalRoad[i].SetActive(true);
            }
        }

        for (int i = 0; i < m_HighlightRoad.Length; ++i)
        {
            if (m_HighlightRoad[i] != null)
            {
                m_HighlightRoad[i].SetActive(false);
            }
        }

        m_ClickFrame.SetActive(false);

        // A null point makes GetEventId return -1 and makes OnItemClick do nothing.
        m_Point = null;
    }

    public void Init(ProtobufPacket._RoguelikePoint point, int floor, int index)
    {
        if (point == null)
        {
            return;
        }

        if (RoguelikePlayWindow.Instance == null)
        {
            return;
        }

        if (m_NormalRoad.Length != GlobeVar._GameConfig.m_nRoguelikeRoadCount ||
            m_HighlightRoad.Length != GlobeVar._GameConfig.m_nRoguelikeRoadCount)
        {
            return;
        }

        m_PointIcon.gameObject.SetActive(true);
        m_PointIcon.spriteName = RoguelikePlayWindow.Instance.GetEventTypeIcon(point.EventId);

        if (floor == GlobeVar._GameConfig.m_nRoguelikeFloorMax) //最终层没有路
        {
            for (int i = 0; i < m_NormalRoad.Length; ++i)
            {
                if (m_NormalRoad[i] != null)
                {
                    m_NormalRoad[i].SetActive(false);
                }
            }
        }
        else if (floor == GlobeVar._GameConfig.m_nRoguelikeFloorMax - 1) //boss层路固定
        {
            for (int i = 0; i < m_NormalRoad.Length; ++i)
            {
                if (m_NormalRoad[i] != null)
                {
                    m_NormalRoad[i].SetActive(i == (int)GlobeVar.ROGUELIKE_ROADINDEX.ROUGELIKE_ROADINDEX_CENTER);
                }
            }
        }
        else  //其他层
        {
            for (int i = 0; i < m_NormalRoad.Length; ++i)
            {
                if (m_NormalRoad[i] != null)
                {
                    // A point shows the road at its own index plus its branch road, e.g. index 0
                    // with BranchRoad 2 shows roads 0 and 2; when BranchRoad equals the index,
                    // only one road shows.
                    m_NormalRoad[i].SetActive(i == index || i == point.BranchRoad);
                }
            }
        }
        

        // Highlights are cleared on every init; UpdateRoadHighlight sets one later.
        for (int i = 0; i < m_HighlightRoad.Length; ++i)
        {
            if (m_HighlightRoad[i] != null)
            {
                m_HighlightRoad[i].SetActive(false);
            }
        }

        m_ClickFrame.SetActive(false);

        m_Point = point;
    }

    public void OnItemClick()
    {
        if (m_Point == null)
        {
            return;
        }

        if (RoguelikePlayWindow.Instance != null)
        {
            RoguelikePlayWindow.Instance.HandleFloorPointClick(m_Point.EventId);
        }
    }

    public void UpdateRoadHighlight(int index)
    {
        // An out-of-range index leaves the current highlight unchanged.
        if (index < 0 || index >= m_HighlightRoad.Length)
        {
            return;
        }

        for (int i = 0; i < m_HighlightRoad.Length; ++i)
        {
            if (m_HighlightRoad[i] != null)
            {
                m_HighlightRoad[i].SetActive(i == index);
            }
        }
    }

    public void OnItemPress()
    {
        m_ClickFrame.SetActive(true);
    }

    public void OnItemRelease()
    {
        m_ClickFrame.SetActive(false);
    }

    public void UpdateColor(bool bHighlight)
    {
        // Dimmed points are tinted cyan on both the background and the icon, while highlighted
        // ones use white.
        m_BGSprite.color = bHighlight ? Color.white : Color.cyan;
        m_PointIcon.color = bHighlight ? Color.white : Color.cyan;
    }
}
