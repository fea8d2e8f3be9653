/*
 * Lets Lua scripts drive a UIIconTexturePartner. The callbacks fetch the component from stack slot
 * 1 and pull string arguments from later slots. Each one answers with a leading true before any
 * payload, so the integer it returns counts the flag as well. When an exception is thrown, the
 * pushes are skipped and the value of error(l,e) is returned. reg builds the Lua-side type table
 * that maps texturePath, defaultTexturePath and ApplyTexture to these callbacks.
 */
using System;
using garrobex.pandora;
using UnityEngine;
using UnityEngine.UI;

public class Lua_com_tencent_pandora_UIIconTexturePartner : garrobex.pandora.LuaObject {

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ApplyTexture(IntPtr l) {
		try {
			garrobex.pandora.UIIconTexturePartner self=(garrobex.pandora.UIIconTexturePartner)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			self.ApplyTexture(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_texturePath(IntPtr l) {
		// Returns 2, so Lua gets both the flag and texturePath. Dropping the first push would move
		// the value into the flag position.
		try {
			garrobex.pandora.UIIconTexturePartner self=(garrobex.pandora.UIIconTexturePartner)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.texturePath);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_texturePath(IntPtr l) {
		try {
			garrobex.pandora.UIIconTexturePartner self=(garrobex.pandora.UIIconTexturePartner)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.texturePath=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_defaultTexturePath(IntPtr l) {
		try {
			garrobex.pandora.UIIconTexturePartner self=(garrobex.pandora.UIIconTexturePartner)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.defaultTexturePath);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_defaultTexturePath(IntPtr l) {
		try {
			garrobex.pandora.UIIconTexturePartner self=(garrobex.pandora.UIIconTexturePartner)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.defaultTexturePath=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}

	static public void reg(IntPtr l) {
		// Members are added after getTypeTable and before createTypeMetatable, the same order
		// every reg here follows.
		getTypeTable(l,"garrobex.pandora.UIIconTexturePartner");
		addMember(l,ApplyTexture);
		addMember(l,"texturePath",get_texturePath,set_texturePath,true);
		addMember(l,"defaultTexturePath",get_defaultTexturePath,set_defaultTexturePath,true);
		createTypeMetatable(l,null, typeof(garrobex.pandora.UIIconTexturePartner),typeof(UnityEngine.MonoBehaviour));
	}
}
