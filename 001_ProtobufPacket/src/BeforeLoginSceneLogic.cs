/*
 * Holds static state for a story battle played before login, and ends that story to move on to the
 * login scene. MakeData takes battle data from the linked BattleEditorData and stores it in a
 * static field, which the static GetBattleData exposes. FinishStoryBeforeLogin clears the story
 * flag and the stored data, turns off offline mode, turns on the network flag and the create-role
 * window, records through PlayerPreferenceData that the battle was played, and enters the login
 * scene. When the story controller has its finish mask enabled, copies of the UI root, the UI
 * camera and the story object are first built under a new root object.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using Games.Events;
using ProtobufPacket;
using System.Reflection;

public class BeforeLoginSceneLogic : MonoBehaviour
{
    public BattleEditorData m_role;
    public AudioSource m_AudioSource;
    private static ProtobufPacket.BattleInitData m_BattleInitData = null;

    public static bool IsStoryBeforeLogin = false; ///< 故事模式开场
    public static int SkipStoryTimes = 0; ///< 故事模式跳过次数

    public static bool m_isShowCreateRoleWindow = false;	///< 是否开启创建角色界面
    public static bool m_isNetConnect = false;				///< 是否连网

    public static bool IsBeforeLogin2Login { get; set; }

    void MakeData()
    {
        m_BattleInitData = m_role.GetBattleData();
    }

    public static BattleInitData GetBattleData
    {
        get { return m_BattleInitData; }
    }

	public static void FinishStoryBeforeLogin() {
		IsStoryBeforeLogin = false;
		GameManager.m_bOffLineMode = false;
		m_isShowCreateRoleWindow = true;
		m_isNetConnect = true;
		m_BattleInitData = null;

		PlayerPreferenceData.WriteIsPlayBattleBeforeLogin();

		// Instance() is checked for null first, so the mask flag is read only when a controller
		// exists.
		if (null != StoryModeController.Instance() && StoryModeController.Instance().EnableStoryFinishMask) {
            CopyStoryUIRoot();
        }

		// Set before EnterLoginScene, so any code that runs during or after the scene switch reads
		// it as true.
		IsBeforeLogin2Login = true;
		GameManager.EnterLoginScene();
	}

    /// <summary>
    /// If the UI root object, its UIRoot component or an object named Camera-UI is missing, nothing
    /// is created.
    /// </summary>
    private static void CopyStoryUIRoot() {
        GameObject uiRootObj = GameManager.GetUIRoot();
        if (null == uiRootObj) {
            return;
        }
        UIRoot uiRoot = uiRootObj.GetComponent<UIRoot>();
        if (null == uiRoot) {
            return;
        }
        GameObject cameraObj = GameObject.Find("Camera-UI");
        if (cameraObj == null) {
            return;
        }

        GameObject newStoryUIRootObj = new GameObject("TempStoryUIRoot");
        newStoryUIRootObj.layer = uiRoot.gameObject.layer;
        newStoryUIRootObj.AddComponent<UIRootAdapter>();
        // Adds a second UIRoot of the same runtime type and copies its public fields onto it.
        CopyComponent(uiRoot, newStoryUIRootObj);
        newStoryUIRootObj.AddComponent<UIPanel>();

        Transform parentTransform = newStoryUIRootObj.transform;
        GameObject cameraGo = (GameObject)UnityEngine.Object.Instantiate(cameraObj, parentTransform); ///< 复制UI摄像机对象到 临时故事面板下

        GameObject copiedGo = (GameObject)UnityEngine.Object.Instantiate(StoryModeController.Instance().gameObject, parentTransform); ///< 复制一份故事对象到复制后的UI根下
        StoryModeController storyCtrler = copiedGo.GetComponent<StoryModeController>();

        if (null != storyCtrler) {
            // The copy's mask flag is set from the live controller.
            storyCtrler.EnableStoryFinishMask = StoryModeController.Instance().EnableStoryFinishMask;
        }
    }

    /// <summary>
    /// Copies only the public fields that Type.GetFields returns, by reflection; properties and
    /// non-public fields are not copied. Returns null if AddComponent gives nothing back.
    /// </summary>
    private static T CopyComponent<T>(T srcComponent, GameObject destGameObject) where T : Component
    {
        Type type = srcComponent.GetType();
        Component destComponent = destGameObject.AddComponent(type);
        if (null == destComponent) {
            return null;
        }
        FieldInfo[] fields = type.GetFields();
        for (int i = 0; i < fields.Length; i++) {
            fields[i].SetValue(destComponent, fields[i].GetValue(srcComponent));
        }
        return destComponent as T;
    }
}
