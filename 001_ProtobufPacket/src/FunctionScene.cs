/*
 * Sets up a lobby-based scene of the FUNCTION type. On entry it runs the base logic, then
 * CreateCurrentSceneAllCommonNPC; on leaving it runs the base logic, then RemoveAllSceneCommonNpc.
 * Its UI hooks show two notice panels and open or close the augur windows only when the scene ID
 * is SCENE_AUGUR. The remaining handlers share the load-callback shape (a success flag plus an
 * object). They show or hide the main menu, the player frame and the story-mode panel according to
 * the story manager's StoryMode flag.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Route;
using Games.Table;
using Games.LogicObj;

public class FunctionScene : LobbyScene
{

    public FunctionScene()
        : base()
    {
      

    }

    public override SCENETYPE GetSceneType()
    {
        return SCENETYPE.FUNCTION;
    }

    public override void Init()
    {
        base.Init();
    }

    public override void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);

        this.CreateCurrentSceneAllCommonNPC();
    }

    public override void OnLeaveScene()
    {
        base.OnLeaveScene();

        this.RemoveAllSceneCommonNpc();
    }
    
    public override void OnLoadGameUI()
    {
        UIManager.ShowUI(UIInfo.CenterNoticeEx, null);
        UIManager.ShowUI(UIInfo.RollNotice, null);
        // The augur windows open only when the running scene's ID casts to SCENE_AUGUR; any other
        // ID shows just the two notice panels above.
        SCENE_DEFINE sceneId = (SCENE_DEFINE)GameManager.RunningScene;
        switch (sceneId)
        {
            case SCENE_DEFINE.SCENE_AUGUR:
                LoadAugurMainUI();
                break;
            default:
                break;
        }
    }

    private void LoadAugurMainUI()
    {
        UIManager.ShowUI(UIInfo.AugurMainRoot, null);
        UIManager.ShowUI(UIInfo.JoyStick, null);
    }

    public override void OnCloseGameUI()
    {
        base.OnCloseGameUI();

        // Closing checks LastSceneId rather than RunningScene, after the base teardown has run.
        SCENE_DEFINE sceneId = (SCENE_DEFINE)GameManager.LastSceneId;
        switch (sceneId)
        {
            case SCENE_DEFINE.SCENE_AUGUR:
                CloseAugurMainUI();
                break;
            default:
                break;
        }
    }

    private void CloseAugurMainUI()
    {
        UIManager.CloseUI(UIInfo.AugurMainRoot, false);
        UIManager.CloseUI(UIInfo.JoyStick, false);
    }
    
    
    void OnLoadMainUIFinish(bool bSuccess, System.Object param)
    {
        // Acts only when the load succeeded and the MainUI instance exists. The menu is shown
        // outside story mode and hidden inside it.
        if (bSuccess && null != MainUI.Ins)
        {
            if (false == GameManager.storyManager.StoryMode)
            {
                MainUI.Ins.ShowMainMenu(true);
            }
            else
            {
                MainUI.Ins.ShowMainMenu(false);
            }
        }
    }

    void OnLoadPlayerFrameUIFinish(bool bSuccess, System.Object param)
    {
        if (bSuccess && null != PlayerFrameController.Instance())
        {
            if(false == GameManager.storyManager.StoryMode)
            {
                PlayerFrameController.Instance().ShowPlayerFrame(true);
            }
            else
            {
                PlayerFrameController.Instance().ShowPlayerFrame(false);
            }

        }
    }

    void OnLoadStoryModeUIFinish(bool bSucess, System.Object param)
    {
        // Unlike the other callbacks, this one ignores the success flag. It checks instead that
        // the story manager exists before reading StoryMode.
        if ((null != StoryModeController.Instance()) && (null != GameManager.storyManager))
        {
            if (GameManager.storyManager.StoryMode)
            {

                StoryModeController.Instance().ShowStoryMode(true);

            }
            else
            {
                StoryModeController.Instance().ShowStoryMode(false);
            }
        }


    }

    void OnOpenOffScrTips(bool bSuccess, System.Object o)
    {
        if (!bSuccess)
        {
            return;
        }

        if (OffScrNpcTipsMgr.Ins == null)
            return;

        // Hands the tips manager the current main camera. A failed load or a missing manager
        // leaves it untouched.
        OffScrNpcTipsMgr.Ins.mainCamera = Camera.main;
    }
    
}
