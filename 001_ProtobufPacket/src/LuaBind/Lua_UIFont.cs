using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIFont: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIFont : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIFont");
		createTypeMetatable(l,null, typeof(UIFont),typeof(MonoBehaviour));
	}
}
