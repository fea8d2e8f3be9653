/*
 * Singleton that sorts registered NameBoards from farthest to nearest and gives them rising depth
 * bands, so nearer boards draw on top. LateUpdate re-sorts only when a board was added or removed,
 * or when the camera moved more than 0.1 units (a squared distance over 0.01). Board movement
 * alone does not trigger a re-sort. Destroyed boards are pruned after each depth pass.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Games.LogicObj;
using Games.Util;


public class NameBordMgr : MonoBehaviour
{
    public static NameBordMgr Ins;

    List<NameBoard> m_AllBoards;

    void Awake()
    {
        Ins = this;
        m_AllBoards = new List<NameBoard>();
    }

    void OnDestroy()
    {
        Ins = null;
    }

    /// <summary>
    /// Duplicates are ignored. Before Awake the list is null and the call is a no-op.
    /// </summary>
    public void AddNameBoard(NameBoard nameBoard)
    {
        if (m_AllBoards == null)
            return;

        if (m_AllBoards.Contains(nameBoard))
            return;

        m_AllBoards.Add(nameBoard);
        dirty = true;
    }

    public void RemoveNameBoard(NameBoard nameBoard)
    {
        if (m_AllBoards == null)
            return;

        m_AllBoards.Remove(nameBoard);
        dirty = true;
    }

    public void Resort()
    {
        m_AllBoards.Sort(Comparison);
    }

    /// <summary>
    /// Descending squared distance with nulls last. For example, 25 sorts before 4, so the farther
    /// board gets the lower depth.
    /// </summary>
    int Comparison(NameBoard n1, NameBoard n2)
    {
        if (n1 == null && n2 == null)
            return 0;

        if (n1 == null)
            return 1;

        if (n2 == null)
            return -1;

        return n2.SqrDistanceToCamera.CompareTo(n1.SqrDistanceToCamera);
    }

    Vector3 lastCamPos;
    bool dirty = true;
    void LateUpdate()
    {
        if (null == GameManager.CurScene)
            return;

        Transform cameraTransform = NameBoard.GetCameraTrans();
        if (cameraTransform == null)
            return;

        Vector3 curCamPos = cameraTransform.position;

        if ((curCamPos - lastCamPos).sqrMagnitude > 0.01f)
        {
            dirty = true;
        }

        if (!dirty)
            return;

        Resort();

        int len = m_AllBoards.Count;
        for (int i = 0; i < len; i++)
        {
            NameBoard nameBoard = m_AllBoards[i];
            if (nameBoard != null)
            {
                // Depths start at 1, so the farthest board gets band 100 to 199.
                nameBoard.ApplyDepth(i + 1);
            }
        }

        // Pruning after the depth pass is harmless, because nulls were sorted to the end and took
        // only the last indices.
        m_AllBoards.RemoveAll(Match);

        lastCamPos = curCamPos;
        dirty = false;
    }

    bool Match(NameBoard nameBoard)
    {
        // Unity's overloaded null check also matches destroyed objects.
        return nameBoard == null || nameBoard.gameObject == null;
    }
}
