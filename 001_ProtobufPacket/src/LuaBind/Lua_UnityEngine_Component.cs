using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UnityEngine.Component: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UnityEngine_Component : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Component");
		createTypeMetatable(l,null, typeof(UnityEngine.Component),typeof(UnityEngine.Object));
	}
}
