using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIInput: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIInput : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIInput");
		createTypeMetatable(l,null, typeof(UIInput),typeof(MonoBehaviour));
	}
}
