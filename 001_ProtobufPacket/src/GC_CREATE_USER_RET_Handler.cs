/*
 * On a successful create-user result, stores the returned user as the logged-in user, sends the
 * role-creation tracking event and notifies the SDK event manager. On failure it shows the result
 * dictionary text for the code, or nothing if the code has no entry.
 */
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class GC_CREATE_USER_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CREATE_USER_RET packet)
    {
        if ((int)packet.result == (int)StatusCode.Success)
        {
            // A success without has_user leaves LoginData.user unchanged.
            if (packet.has_user)
            {
                LoginData.user = packet.user;

                Create_role_BI(LoginData.user, LoginData.selectedServer); // 创建角色成功报名服

                ElviLix.SDKEventManager.CreateRole();
            }
        }
        else
        {
            string errString = string.Empty;
            int retCode = (int)packet.result;
            Tab_ResultDictionary result = TableManager.GetResultDictionaryByID(retCode, 0);
            if (result != null)
            {
                errString += result.StrDictionary;
                Games.Utils.CenterNotice(errString);
            }
        }   
    }


    public static void Create_role_BI(ProtobufPacket._User user, LoginData.ServerListData serverData)
    {
		PlatformHelper.TrackEventUser( "trackEventRoleCreate", "Create_role" );
    }
}
