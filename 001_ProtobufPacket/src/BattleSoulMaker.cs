/*
 * Each after-image is a BattleSoul held in m_Souls together with the mesh copies it owns.
 * Destroysoul is the one place that takes a soul out of the list and destroys its meshes and
 * object. Update first updates the existing souls, then, while a target is set, adds a soul once
 * the timer passes the interval; disabling destroys every soul.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Leaves after-images ("souls") of its target: while enabled, every interval it copies the
/// target's meshes into a new object at the target's pose, and each copy is destroyed when its
/// lifetime is over.
/// </summary>
public class BattleSoulMaker : MonoBehaviour
{
    public Transform target;
    public float interval = 0.1f;
    public float lifetime = 0.5f;

    private List<BattleSoul> m_Souls = new List<BattleSoul>();
    private float m_Timer;

    void OnEnable()
    {
        m_Timer = 0f;
    }

    void OnDisable()
    {
        // Destroysoul removes the first entry on each pass, so the loop ends when the list is
        // empty.
        while (m_Souls.Count > 0)
        {
            Destroysoul(m_Souls[0]);
        }
    }

    void Update()
    {
        // Goes backwards and rechecks the count so the index stays in range if the list shrinks
        // during the loop.
        for (int i = m_Souls.Count - 1; i >= 0; i--)
        {
            if (i < m_Souls.Count)
            {
                m_Souls[i].Update();
            }
        }
        if (target == null)
        {
            return;
        }
        m_Timer += Time.deltaTime;
        if (m_Timer < interval)
        {
            return;
        }
        // Reset to 0 rather than reduced, so at most one soul is made per frame: a 0.25 s frame
        // with interval 0.1 still makes one.
        m_Timer = 0f;
        MakeSoul();
    }

    void MakeSoul()
    {
        GameObject go = new GameObject("BattleSoul");
        go.transform.position = target.position;
        go.transform.rotation = target.rotation;
        BattleSoul soul = new BattleSoul(go, this, lifetime);
        foreach (MeshFilter filter in target.GetComponentsInChildren<MeshFilter>())
        {
            if (filter.sharedMesh == null)
            {
                continue;
            }
            // Each mesh is copied so the soul owns it and Destroysoul can destroy it without
            // touching the target's mesh.
            Mesh mesh = Object.Instantiate(filter.sharedMesh);
            soul.meshList.Add(mesh);
            GameObject part = new GameObject(filter.name);
            part.transform.SetParent(go.transform, false);
            part.AddComponent<MeshFilter>().sharedMesh = mesh;
            part.AddComponent<MeshRenderer>();
        }
        m_Souls.Add(soul);
    }

    public void Destroysoul(BattleSoul soul)
    {
        // A soul already removed is skipped, so destroying it twice does nothing.
        if (!m_Souls.Remove(soul))
        {
            return;
        }
        foreach (Mesh mesh in soul.meshList)
        {
            Object.Destroy(mesh);
        }
        soul.meshList.Clear();
        Object.Destroy(soul.go);
    }
}
