using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIWidgetContainer: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIWidgetContainer : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIWidgetContainer");
		createTypeMetatable(l,null, typeof(UIWidgetContainer),typeof(MonoBehaviour));
	}
}
