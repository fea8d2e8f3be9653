// Stand-in for SomaSim.Collections' LRUCache: a small working least-recently-used cache that hands evicted values to evictEvent.
using System;
using System.Collections.Generic;

namespace SomaSim.Collections
{
    public class LRUCache<TKey, TValue>
    {
        private readonly int m_capacity;
        private readonly LinkedList<KeyValuePair<TKey, TValue>> m_order = new LinkedList<KeyValuePair<TKey, TValue>>();
        private readonly Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>> m_nodes = new Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>>();

        public event Action<TValue> evictEvent;

        public LRUCache(int capacity)
        {
            m_capacity = capacity;
        }

        // Returns the value and marks it most recently used, or default when the key is absent.
        public TValue Get(TKey key)
        {
            LinkedListNode<KeyValuePair<TKey, TValue>> node;
            if (!m_nodes.TryGetValue(key, out node))
                return default(TValue);
            m_order.Remove(node);
            m_order.AddFirst(node);
            return node.Value.Value;
        }

        // Adds or replaces the value; past the capacity the least recently used entry is evicted.
        public void Add(TKey key, TValue value)
        {
            LinkedListNode<KeyValuePair<TKey, TValue>> node;
            if (m_nodes.TryGetValue(key, out node))
                m_order.Remove(node);
            node = m_order.AddFirst(new KeyValuePair<TKey, TValue>(key, value));
            m_nodes[key] = node;
            while (m_order.Count > m_capacity && m_order.Count > 0)
            {
                LinkedListNode<KeyValuePair<TKey, TValue>> last = m_order.Last;
                m_order.RemoveLast();
                m_nodes.Remove(last.Value.Key);
                if (evictEvent != null)
                    evictEvent(last.Value.Value);
            }
        }

        // Drops every entry without calling evictEvent.
        public void Clear()
        {
            m_order.Clear();
            m_nodes.Clear();
        }

        // Drops every entry, handing each value to evictEvent.
        public void RemoveAllAndCallDelegate()
        {
            List<TValue> values = new List<TValue>();
            foreach (KeyValuePair<TKey, TValue> pair in m_order)
                values.Add(pair.Value);
            Clear();
            if (evictEvent == null)
                return;
            foreach (TValue value in values)
                evictEvent(value);
        }
    }
}
