using System;
using garrobex.pandora;
using UnityEngine;

/// <summary>
/// Lua binding for System.Collections.Generic.List<System.Collections.Generic.Dictionary<System.String,System.String>>: registers the type's table under its name; this build exposes none of its members to scripts.
/// </summary>
public class Lua_System_Collections_Generic_List_1_Dictionary_System_String_System_String_ : garrobex.pandora.LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.Collections.Generic.List<System.Collections.Generic.Dictionary<System.String,System.String>>");
		createTypeMetatable(l,null, typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<System.String,System.String>>),null);
	}
}
