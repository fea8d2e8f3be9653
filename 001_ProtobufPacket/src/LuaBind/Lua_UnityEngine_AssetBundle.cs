using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UnityEngine.AssetBundle: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UnityEngine_AssetBundle : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityEngine.AssetBundle");
		createTypeMetatable(l,null, typeof(UnityEngine.AssetBundle),typeof(UnityEngine.Object));
	}
}
