using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIToggle: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIToggle : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIToggle");
		createTypeMetatable(l,null, typeof(UIToggle),typeof(UIWidgetContainer));
	}
}
