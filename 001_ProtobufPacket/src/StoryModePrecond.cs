/*
 * Holds flags that the story mode controller checks: whether the first loading has finished, how
 * story mode was entered, the last finished story line and a single story id. Reset sets the
 * defaults (false, NORMAL, -1, -1), and the constructor calls it.
 */
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// 一个标志属性的类，封装判断StoryModeController::procedure的某些条件的属性
/// </summary>
public class StoryModePrecond
{
    //此属性在StoryManager里面也有，由于需要在StoryModeController::procedure里面判断，所以从StoryManager
    //移过来，其值将由StoryManager设置
    public bool FirstLoadingFinished;
    private ENTER_STORY_MODE_SOURCE mEnterMode;

    public int LastFinishedStoryLine;
    public int SingleStoryId;

    public StoryModePrecond()
    {
        Reset();
    }

    public void Reset()
    {
        FirstLoadingFinished = false;
        EnterMode = ENTER_STORY_MODE_SOURCE.NORMAL;
        LastFinishedStoryLine = -1;
        SingleStoryId = -1;
    }

    public ENTER_STORY_MODE_SOURCE EnterMode
    {
        get
        {
            return mEnterMode;
        }

        set
        {
            mEnterMode = value;
        }
    }
}
