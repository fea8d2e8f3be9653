/*
 * Shows dialog IntParam[0] through the StoryPlayer UI. Enter opens the UI, and its show callback
 * hands the dialog id and this event to StoryPlayerController. Leave closes the UI before
 * finishing. IsNPCCanActiveEvent matches a scene NPC id against IntParam[1].
 */
using UnityEngine;
using Games.GlobeDefine;

public class StoryEvent_Dialog : StoryEvent
{
	public override STORY_EVENT GetStoryEventType()
	{
		return STORY_EVENT.DIALOG;
	}
	
	// 参数1 IntParam[0] = 对话ID
	// 参数2 IntParam[1] = 由哪个NPC对话触发此OBJ为SceneNPCID
	public override void Init(Games.Table.Tab_StoryEvent _event)
	{
		base.Init (_event);
	}

	public override void Enter()
	{
		//每次开始进行对话需要把状态修改为激活
		if (State == STORY_EVENT_STATE.ACITVE)
			return;

		base.Enter();

		ShowDialog();
	}
	
	public override void Leave()
	{
        UIManager.CloseUI(UIInfo.StoryPlayer);
		base.Leave();
	}
	
	void ShowDialog()
	{
		// 播放对话
        UIManager.ShowUI(UIInfo.StoryPlayer, OnShowDialogOver);
	}

	void OnShowDialogOver(bool bSuccess ,object param)
	{
		if (null != StoryPlayerController.Instance())
		{
            StoryPlayerController.Instance().InitUI(m_IntParam[0], this);
        }
    }

    public bool IsNPCCanActiveEvent(int nSceneNPCID)
    {
        //可激活这个事件的NPC
        if (nSceneNPCID >= 0 &&
            nSceneNPCID == m_IntParam[1])
        {
            return true;
        }

        return false;
    }
}
