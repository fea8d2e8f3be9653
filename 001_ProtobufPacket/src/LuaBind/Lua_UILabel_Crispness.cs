using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UILabel.Crispness: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UILabel_Crispness : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UILabel.Crispness");
	}
}
