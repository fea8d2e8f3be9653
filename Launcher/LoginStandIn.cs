// Stand-in for the player at the login windows, which can't open here (their prefabs are not written): picks the server and enters as ServerChooseWindow would.
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;

public class LoginStandIn : MonoBehaviour
{
    public const string DefaultAccount = "local_player";
    public const string DefaultRoleName = "Player";
    bool m_Started;

    void Update()
    {
        if (m_Started || GameManager.LoadingScene || !(GameManager.CurScene is LoginSceneLogic))
            return;
        m_Started = true;
        // the server last entered, else the first of the list (ServerChooseWindow's choice)
        LoginData.ServerListData server = null;
        if (!LoginData.dicServerList.TryGetValue(PlayerPreferenceData.LastServer, out server))
        {
            foreach (KeyValuePair<int, LoginData.ServerListData> pair in LoginData.dicServerList)
            {
                server = pair.Value;
                PlayerPreferenceData.LastServer = pair.Key;
                break;
            }
        }
        if (server == null)
        {
            Debug.LogError("login: the server list is empty");
            return;
        }
        LoginData.selectedServer = server;
        if (string.IsNullOrEmpty(PlayerPreferenceData.LastAccount))
            PlayerPreferenceData.LastAccount = DefaultAccount;
        Debug.Log("login: " + PlayerPreferenceData.LastAccount + " to " + server.ip + ":" + server.port);
        NetManager.Instance().ConnectToServer(server.ip, server.port, true, OnConnect);
    }

    // as ServerChooseWindow.OnConnectServerOK: the login goes once the server's session is in
    void OnConnect(bool bSuccess)
    {
        if (!bSuccess)
        {
            Debug.LogError("login: can not connect");
            return;
        }
        GC_SESSION_Handler.DelSendLoginPacketFuc = delegate ()
        {
            LoginData.SendLogin(OnLoginResult, true);
        };
    }

    // a new account makes its role (RoleCreateWindow); the server then moves it into its scene
    void OnLoginResult(bool bSuccess, ProtobufPacket.RESULT serverErrorCode, int sdkErrorCode, int validateErrorCode, string sdkErrorMsg, string serverErrorMsg, string noPlayMsg)
    {
        Debug.Log("login: " + (bSuccess ? "ok" : "failed " + serverErrorCode));
        if (bSuccess && LoginData.user == null)
            LoginData.sendCreateUser(DefaultRoleName, 0, null, -1, OnLoginResult);
    }
}
