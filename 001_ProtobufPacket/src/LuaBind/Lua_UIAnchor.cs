using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIAnchor: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIAnchor : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIAnchor");
		createTypeMetatable(l,null, typeof(UIAnchor),typeof(MonoBehaviour));
	}
}
