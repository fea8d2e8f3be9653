/*
 * A static constructor adds a LuaEnv initializer that maps LuaTabReader and LuaGlobalFunc to their
 * generated wrapper registration methods.
 */
namespace XLua.CSObjectWrap
{
    using System;

	public class XLua_Gen_Initer_Register__
	{
	    static Action<IntPtr> fwf;
	    static Action<IntPtr> fwg;
		static XLua_Gen_Initer_Register__()
		{
			LuaEnv.AddIniter((luaenv, translator) => 
			{
				// DelayWrapLoader stores each loader against its type instead of registering it at
				// once.
				translator.DelayWrapLoader(typeof(LuaTabReader), (System.Action<System.IntPtr>)LuaTabReaderWrap.__Register);
				translator.DelayWrapLoader(typeof(LuaGlobalFunc), (System.Action<System.IntPtr>)LuaGlobalFuncWrap.__Register);
			});
		}
	}
}
