/*
 * Tracks one spawned object and its meshes, adding frame time in Update until it passes the
 * lifetime, then asking the owning maker to destroy this soul.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleSoul
{
    public GameObject go;
    public List<Mesh> meshList = new List<Mesh>();
    private BattleSoulMaker m_Maker;
    private float timer;
    private float lifetime;

    public BattleSoul(GameObject obj, BattleSoulMaker maker, float life)
    {
        go = obj;
        m_Maker = maker;
        lifetime = life;
    }

    public void Update()
    {
        timer += Time.deltaTime;
        if (timer > lifetime)
        {
            m_Maker.Destroysoul(this);
        }
    }
}
