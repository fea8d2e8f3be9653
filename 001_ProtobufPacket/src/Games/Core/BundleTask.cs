using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public delegate void DelBundleLoadFinish(BundleTask task);

/// <summary>
/// A batch of assets to load, each with a tag, and the call made once all are loaded. A coroutine
/// can wait for it: it is done when AssetManager has finished it.
/// </summary>
public class BundleTask : IEnumerator
{
    public enum BundleType
    {
        COMMON,
        UI,
        EFFECT,
    }

    public class Unit
    {
        public BundleType type;
        public string path;
        public string tag;
        public bool bCache;
        public Object result;
    }

    public int queue = 0;
    public List<Unit> units = new List<Unit>();
    public bool isDone { get; private set; }
    private List<object> m_Params = new List<object>();
    private DelBundleLoadFinish m_OnFinish;

    public BundleTask(DelBundleLoadFinish onFinish)
    {
        m_OnFinish = onFinish;
    }

    public void Add(BundleType type, string path, string tag = "", bool bCache = true)
    {
        units.Add(new Unit { type = type, path = path, tag = tag, bCache = bCache });
    }

    public void AddParam(object param)
    {
        m_Params.Add(param);
    }

    public object GetParamByIndex(int index)
    {
        return index >= 0 && index < m_Params.Count ? m_Params[index] : null;
    }

    // the first asset loaded
    public Object GetFinishObj()
    {
        return units.Count > 0 ? units[0].result : null;
    }

    public Object GetFinishObjByTag(string tag)
    {
        foreach (Unit unit in units)
        {
            if (unit.tag == tag)
            {
                return unit.result;
            }
        }
        return null;
    }

    public void Finish()
    {
        isDone = true;
        if (null != m_OnFinish)
        {
            m_OnFinish(this);
        }
    }

    public object Current { get { return null; } }
    public bool MoveNext() { return !isDone; }
    public void Reset() { }
}
