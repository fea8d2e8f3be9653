using System.Collections.Generic;
using Games.LogicObj;
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// Real-time movement of another player: the server's move messages queue up in order, and a
/// stop message drops what is queued and stops the player where it stands.
/// </summary>
public class AutoMove : MonoBehaviour
{
    private Queue<GC_RT_MOVE> m_MovePoints = new Queue<GC_RT_MOVE>();

    public void InsertAutoMovePoint(GC_RT_MOVE packet)
    {
        m_MovePoints.Enqueue(packet);
    }

    public void InterruptMove(GC_RT_STOP packet)
    {
        m_MovePoints.Clear();
        Obj_Char owner = GetComponent<Obj_Char>();
        if (owner != null)
        {
            owner.StopMove();
        }
    }
}
