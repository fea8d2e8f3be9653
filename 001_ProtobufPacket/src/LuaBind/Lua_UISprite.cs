using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UISprite: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UISprite : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UISprite");
		createTypeMetatable(l,null, typeof(UISprite),typeof(UIBasicSprite));
	}
}
