using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UnityEngine.GameObject: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UnityEngine_GameObject : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.GameObject");
		createTypeMetatable(l,null, typeof(UnityEngine.GameObject),typeof(UnityEngine.Object));
	}
}
