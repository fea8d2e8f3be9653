using UnityEngine;

// GameManager's services: the player's data, the managers and windows kept on the host object, the
// location service and the Lua environment.
public static partial class GameManager
{
    public static PlayerData PlayerDataPool { get; private set; }
    public static NPCMiscManager m_NPCMiscManager { get; private set; }
    public static AccountRoleManager AccountRoleManager { get; private set; }
    public static DeviceStatusWindow m_DeviceStatusWindow { get; private set; }
    public static TencentLocationService m_LocationService { get; private set; }
    public static XLua.LuaEnv L { get; private set; }
    // the loading screen of the scene changes (LoadingController.Ins is set only while it shows)
    private static LoadingController m_Loading;

    static partial void InitServices(GameObject host)
    {
        m_NPCMiscManager = host.AddComponent<NPCMiscManager>();
        AccountRoleManager = host.AddComponent<AccountRoleManager>();
        // counts the server time on and watches the connection
        m_DeviceStatusWindow = host.AddComponent<DeviceStatusWindow>();
        m_LocationService = host.AddComponent<TencentLocationService>();
        // the pictures of chat and shares: their upload to the picture cloud
        host.AddComponent<UploadImageManager>();
        host.AddComponent<PicCloud>();
        L = new XLua.LuaEnv();
        // the loading screen, with its own camera (Camera-Loading), kept across the scenes
        GameObject loading = Games.AssetManager.LoadObj("UI/LoadingRoot");
        if (null != loading)
        {
            GameObject.DontDestroyOnLoad(loading);
            m_Loading = loading.GetComponent<LoadingController>();
        }
    }

    static partial void ResetPlayerData()
    {
        PlayerDataPool = new PlayerData();
    }

    static partial void ShowLoading(bool bShow, int sceneId)
    {
        if (null != m_Loading)
        {
            m_Loading.ShowLoading(bShow, bShow ? 0f : 1f, sceneId);
        }
    }
}
