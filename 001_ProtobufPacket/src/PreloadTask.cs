/*
 * Holds three helpers for asset loading. The first is a bundle task whose completion callback is
 * always AssetManager.OnPreloadDone. The second is a most-recently-used list of names capped at a
 * fixed size. The third is a priority queue that serves the smallest priority number first and
 * keeps insertion order within one priority.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class PreloadTask : BundleTask
{
    public bool isStrongCache = false;

    /// <summary>
    /// One static delegate is shared by every instance and passed to the base constructor.
    /// </summary>
    static DelBundleLoadFinish bef = new DelBundleLoadFinish(AssetManager.OnPreloadDone);
    public PreloadTask()
        : base(bef)
    {

    }
}

/// <summary>
/// 最近使用队列，最近使用的在队头
/// </summary>
public class FreqQueue
{
    public FreqQueue(int maxSize)
    {
        this.maxSize = maxSize;
        q = new List<string>(maxSize);
    }

    private List<string> q;
    public int maxSize { get; private set; }

    public void Clear()
    {
        q.Clear();
    }

    /// <summary>
    /// Moves or adds the name to the front and drops the oldest from the tail when over capacity;
    /// with maxSize 2, Use(a), Use(b), Use(a), Use(c) leaves [c, a].
    /// </summary>
    public void Use(string name)
    {
        q.Remove(name);
        q.Insert(0, name);

        if (q.Count > maxSize)
        {
            q.RemoveAt(q.Count - 1);
        }
    }

    public bool Contains(string name)
    {
        return q.Contains(name);
    }

    public string Peek()
    {
        if (q.Count <= 0)
        {
            return null;
        }
        return q[0];
    }
}

/// <summary>
/// 优先队列
/// </summary>
public class PriorityQueue<T>
{
    public PriorityQueue()
    {
        // SortedList keeps keys ascending, so Values[0] is the queue for the lowest number;
        // Enqueue(2,x), Enqueue(1,y), Enqueue(1,z) then dequeues y, z, x.
        pq = new SortedList<int, Queue<T>>();
    }

    private SortedList<int, Queue<T>> pq;

    public void Enqueue(int priority, T obj)
    {
        Queue<T> qObjs;
        if (!pq.TryGetValue(priority, out qObjs))
        {
            qObjs = new Queue<T>();
            pq.Add(priority, qObjs);
        }
        qObjs.Enqueue(obj);
    }

    public T Dequeue()
    {
        // Dequeue leaves a priority's queue in the list after taking its last item, so Dequeue,
        // Peek and IsEmpty purge empty queues first.
        MakeValid();
        if (pq.Count <= 0)
        {
            throw new System.Exception("priority queue is empty.");
        }
        Queue<T> q = pq.Values[0];	//最高优先级的队列
        if (q.Count <= 0)
        {
            pq.RemoveAt(0);
        }
        return q.Dequeue();
    }

    public T Peek()
    {
        MakeValid();
        if (pq.Count <= 0)
        {
            throw new System.Exception("priority queue is empty.");
        }
        Queue<T> q = pq.Values[0];	//最高优先级的队列
        return q.Peek();
    }

    /// <summary>
    /// 去掉空队列
    /// </summary>
    private void MakeValid()
    {
        while (pq.Count > 0)
        {
            Queue<T> q = pq.Values[0];	//最高优先级的队列
            if (q.Count <= 0)
            {
                pq.RemoveAt(0);
            }
            else
            {
                return;
            }
        }
    }

    public void Clear()
    {
        pq.Clear();
    }

    public bool IsEmpty()
    {
        MakeValid();
        return pq.Count == 0;
    }
}
