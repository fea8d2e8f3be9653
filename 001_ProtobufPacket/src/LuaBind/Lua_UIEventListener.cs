using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIEventListener: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIEventListener : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIEventListener");
		createTypeMetatable(l,null, typeof(UIEventListener),typeof(MonoBehaviour));
	}
}
