/*
 * Exposes a UIIconDescriptionPartner component to Lua. Each static callback reads the target
 * object from Lua stack slot 1 through checkSelf and reads any arguments from slots 2 and up. It
 * then acts on the object and pushes true as a success flag before any result. The returned
 * integer is the number of values pushed, as Lua C functions require. Any exception skips those
 * pushes, and the result of error(l,e) is returned instead. reg must run against a live Lua state
 * to build the type table that links these callbacks to member names.
 */
using System;
using garrobex.pandora;
using UnityEngine;
using UnityEngine.UI;

public class Lua_com_tencent_pandora_UIIconDescriptionPartner : garrobex.pandora.LuaObject {

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ApplyDescription(IntPtr l) {
		try {
			garrobex.pandora.UIIconDescriptionPartner self=(garrobex.pandora.UIIconDescriptionPartner)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			self.ApplyDescription(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ItemPath(IntPtr l) {
		// A getter returns 2 because Lua receives the flag first and then the current ItemPath
		// string.
		try {
			garrobex.pandora.UIIconDescriptionPartner self=(garrobex.pandora.UIIconDescriptionPartner)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ItemPath);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ItemPath(IntPtr l) {
		// A setter takes the new value from slot 2 and gives back only the flag.
		try {
			garrobex.pandora.UIIconDescriptionPartner self=(garrobex.pandora.UIIconDescriptionPartner)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.ItemPath=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_defaultItemPath(IntPtr l) {
		try {
			garrobex.pandora.UIIconDescriptionPartner self=(garrobex.pandora.UIIconDescriptionPartner)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.defaultItemPath);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_defaultItemPath(IntPtr l) {
		try {
			garrobex.pandora.UIIconDescriptionPartner self=(garrobex.pandora.UIIconDescriptionPartner)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.defaultItemPath=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"garrobex.pandora.UIIconDescriptionPartner");
		addMember(l,ApplyDescription);
		// Each property pairs its getter with its setter under the name that Lua scripts use.
		addMember(l,"ItemPath",get_ItemPath,set_ItemPath,true);
		addMember(l,"defaultItemPath",get_defaultItemPath,set_defaultItemPath,true);
		createTypeMetatable(l,null, typeof(garrobex.pandora.UIIconDescriptionPartner),typeof(UnityEngine.MonoBehaviour));
	}
}
