/*
 * Scene hooks and helpers on GameManager. OnSceneInited creates the main player in lobby, house
 * and guild scenes. The overlay helpers load the model scene additively over the running scene
 * only once, and after that just show or hide it. ToggleEnv switches between the scene's day and
 * night rows and stores the choice on the user's login data. GetEmojiInfo builds a
 * name-to-frame-rate map from the emoji table on its first call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using UnityEngine;
using UnityEngine.SceneManagement;

public static partial class GameManager
{
    static partial void OnSceneInited(Scene scene)
    {
        if (IsMainPlayerScene(scene))
        {
            CreateMainPlayer();
        }
    }

    private static bool IsMainPlayerScene(Scene scene)
    {
        return scene is LobbyScene || scene.IsHouseScene() || scene.IsGuild() || scene.IsGuildRoomScene();
    }

    public static Obj_Player CreateMainPlayer()
    {
        // Each call passes new default init data with false.
        return ObjManager.CreateMainPlayer(new Obj_Init_Data(), false);
    }

    // the guide quests are asked for again each time the guild brief opens (as IntimacyController does)
    public static void SendUpdateGuildSceneQuest()
    {
        CG_UPDATE_QUEST_PAK packet = new CG_UPDATE_QUEST_PAK();
        // Asks for the guide quests with the update type that goes with entering the level
        // controller.
        packet.data.questType = (int)QuestType.QuestTypeGuide;
        packet.data.updateType = (int)GuideType.EnterLvController;
        packet.SendPacket();
    }

    // a debug walk through the scene table: enters the scene of the given row
    public static void TourEnterScene(int index)
    {
        Dictionary<int, List<Tab_SceneClass>> scenes = TableManager.GetSceneClass();
        List<int> ids = new List<int>(scenes.Keys);
        ids.Sort();
        if (ids.Count == 0)
        {
            return;
        }
        // Example: with ids [1, 3, 7], index 3 gives scene 3, and index 5 gives 5 % 3 = 2, which
        // is scene 7. Index -1 gives ((-1 % 3) + 3) % 3 = 2, also scene 7, because the second
        // modulo keeps negative results in range.
        int sceneId = ids.Contains(index) ? index : ids[((index % ids.Count) + ids.Count) % ids.Count];
        IsTourScene = true;
        EnterGameScene(sceneId);
    }

    #region scene overlays and the environment
    private const string OVERLAY_SCENE = "ModelBGScene";

    // the model scenes of the card bag and the hero window are loaded over the running scene
    public static void LoadCardBagOverlayScene()
    {
        // The card bag and the hero window share one overlay scene.
        LoadOverlayScene();
    }

    public static void LoadHeroRootOverlayScene()
    {
        LoadOverlayScene();
    }

    public static void HideOverlayScene()
    {
        if (null != ModelBGPointLogic.Instance)
        {
            ModelBGPointLogic.Instance.gameObject.SetActive(false);
        }
    }

    private static void LoadOverlayScene()
    {
        // An existing instance means the scene is already loaded. Reactivating it avoids loading a
        // second copy.
        if (null != ModelBGPointLogic.Instance)
        {
            ModelBGPointLogic.Instance.gameObject.SetActive(true);
            return;
        }
        m_Runner.StartCoroutine(LoadOverlaySceneCoroutine());
    }

    // the model scene is loaded over the running one; its point logic then loads its environment
    // and camera
    private static IEnumerator LoadOverlaySceneCoroutine()
    {
        // When ModelBGSceneLogic.m_DefaultShowResource is set, it replaces the default scene name.
        string resource = string.IsNullOrEmpty(ModelBGSceneLogic.m_DefaultShowResource) ? OVERLAY_SCENE : ModelBGSceneLogic.m_DefaultShowResource;
        yield return SceneManager.LoadSceneAsync(resource, LoadSceneMode.Additive);
        if (null == ModelBGPointLogic.Instance)
        {
            LogModule.WarningLog("GameManager: overlay scene " + resource + " has no ModelBGPointLogic");
            yield break;
        }
        // The running scene's environment id is passed on, or -1 when there is no environment
        // manager.
        ModelBGPointLogic.Instance.HandleSceneLoad(null != EnvManager ? EnvManager.CurEnvId : -1);
    }

    // day and night of the running scene
    public static void ToggleEnv()
    {
        if (null == EnvManager || null == EnvManager.CurEvnTable)
        {
            return;
        }
        Tab_SceneClass sceneClass = TableManager.GetSceneClassByID(RunningScene, 0);
        if (null == sceneClass)
        {
            return;
        }
        // Only the day row switches to night. Any other current environment switches to day.
        int next = EnvManager.CurEnvId == sceneClass.DayEnvID ? sceneClass.NightEvnID : sceneClass.DayEnvID;
        EnvManager.Switch(next);
        if (null != LoginData.user)
        {
            LoginData.user.env = next;
        }
    }

    public static SymbolAtlasInfo GetEmojiInfo(string name)
    {
        if (null == m_EmojiInfos)
        {
            m_EmojiInfos = new Dictionary<string, SymbolAtlasInfo>();
            foreach (KeyValuePair<int, List<Tab_EmojiFrameRate>> pair in TableManager.GetEmojiFrameRate())
            {
                foreach (Tab_EmojiFrameRate row in pair.Value)
                {
                    // A later row with the same Icon overwrites an earlier one.
                    m_EmojiInfos[row.Icon] = new SymbolAtlasInfo { FPS = row.FPS };
                }
            }
        }
        SymbolAtlasInfo info;
        // The second lookup drops the last character of the name; for example, "smile1" is tried
        // as "smile1" and then as "smile". A miss returns a new default info.
        if (!string.IsNullOrEmpty(name) && (m_EmojiInfos.TryGetValue(name, out info) || m_EmojiInfos.TryGetValue(name.Substring(0, name.Length - 1), out info)))
        {
            return info;
        }
        return new SymbolAtlasInfo();
    }
    #endregion
}
