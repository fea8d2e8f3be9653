using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UITweener: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UITweener : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UITweener");
		createTypeMetatable(l,null, typeof(UITweener),typeof(MonoBehaviour));
	}
}
