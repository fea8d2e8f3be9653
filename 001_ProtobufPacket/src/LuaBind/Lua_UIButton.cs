using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIButton: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIButton : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIButton");
		createTypeMetatable(l,null, typeof(UIButton),typeof(UIWidgetContainer));
	}
}
