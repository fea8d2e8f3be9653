using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UnityEngine.Behaviour: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UnityEngine_Behaviour : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.Behaviour");
		createTypeMetatable(l,null, typeof(UnityEngine.Behaviour),typeof(Component));
	}
}
