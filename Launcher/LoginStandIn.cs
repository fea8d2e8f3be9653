// Stand-in for the player at the login windows: presses, as each window comes up, the button that a player presses there; in the main scene, logs what its main window shows.
using UnityEngine;

public class LoginStandIn : MonoBehaviour
{
    public const string DefaultRoleName = "Player";
    // off while a test presses the buttons itself
    public static bool Plays = true;

    // the windows already pressed, so that each button is pressed once while its window stays up
    Object m_Entered;
    Object m_Created;
    bool m_SawMainUI;

    void Update()
    {
        if (!Plays || GameManager.LoadingScene)
            return;
        // the main scene (this stand-in on its root): what the player sees there, the main window, filled with the role's
        // name, level and gold
        if (name == "Lobby")
        {
            CurrencyShowItem gold = MainUI.Ins == null ? null : MainUI.Ins.GetComponentInChildren<CurrencyShowItem>();
            if (!m_SawMainUI && gold != null && MainUI.Ins.gameObject.activeInHierarchy && !string.IsNullOrEmpty(gold.Num.text)
                && PlayerFrameController.Instance() != null)
            {
                m_SawMainUI = true;
                Debug.Log("main scene: MainUI open: " + PlayerFrameController.Instance().m_NameLabel.text + ", level "
                    + PlayerFrameController.Instance().m_LevelLabel.text + ", gold " + gold.Num.text);
            }
            return;
        }
        // the opening story of a new account, in its scene: its skip (the story's own button is in the game's scripts)
        if (BeforeLoginSceneLogic.IsStoryBeforeLogin && GameManager.storyManager != null && GameManager.storyManager.StoryMode)
        {
            StoryHandler.ReqSkipTo(GameManager.PlayerDataPool.m_nStoryLine, -1, true);
            return;
        }
        // (the chapter screen after the opening story covers the login windows until it opens the role choice)
        if (!(GameManager.CurScene is LoginSceneLogic) || UIManager.IsStoryUIShow())
            return;
        LoginController login = LoginController.Instance();
        ServerChooseWindow server = ServerChooseWindow.Instance();
        if (login == null || server == null)
            return;

        // the server window: agree to the service terms, then enter the game on the server it shows
        if (server.isActiveAndEnabled)
        {
            if (server.ServiceAgreementGameObject.activeSelf)
                server.OnAgreeServiceAgreementClick();
            else if (m_Entered != server && server.btnEnterGame.isEnabled && !UIManager.IsLoadingUI())
            {
                m_Entered = server;
                Debug.Log("login: " + PlayerPreferenceData.LastAccount + " enters the game");
                server.OnConnectServer();
            }
            return;
        }

        // the role creation, once the camera stands at the role: the name, then the button that creates the role
        LoginSceneLogic scene = LoginSceneLogic.loginScene;
        RoleCreateWindow create = login.RoleCreateWindowRoot.GetComponentInChildren<RoleCreateWindow>(true);
        if (create != null && create.isActiveAndEnabled && create.CurSelectRole != null)
        {
            if (m_Created != create && scene != null && scene.m_CameraState == LoginSceneLogic.CameraState.Create)
            {
                m_Created = create;
                if (string.IsNullOrEmpty(create.inputName.value))
                    create.inputName.value = DefaultRoleName;
                create.OnClickCreatePlayer();
            }
            return;
        }

        // the role choice: the first role, as its item on the window or its model in the scene is clicked
        GameObject select = UIManager.Instance().GetUILayer(UIInfo.RoleSelectWindow.uiType).GetUI(UIInfo.RoleSelectWindow.path);
        SelectRoleItemUIData role;
        if (select != null && select.activeSelf && scene != null && scene.roleItemUIDataDic.TryGetValue(0, out role)
            && role.Index < scene.objFakes.Count && scene.objFakes[role.Index] != null)
        {
            role.OnSelectRole();
        }
    }
}
