using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIRect: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIRect : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIRect");
		createTypeMetatable(l,null, typeof(UIRect),typeof(MonoBehaviour));
	}
}
