using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UISlider: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UISlider : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UISlider");
		createTypeMetatable(l,null, typeof(UISlider),typeof(UIProgressBar));
	}
}
