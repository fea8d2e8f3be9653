using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIBasicSprite: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIBasicSprite : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIBasicSprite");
		createTypeMetatable(l,null, typeof(UIBasicSprite),typeof(UIWidget));
	}
}
