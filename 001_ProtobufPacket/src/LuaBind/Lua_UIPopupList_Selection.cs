using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for UIPopupList.Selection: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_UIPopupList_Selection : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"UIPopupList.Selection");
	}
}
