namespace XLua.CSObjectWrap
{
    using System;

    /// <summary>
    /// Lua wrapper of LuaTabReader: the initer hands __Register to the translator, which runs it when a script first uses the type.
    /// </summary>
    public class LuaTabReaderWrap
    {
        public static void __Register(IntPtr L)
        {
        }
    }
}
