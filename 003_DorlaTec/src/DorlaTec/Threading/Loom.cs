using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

using DorlaTec.Threading;

/// <summary>
/// Runs work on the thread pool and hands results back to the main thread, where the hidden host's
/// Update runs what was queued, in queue order.
/// </summary>
public class Loom : MonoBehaviour
{
	private readonly List<Action> m_queued = new List<Action>();
	private readonly List<Action> m_running = new List<Action>();

	/// <summary>
	/// Called on the main thread: it also makes the host, so that later QueueOnMainThread calls from
	/// the pool find it. The map's Singleton makes a MonoBehaviour on a hidden object; the global
	/// Singleton of the game would not.
	/// </summary>
	public static void RunAsync(Action action)
	{
		Loom host = DorlaTec.Network.Singleton<Loom>.Instance;
		WorkTaskItem item = new WorkTaskItem(action);
		ThreadPool.QueueUserWorkItem(state => item.run());
	}

	public static void QueueOnMainThread(Action action)
	{
		Loom host = DorlaTec.Network.Singleton<Loom>.Instance;
		lock (host.m_queued)
		{
			host.m_queued.Add(action);
		}
	}

	void Update()
	{
		lock (m_queued)
		{
			m_running.AddRange(m_queued);
			m_queued.Clear();
		}
		for (int i = 0; i < m_running.Count; i++)
		{
			m_running[i]();
		}
		m_running.Clear();
	}
}
