/*
 * Drives the login scene's UI flow from server choice through role selection to role creation, and
 * back again. EnterShowSelectRole loads the login sub-scene first when needed, then hides the
 * server window and opens the role-select UI with its camera and music. ShowCreateRole closes that
 * UI, fills the lazily loaded creation window and moves the camera, passing TweenCreateWindow as a
 * callback. BackToSelectRole and BackCreateRole undo these steps, and BackCreateRole also drops
 * the network connection. m_RoleCreateTweenOver is true only between OnTweenCreateOver and the
 * next create, back or disable.
 */
using System;
using UnityEngine;
using System.Collections;

using System.Collections.Generic;

using Msdk;
using Games.Table;

public class LoginController : UIControllerBase<LoginController>
{
    public ServerChooseWindow serverChooseWindow;
    public GameObject RoleCreateWindowRoot;
    private RoleCreateWindow _roleCreateWindow = null;

    public UILabel version;
    //角色选择场景中使用
    public enum LoginModel
    {
        Invalid,
        RoleCreate = 1, //单阶段创角
        RoleChoose = 2,
        RoleCreateFar = 3, //开场动画前段(切回客户端远景)
        RoleCreateNear = 4,//开场动画后段(创角镜头近景)
    }

    private bool m_RoleCreateTweenOver = false;
	//创角解锁角色
    private const int UnlockHeroIndex = 3;
	/// <summary>
    /// 登录类型，0：账号密码/1：微信授权/2：QQ授权
    /// </summary>
	public static int m_LoginSelect = 0;

    /// <summary>
    /// Loads the creation window on first use: it activates the root, runs any LoadItemOnActive on
    /// it, then searches children including inactive ones. If no window is found, the field stays
    /// null and later reads try again, so callers check for null.
    /// </summary>
    public RoleCreateWindow roleCreateWindow {
        get
        {
            if (_roleCreateWindow == null)
            {
                RoleCreateWindowRoot.SetActive(true);
                LoadItemOnActive loadItem = RoleCreateWindowRoot.GetComponent<LoadItemOnActive>();
                if (loadItem != null)
                {
                    loadItem.Load();
                }
                _roleCreateWindow = RoleCreateWindowRoot.GetComponentInChildren<RoleCreateWindow>(true);
            }
            return _roleCreateWindow;
        }
    }

    public bool RoleCreateTweenOver
    {
        get
        {
            return m_RoleCreateTweenOver;
        }
    }
    
    /// <summary>
    /// 创角背景音乐
    /// </summary>
    public int m_createRoleMusic_day = 999;
    public int m_createRoleMusic_night = 9011;
    
    void Awake()
    {
        SetInstance(this);

        HideWatting();

        UIManager.CloseUI(UIInfo.ReconnectTip, false);
        UIManager.CloseUI(UIInfo.RollNotice, false);
    }

    void OnEnable()
    {
        //登陆界面清除滚屏广播和通知（减少与登陆无关的UI）
        if (GameManager.SystemRollMgr != null)
        {
            GameManager.SystemRollMgr.Clear();
            GameManager.SystemRollMgr.m_ShowingNotice = null;
        }
        RollNoticeController roller = RollNoticeController.GetInstance();
        if (roller != null)
        {
            roller.HideNotice();
        }
    }

    void Start()
    {
        //在游戏中角色分圈返回,保证端开连接
        if (!BeforeLoginSceneLogic.m_isNetConnect)
        {
            // The flag lets one return from the game keep the connection. It is cleared here, so
            // every later start of this screen disconnects.
            Network.NetworkLogic.Disconnect();
        }
        else
        {
            BeforeLoginSceneLogic.m_isNetConnect = false;
        }
        
        // The version text is a dictionary template filled with 1, 0 and the local resource
        // version, followed by '.' and the audit number. UpdateVersion rebuilds the same string.
        version.text = StrDictionary.GetClientDictionaryString("#{5073}",
            new object[] { 1, 0, Games.Utils.ReadLocalResVersion() }) +
            '.' + Games.GlobeDefine.GlobeVar.AUDITNUMBER;

        //模拟器环境，提示玩家按键转换
        Games.Utils.UseTencentEmulatorTip();
    }

    void OnDisable()
    {
        m_RoleCreateTweenOver = false;
    }
    //通知服务器关闭或连接lua错误通过此方法提示玩家重连
    public void ShowServerCloseTip(string tip = null)
    {
        serverChooseWindow.ResumeEnterGameButton();
        // The enter button is re-enabled first so the player can retry. Without a tip, a default
        // dictionary message is shown.
        MessageBoxController.OpenOK(string.IsNullOrEmpty(tip) ? StrDictionary.GetClientDictionaryString("#{40}") : tip, string.Empty);
    }

    public void HideServerChoose()
    {
        if (serverChooseWindow != null)
        {
            serverChooseWindow.gameObject.SetActive(false);
        }
    }

    public void ShowServerChoose()
    {
        if (serverChooseWindow != null)
        {
            // Resets to the first page before the window becomes visible.
            serverChooseWindow.ShowFirstWindow();
            serverChooseWindow.gameObject.SetActive(true);
        }
    }

    public void UpdateVersion()
    {
        version.text = StrDictionary.GetClientDictionaryString("#{5073}",
            new object[] { 1, 0, Games.Utils.ReadLocalResVersion() }) + 
            '.' + Games.GlobeDefine.GlobeVar.AUDITNUMBER;
    }

    #region 公共方法
    /// <summary>
    /// 隐藏服务器选择界面
    /// </summary>
    public void HideServerWindow()
    {
        //隐藏等待界面
        WattingTipController.Close();
        serverChooseWindow.gameObject.SetActive(false);
    }

    /// <summary>
    /// 显示角色选择场景
    /// </summary>
    public void ShowSelectRole()
    {
        UIManager.ShowUI(UIInfo.RoleSelectWindow, null, null, UIStack.StackType.None);

        PlatformHelper.RecordEvent("进入创角界面");


        TweenSelectWindow();

        if (LoginSceneLogic.loginScene != null)
        {
            LoginSceneLogic.loginScene.InitCameraPos();
        }

        //设置背景音乐
        if (GameManager.SoundManager != null)
        {
            // If the sound row is missing, the music stays unchanged. This is the last step, so
            // nothing else is skipped.
            Games.Table.Tab_Sounds tbSound = TableManager.GetSoundsByID(m_createRoleMusic_day, 0);
            if (tbSound == null)
            {
                return;
            }
            GameManager.SoundManager.PlayBGMusic(m_createRoleMusic_day, tbSound.FadeOutTime, tbSound.FadeInTime);
        }
    }

    /// <summary>
    /// 收到第二步开场动画剧情会回调
    /// </summary>
    public void EnterShowSelectRole()
    {
        // When a login scene exists but its sub-scene is not loaded yet, loading runs first in a
        // coroutine. Otherwise the UI opens at once.
        if (LoginSceneLogic.loginScene != null && !LoginSceneLogic.loginScene.HasLoadSubScene)
        {
            StartCoroutine(_ShowSelectRole());
        }
        else
        {
            ShowSelectRoleUI();
        }
    }

    IEnumerator _ShowSelectRole()
    {
        if (LoginSceneLogic.loginScene == null)
        {
            yield break;
        }
        // Set before CustomLoading runs. The UI opens only after loading finishes and one more
        // end-of-frame wait.
        LoginSceneLogic.loginScene.ForceLoadScene = true;

        yield return new WaitForEndOfFrame();
        yield return LoginSceneLogic.loginScene.CustomLoading();
        yield return new WaitForEndOfFrame();
        ShowSelectRoleUI();
    }

    void ShowSelectRoleUI()
    {
        HideServerWindow();
        PlatformHelper.RecordEvent("客户端请求角色列表");
        ShowSelectRole();
    }

    public static void ShowWatting()
    {
        WattingTipController.Show(5857, false, false, false);
    }

    public static void HideWatting()
    {
        WattingTipController.Close();
    }

    /// <summary>
    /// 返回选择服务器界面
    /// </summary>
    public void BackCreateRole()
    {
        Network.NetworkLogic.Disconnect();
        serverChooseWindow.gameObject.SetActive(true);
        // Uses the backing field, not the property, so going back never loads the creation window
        // just to hide it.
        if (_roleCreateWindow != null)
        {    
			_roleCreateWindow.gameObject.SetActive(false);
            _roleCreateWindow.OnClose();
        }
        m_RoleCreateTweenOver = false;
        UIManager.CloseUI(UIInfo.RoleSelectWindow, false);

        //设置背景音乐
        if (GameManager.SoundManager != null)
        {
            Games.Table.Tab_Sounds tbSound = TableManager.GetSoundsByID(Games.GlobeDefine.GlobeVar.LOGIN_DEFAULT_BG_MUSIC, 0);
            // A missing sound row returns here, which also skips the SetGroyCameraOpen(false) call
            // below.
            if (tbSound == null)
            {
                return;
            }
            GameManager.SoundManager.PlayBGMusic(Games.GlobeDefine.GlobeVar.LOGIN_DEFAULT_BG_MUSIC, tbSound.FadeOutTime, tbSound.FadeInTime);
        }

        if (LoginSceneLogic.loginScene != null)
        {
            LoginSceneLogic.loginScene.SetGroyCameraOpen(false);
        }
    }

    /// <summary>
    /// 请求创建角色返回消息
    /// </summary>
    /// <param name="selectData"></param>
    public void ShowCreateRole(SelectRoleItemUIData selectData)
    {
        UIManager.CloseUI(UIInfo.RoleSelectWindow, false);
        if (roleCreateWindow == null)
        {
            return;
        }

        // Read before InitPlayerCreateInfo replaces it, so the camera starts from the previous
        // role's index, or from -1 when no role has been shown yet.
        SelectRoleItemUIData prevData = roleCreateWindow.CurSelectRole;

        roleCreateWindow.gameObject.SetActive(true);
        roleCreateWindow.ResetTween();
        m_RoleCreateTweenOver = false;

        roleCreateWindow.InitPlayerCreateInfo(selectData);

        if (LoginSceneLogic.loginScene != null)
        {
            LoginSceneLogic.loginScene.CameraToCreate(prevData == null ? -1 : prevData.Index,
    selectData.Index, roleCreateWindow.PlayToCreateAnimation, TweenCreateWindow);
        }
    }

    void TweenCreateWindow()
    {
        if (roleCreateWindow == null)
        {
            return;
        }
        roleCreateWindow.windowTween.Play(true);
    }

    public void OnTweenCreateOver()
    {
        m_RoleCreateTweenOver = true;
        if (roleCreateWindow != null)
        {
            roleCreateWindow.UpdateSkinChooseEffect();
        }
    }


    /// <summary>
    /// 从角色创建界面点击返回
    /// </summary>
    public void BackToSelectRole()
    {
        if (LoginSceneLogic.loginScene != null)
        {
            // The camera heads back to the cutscene for RoleCreateWindow.CurIndex, with
            // TweenSelectWindow as its callback.
            LoginSceneLogic.loginScene.CameraToCutscene(RoleCreateWindow.CurIndex, TweenSelectWindow);
        }

        if (roleCreateWindow != null)
        {
			roleCreateWindow.gameObject.SetActive(false);
            roleCreateWindow.OnClose();
        }
        m_RoleCreateTweenOver = false;
        UIManager.ShowUI(UIInfo.RoleSelectWindow, null, null, UIStack.StackType.None);

        //设置背景音乐
        if (GameManager.SoundManager != null)
        {
            Games.Table.Tab_Sounds tbSound = TableManager.GetSoundsByID(m_createRoleMusic_day, 0);
            if (tbSound == null)
            {
                return;
            }
            GameManager.SoundManager.PlayBGMusic(m_createRoleMusic_day, tbSound.FadeOutTime, tbSound.FadeInTime);
        }
        
    }

    void TweenSelectWindow()
    {
    }

    /// <summary>
    ///     更新排队状态
    /// </summary>
    /// <param name="pos"></param>
    public void UpdateQueueStatus(int pos)
    {
        // Queue updates that arrive while the server window is hidden or disabled are dropped.
        if (serverChooseWindow != null && serverChooseWindow.isActiveAndEnabled)
        {
            serverChooseWindow.UpdateQueue(pos);
        }
    }

    #endregion

    /// <summary>
    /// 服务器连接断开
    /// </summary>
    public void ConnectLost()
    {
        // While the server window is open, the player only gets a retry prompt. From any later
        // screen, BackCreateRole disconnects and returns to server choice.
        if (serverChooseWindow != null && serverChooseWindow.gameObject.activeSelf)
        {
            serverChooseWindow.ResumeEnterGameButton();
            MessageBoxController.OpenOK(StrDictionary.GetClientDictionaryString("#{9554}"), string.Empty);
        }
        else
        {
            BackCreateRole();
        }
    }

    public static IEnumerator LoadTestServer()
    {
        WWW retWWWServerList = null;
        string loadPath = "zxydserverlist/serverlist/iOS_Test.txt";
        // Waits on a download started on AssetLoader.Instance, and the callback stores the result.
        yield return AssetLoader.Instance.StartCoroutine(DownloadHelper.GetCDNWWW(loadPath, delegate(WWW value)
        {
            retWWWServerList = value;
        }, 1, true));
        // A missing result, a download error or a server list that fails to parse ends the
        // coroutine without touching the UI.
        if (retWWWServerList == null)
        {
            yield break;
        }
        if (!string.IsNullOrEmpty(retWWWServerList.error))
        {
            yield break;
        }
        if (!LoginData.InitServerList(retWWWServerList.text))
        {
            yield break;
        }
        // The window is re-initialised only if a controller instance exists when the download
        // ends.
        if (null != UIControllerBase<LoginController>.Instance())
        {
            UIControllerBase<LoginController>.Instance().serverChooseWindow.InitWindow();
        }
    }

    public void OnClickTV()
    {
        Games.Utils.PlayStartCG(true);
    }

    public void SetCanBack(bool back)
    {
        // Goes through the property, so this call can load the creation window.
        if(roleCreateWindow != null)
            roleCreateWindow.SetCloseBtn(back);
    }

    public static IEnumerator BeginRequestLoginRoleData()
    {
        yield break;
    }
}
