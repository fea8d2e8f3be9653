using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIAtlas: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIAtlas : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIAtlas");
		createTypeMetatable(l,null, typeof(UIAtlas),typeof(MonoBehaviour));
	}
}
