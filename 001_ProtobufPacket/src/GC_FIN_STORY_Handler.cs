/*
 * Applies a server notice that a story line has finished. It marks the script state as ended,
 * records the finish count on that line's status, and may request the first-finish award. The
 * story table's ShowFinish flag then decides between showing the finish UI and leaving the story.
 * Afterwards it refreshes lobby NPCs, chapter and pre-unlock data, and the quest ball, or only
 * sets the quest ball's update-effect flag when no window exists.
 */
using ProtobufPacket;

public class GC_FIN_STORY_Handler
{
    public static void ReceivePacket(GC_FIN_STORY packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        // The script state is set to End before the table lookup, so it changes even when the line
        // has no table row and the method returns early.
        GameManager.PlayerDataPool.StoryState = (int)GameManager.ScriptState.End;

        Games.Table.Tab_StoryLine storyLine = Games.Table.TableManager.GetStoryLineByID(packet.line, 0);
        if (storyLine == null)
            return;

        StoryLineStatus[] storyStatus = GameManager.PlayerDataPool.m_nStoryLineStatusList;

        // The bounds and null checks keep a line ID outside the status array from throwing; such
        // lines skip the status update but still reach the UI steps below.
        if (packet.line >= 0 && packet.line < storyStatus.Length && storyStatus[packet.line] != null)
        {
            storyStatus[packet.line].m_nFin = packet.FinTimes;
            storyStatus[packet.line].m_nID = -1;

            // The award is requested here only when it was not yet accepted, the table defines a
            // first-finish award (not -1) and AutoSendAward is 0.
            if (storyStatus[packet.line].m_bAwardAccepted == false
                && storyLine.FirstFinishAward != -1
                && storyLine.AutoSendAward == 0)
            {
                StoryHandler.ReqStoryAward(packet.line);
            }

            StoryLineStatus status = storyStatus[packet.line];

            if (GameManager.storyManager != null
                && GameManager.storyManager.Precondition.EnterMode == Games.GlobeDefine.ENTER_STORY_MODE_SOURCE.CARD_VISIT)
            {
                // For a card visit, a first finish (finish count exactly 1 with the award still
                // unaccepted) makes the house scene move to the story NPC for this line.
                HouseScene.sFirstFinishStory = status.m_nFin == 1 && !status.m_bAwardAccepted;
                if (HouseScene.sFirstFinishStory)
                {
                    HouseScene.sMoveToNpc = HouseScene.HouseNpcType.Story;
                    HouseScene.sStoryLineID = packet.line;
                }
            }
        }

        //只有大型剧情，才需要显示
        if (storyLine.ShowFinish == 1)
        {
            // In skip mode the current story is interrupted before the finish UI is shown.
            if (GameManager.storyManager != null && GameManager.storyManager.CurStory != null && GameManager.storyManager.SkipMode)
                GameManager.storyManager.CurStory.Interupted();

            UIManager.ShowUI(UIInfo.StoryFinish);
        }
        else 
        {
            //直接退出故事  这个时候大地图直接退出故事
            if (GameManager.storyManager != null && GameManager.storyManager.StoryMode)
                StoryHandler.ReqLeaveStory();
        }

		if (GameManager.CurScene != null)
		{
			if(GameManager.CurScene.IsLobby() || GameManager.CurScene.IsFunctionScene()  || GameManager.CurScene.IsRealTimeScene())
			{
				LobbyScene lobby = GameManager.CurScene as LobbyScene;

				if (lobby != null)
				{
					lobby.RefreshCommonNPC();
				}
			}
		}

        // These refreshes run for every finished line that has a table row, even when the status
        // array had no entry for it.
        GameManager.PlayerDataPool.UpdateStoryChapters();
        GameManager.PlayerDataPool.UpdatePreUnLockFunc();

        if (QuestBallWindow.Instance != null)
            QuestBallWindow.Instance.HandleQuestUpdate();
        else
        {
            QuestBallWindow.m_PlayUpdateEffect = true;
        }
    }
}
