using Games.LogicObj;
using UnityEngine;

/// <summary>
/// The head info over a battle position marker; its lock widget is what the tutorial points at.
/// </summary>
public class BattleHeadInfoPos : MonoBehaviour
{
    public UIWidget m_LockWidget;

    private Obj_BattlePos m_BattlePos;

    public void Init(Obj_BattlePos battlePos)
    {
        m_BattlePos = battlePos;
    }

    public UIWidget GetLockWidget()
    {
        return m_LockWidget;
    }
}
