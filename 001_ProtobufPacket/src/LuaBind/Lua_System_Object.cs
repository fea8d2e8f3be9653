using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for System.Object: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_System_Object : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.Object");
		createTypeMetatable(l,null, typeof(System.Object),null);
	}
}
