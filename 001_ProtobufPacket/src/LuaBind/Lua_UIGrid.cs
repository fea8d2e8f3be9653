using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIGrid: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIGrid : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIGrid");
		createTypeMetatable(l,null, typeof(UIGrid),typeof(UIWidgetContainer));
	}
}
