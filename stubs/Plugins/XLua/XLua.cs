// Stand-in for the xLua runtime: plain, no Lua interpreter; tables keep what is set, and globals that no script defined read as null.
using System;
using System.Collections.Generic;

namespace XLua
{
    public class LuaEnv
    {
        private static readonly List<Action<LuaEnv, ObjectTranslator>> s_initers = new List<Action<LuaEnv, ObjectTranslator>>();

        private readonly ObjectTranslator m_translator = new ObjectTranslator();
        private readonly LuaTable m_global = new LuaTable();

        public LuaEnv()
        {
            foreach (Action<LuaEnv, ObjectTranslator> initer in s_initers)
                initer(this, m_translator);
        }

        public LuaTable Global { get { return m_global; } }

        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            s_initers.Add(initer);
        }

        public LuaTable NewTable()
        {
            return new LuaTable();
        }

        // Nothing is held by a Lua heap here, so there is nothing to collect.
        public void GC()
        {
        }
    }

    public class LuaTable
    {
        private readonly Dictionary<object, object> m_values = new Dictionary<object, object>();

        public void Set<TKey, TValue>(TKey key, TValue value)
        {
            m_values[key] = value;
        }

        public TValue Get<TValue>(string key)
        {
            object value;
            if (m_values.TryGetValue(key, out value) && value is TValue)
                return (TValue)value;
            return default(TValue);
        }
    }

    public class ObjectTranslator
    {
        private readonly Dictionary<Type, Action<IntPtr>> m_delayWrap = new Dictionary<Type, Action<IntPtr>>();

        // Keeps the wrapper's register function; it would run when a script first uses the type.
        public void DelayWrapLoader(Type type, Action<IntPtr> loader)
        {
            m_delayWrap[type] = loader;
        }
    }

    public enum GenFlag
    {
        No = 0,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class LuaCallCSharpAttribute : Attribute
    {
        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class CSharpCallLuaAttribute : Attribute
    {
    }
}
