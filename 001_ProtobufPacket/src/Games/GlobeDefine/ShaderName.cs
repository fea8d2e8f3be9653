/*
 * Groups role shader path strings under named constants so every caller uses one spelling.
 */
using UnityEngine;

namespace Games.GlobeDefine {
	public class ShaderName {
        public const string Outline = "KP/Role/Outline";
        public const string Role = "KP/Role/Role_testxp";
        public const string RoleAlpha = "KP/Role/Role_testxp_alpha";
        public const string RolePreview = "KP/Role/Role_Preview";		
	}
}
