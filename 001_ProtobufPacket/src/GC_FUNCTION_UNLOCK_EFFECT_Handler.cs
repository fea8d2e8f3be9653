/*
 * Reacts to a server notice that a function has been unlocked. Some steps run for every ID: the
 * unlock popup, function button refreshes on the main UI, player frame and guild screens, a lobby
 * NPC refresh, a story scene NPC refresh and the OnFunctionUnlock callback. Extra steps follow for
 * specific function IDs, such as the quest ball, the achievement and card love tutorials, training
 * quest red points and the card theme day. The pre-unlock refresh sits between the training and
 * card theme checks.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_FUNCTION_UNLOCK_EFFECT_Handler
{
    public static void ReceivePacket(GC_FUNCTION_UNLOCK_EFFECT packet)
    {
        if (packet == null)
            return;


        FunctionOpenController.TryShow(packet.FunctionId);   

        if (MainUI.Ins != null)
            MainUI.Ins.UpdateFunctionBtnShow();

        if (PlayerFrameController.Instance() != null)
            PlayerFrameController.Instance().UpdateFunctionBtnShow();

        if (null != GuildMainRoot.Ins)
            GuildMainRoot.Ins.UpdateFunctionShow();

        // 首页NPC随功能变化.
        if (GameManager.CurScene != null)
        {
            if(GameManager.CurScene.IsLobby() || GameManager.CurScene.IsFunctionScene()  || GameManager.CurScene.IsRealTimeScene())
            {
                // The scene checks also pass for function and real-time scenes, but the refresh
                // only runs when the current scene actually is a LobbyScene.
                LobbyScene lobby = GameManager.CurScene as LobbyScene;

                if (lobby != null)
                {
                    lobby.RefreshCommonNPC();
                }
            }
        }

        if (GameManager.CurScene != null && GameManager.CurScene.IsStoryCsScene())
        {
            Games.Table.Tab_FunctionUnlock tabFunctionUnlock = Games.Table.TableManager.GetFunctionUnlockByID(packet.FunctionId, 0);

            // In a story scene, NPCs are refreshed only for unlocks whose table row has EntryType
            // 1; a missing row does nothing.
            if (tabFunctionUnlock != null && tabFunctionUnlock.EntryType == 1)
                GameManager.CurScene.RefreshCommonNPC();
        }

        if (UIDelegate.OnFunctionUnlock != null)
        {
            UIDelegate.OnFunctionUnlock(packet.FunctionId);
        }

        //开放发布式任务球功能
        if (packet.FunctionId == (int)Games.GlobeDefine.FunctionUnLock.PullQuestBall)
        {
            if (QuestBallWindow.IsNeedShow())
            {
                // The quest ball UI opens only when QuestBallWindow reports it should be shown,
                // with its load callback attached.
                UIManager.ShowUI(UIInfo.QuestBall, QuestBallWindow.OnLoadQuestBallFinish);
            }
        }

        //开放成就功能
        if (packet.FunctionId == (int)Games.GlobeDefine.FunctionUnLock.Achievement)//成就
        {
            // The tutorial group and step go into MainUI's static fields even when no MainUI
            // instance exists; the menu is spread only when one does.
            MainUI.m_TutorialGroupOnMenuBtn = Games.GlobeDefine.TutorialGroup.Achievement;
            MainUI.m_TutorialStepOnMenuBtn = (int)Games.GlobeDefine.TutorialStep.Achievement_GoToUI_Step1;
            if (MainUI.Ins != null)
                MainUI.Ins.SpreadMenu();
        }

        //首次开放对卡牌喜爱度的修改
        if (packet.FunctionId == (int)Games.GlobeDefine.FunctionUnLock.CardLove)
        {
            // The card love tutorial is stored on LobbyScene statics; it starts right away only
            // when the running scene ID is 115 and the current scene is a LobbyScene.
            LobbyScene.m_TutorialGroupOnEnterScene = Games.GlobeDefine.TutorialGroup.CardLove;
            LobbyScene.m_TutorialStepOnEnterScene = (int)Games.GlobeDefine.TutorialStep.CardLove_Firto_Edit;

            //在主页面触发
            if (GameManager.RunningScene == 115) 
            {
                LobbyScene lobbyScene = GameManager.CurScene as LobbyScene;

                if (lobbyScene != null)
                    lobbyScene.UpdateTutorialOnEnterScene();
            }
        }

        //开放网页聊天tab
        if (packet.FunctionId == (int)Games.GlobeDefine.FunctionUnLock.ACosPlay)//cosplay讨论
        {
            if (SocialController.Instance() != null)
                SocialController.Instance().UpdateCosplyChannel();
        }

        //开放天梯第一个任务红点
        if (packet.FunctionId == (int)Games.GlobeDefine.FunctionUnLock.OpenTrainingFirstQuest)
        {
            // Each of the four training quest unlocks sets its own preference flag and refreshes
            // both the Mission and Challenge red points.
            PlayerPreferenceData.bOpenTrainingFirstQuestRed = true;
            if (MainUI.Ins != null)
            {
                MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Mission);
                MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Challenge);
            }
        }

        //开放天梯第二个任务红点
        if (packet.FunctionId == (int)Games.GlobeDefine.FunctionUnLock.OpenTrainingSecondQuest)
        {
            PlayerPreferenceData.bOpenTrainingSecondQuestRed = true;

            if (MainUI.Ins != null)
            {
                MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Mission);
                MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Challenge);
            }
        }

        //开放天梯第三个任务红点
        if (packet.FunctionId == (int)Games.GlobeDefine.FunctionUnLock.OpenTrainingThirdQuest)
        {
            PlayerPreferenceData.bOpenTrainingThirdQuestRed = true;

            if (MainUI.Ins != null)
            {
                MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Mission);
                MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Challenge);
            }
        }
        //开放天梯第四个任务红点
        if (packet.FunctionId == (int)Games.GlobeDefine.FunctionUnLock.OpenTrainingFourthQuest)
        {
            PlayerPreferenceData.bOpenTrainingFourthQuestRed = true;

            if (MainUI.Ins != null)
            {
                MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Mission);
                MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Challenge);
            }
        }

        // The pre-unlock list is refreshed for every function ID, after the tutorial and red point
        // steps above.
        GameManager.PlayerDataPool.UpdatePreUnLockFunc();

        //开放卡牌主题模式白天
        if (packet.FunctionId == (int)Games.GlobeDefine.FunctionUnLock.CardThemeDay)
        {
            // NPCs are refreshed for the card theme day only when the game config flag allows it;
            // the function buttons are refreshed regardless.
            if (Games.GlobeDefine.GlobeVar._GameConfig.m_bIsCardThemeDayOpen && null != GameManager.CurScene)
            {
                GameManager.CurScene.RefreshCommonNPC();
            }
            if (null != MainUI.Ins)
            {
                MainUI.Ins.UpdateFunctionBtnShow();
            }
        }
    }
}
