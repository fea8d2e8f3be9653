using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIProgressBar: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIProgressBar : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIProgressBar");
		createTypeMetatable(l,null, typeof(UIProgressBar),typeof(UIWidgetContainer));
	}
}
