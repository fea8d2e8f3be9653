/*
 * Gathers the reg functions of the Unity type wrappers into one array. A caller can then register
 * each wrapped UnityEngine type with a Lua state by invoking every entry with that state's
 * pointer.
 */
using System;

namespace garrobex.pandora {
[LuaBinderAttribute(0)]
public class BindUnity {


	/// <summary>
	/// Builds a new array on each call, with entries in the listed order, so Object comes before
	/// Component, Behaviour and MonoBehaviour.
	/// </summary>
	public static Action<IntPtr>[] GetBindList()
	{
		Action<IntPtr>[] list = {
			global::Lua_UnityEngine_Application.reg,
			global::Lua_UnityEngine_Object.reg,
			global::Lua_UnityEngine_AssetBundle.reg,
			global::Lua_UnityEngine_SystemInfo.reg,
			global::Lua_UnityEngine_Component.reg,
			global::Lua_UnityEngine_Behaviour.reg,
			global::Lua_UnityEngine_GameObject.reg,
			global::Lua_UnityEngine_Vector3.reg,
			global::Lua_UnityEngine_MonoBehaviour.reg,
			global::Lua_UnityEngine_Resources.reg,
			global::Lua_UnityEngine_Material.reg,
			global::Lua_UnityEngine_Texture.reg,
			global::Lua_UnityEngine_Transform.reg,
			global::Lua_UnityEngine_Color.reg,
			global::Lua_UnityEngine_Vector2.reg,
			global::Lua_UnityEngine_Vector4.reg,
		};

		return list;
	}
}
}
