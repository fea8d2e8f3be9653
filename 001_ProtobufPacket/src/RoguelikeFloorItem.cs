/*
 * Lays out one floor of the roguelike map as a row of point items in a UIGrid and colours them by
 * whether the player can move there. UpdatePointItemColor reads the floor position stored by the
 * last Init or InitBeginFloor, where -1 marks the starting floor that shows only the centre point.
 * Lookups by event ID or by index let other code find a point item on this floor.
 */
using UnityEngine;
using Games.GlobeDefine;

public class RoguelikeFloorItem : MonoBehaviour
{
    public RoguelikeFloorPointItem[] m_PointItem;

    public UIGrid m_PointGrid;

    private ProtobufPacket._RoguelikeFloor m_Floor;
    /// <summary>
    /// Stays -1 until Init stores a position, and also serves as the starting-floor marker.
    /// </summary>
    private int m_FloorPos = -1;

    public void InitBeginFloor()
    {
        // Without a centre slot there is nothing to show, and the floor is left as it was.
        if (m_PointItem.Length <= (int)GlobeVar.ROGUELIKE_FLOORPOINT.ROGUELIKE_FLOORPOINT_CENTER)
        {
            return;
        }

        for (int i = 0; i < m_PointItem.Length; ++i)
        {
            m_PointItem[i].gameObject.SetActive(false);
        }

        m_PointItem[(int)GlobeVar.ROGUELIKE_FLOORPOINT.ROGUELIKE_FLOORPOINT_CENTER].gameObject.SetActive(true);
        m_PointItem[(int)GlobeVar.ROGUELIKE_FLOORPOINT.ROGUELIKE_FLOORPOINT_CENTER].InitBeginPoint();

        m_PointGrid.Reposition();

        m_Floor = null;
        m_FloorPos = -1;
    }

	public void Init(ProtobufPacket._RoguelikeFloor floor, int nFloorPos)
    {
        if (floor == null)
        {
            return;
        }

        for (int i = 0; i < m_PointItem.Length; ++i)
        {
            m_PointItem[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < floor.PointList.Count && i < m_PointItem.Length; ++i)
        {
            // A null point or an event ID of -1 ends the floor's point list; later points are not
            // shown.
            if (floor.PointList[i] == null || floor.PointList[i].EventId == -1)
            {
                break;
            }

            m_PointItem[i].gameObject.SetActive(true);
            m_PointItem[i].Init(floor.PointList[i], nFloorPos, i);
        }

        m_PointGrid.Reposition();

        m_Floor = floor;
        m_FloorPos = nFloorPos;
    }

    public RoguelikeFloorPointItem GetPointItemByEventId(int nEventId, out int nPointIndex)
    {
        // Stays -1 when no item has the event ID.
        nPointIndex = -1;

        for (int i = 0; i < m_PointItem.Length; ++i)
        {
            if (m_PointItem[i].GetEventId() ==  nEventId)
            {
                nPointIndex = i;
                return m_PointItem[i];
            }
        }

        return null;
    }

    public RoguelikeFloorPointItem GetPointItemByIndex(int nPointIndex)
    {
        if (nPointIndex < 0 || nPointIndex >= m_PointItem.Length)
        {
            return null;
        }

        return m_PointItem[nPointIndex];
    }

    public void UpdatePointItemColor()
    {
        if (m_FloorPos == -1) //初始层
        {
            if (m_PointItem.Length <= (int)GlobeVar.ROGUELIKE_FLOORPOINT.ROGUELIKE_FLOORPOINT_CENTER)
            {
                return;
            }

            m_PointItem[(int)GlobeVar.ROGUELIKE_FLOORPOINT.ROGUELIKE_FLOORPOINT_CENTER].UpdateColor(false);
        }
        else if (m_FloorPos == 1)  //起点层
        {
            // On the first floor, points are highlighted only while CurFloor is still 0.
            for (int i = 0; i < m_PointItem.Length; ++i)
            {
                m_PointItem[i].UpdateColor(GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor == 0);
            }
        }
        else if (m_FloorPos == GlobeVar._GameConfig.m_nRoguelikeFloorMax)  //终点层
        {
            if (m_PointItem.Length <= 0)
            {
                return;
            }

            // The last floor's single point is lit only when the player stands on the floor just
            // before it.
            m_PointItem[0].UpdateColor(
                GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor == GlobeVar._GameConfig.m_nRoguelikeFloorMax - 1);
        }
        else   //正常层
        {
            // Example: CurFloor 3, RoadIndex 1 and a current point with BranchRoad 2 highlight
            // items 1 and 2 on floor 4 and dim item 0; every item on any other floor is dimmed.
            for (int i = 0; i < m_PointItem.Length; ++i)
            {
                bool bHighlight = true;
                if (m_FloorPos != GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor + 1)
                {
                    bHighlight = false;
                }
                else if (i != GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.RoadIndex)
                {
                    ProtobufPacket._RoguelikePoint point = GameManager.PlayerDataPool.RoguelikeData.GetCurFloorPoint();
                    // With no current point, only the floor check applies, and every item on the
                    // next floor stays highlighted.
                    if (point != null && i != point.BranchRoad)
                    {
                        bHighlight = false;
                    }
                }

                m_PointItem[i].UpdateColor(bHighlight);
            }
        }
    }
}
