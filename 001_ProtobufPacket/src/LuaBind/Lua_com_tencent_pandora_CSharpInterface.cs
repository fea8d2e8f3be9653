using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for com.tencent.pandora.CSharpInterface: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_com_tencent_pandora_CSharpInterface : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"com.tencent.pandora.CSharpInterface");
	}
}
