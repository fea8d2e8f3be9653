using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UITexture: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UITexture : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITexture");
		createTypeMetatable(l,null, typeof(UITexture),typeof(UIBasicSprite));
	}
}
