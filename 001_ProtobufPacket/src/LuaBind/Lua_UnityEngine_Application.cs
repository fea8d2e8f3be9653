using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UnityEngine.Application: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UnityEngine_Application : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Application");
		createTypeMetatable(l,null, typeof(UnityEngine.Application),null);
	}
}
