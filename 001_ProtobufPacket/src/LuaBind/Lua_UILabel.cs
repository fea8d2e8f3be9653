using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UILabel: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UILabel : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UILabel");
		createTypeMetatable(l,null, typeof(UILabel),typeof(UIWidget));
	}
}
